/*
 * A named group covering an int range from RangeFrom to RangeTo, with audit data and links to
 * structures through OrganizationStructureAndGroups; nothing here checks that RangeFrom is not
 * above RangeTo.
 */
using Models.Base;
using System.Collections.Generic;

// ReSharper disable once CheckNamespace
namespace Domain.BasicData.DomainModels
{
    public class OrganizationGroup
    {
        public int OrganizationGroupCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public int RangeFrom { get; set; }
        public int RangeTo { get; set; }
        public CreateModifyModel Audit { get; set; }

        public virtual ICollection<OrganizationStructureAndGroups> OrganizationStructureAndGroups { get; set; }
    }
}
