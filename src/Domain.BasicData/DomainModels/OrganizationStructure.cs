/*
 * A structure unit carrying both an id and a code, names and nicknames in two languages, an
 * optional category, and audit data, linked to groups through OrganizationStructureAndGroups
 * records.
 */
using System.Collections.Generic;
using Models.Base;

// ReSharper disable once CheckNamespace
namespace Domain.BasicData.DomainModels
{
    public class OrganizationStructure
    {
        public int OrganizationStructureId { get; set; }
        public int OrganizationStructureCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public string Nickname { get; set; }
        public string Arabic_Nickname { get; set; }
        /// <summary>
        /// ParentId is nullable, so a unit may stand with no parent.
        /// </summary>
        public int? ParentId { get; set; }
        public int? OrganizationCategoryCode { get; set; }

        public CreateModifyModel Audit { get; set; }

        //Navigation Property
        public virtual ICollection<OrganizationStructureAndGroups> OrganizationStructureAndGroups { get; set; }
        public virtual OrganizationCategory OrganizationCategory { get; set; }
    }
}
