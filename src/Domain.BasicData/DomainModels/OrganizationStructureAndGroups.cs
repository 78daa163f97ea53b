// ReSharper disable once CheckNamespace
namespace Domain.BasicData.DomainModels
{
    /// <summary>
    /// Joins a structure to a group, keying the structure by OrganizationStructureId rather than
    /// its code and the group by OrganizationGroupCode, and carries a ManagerCode for the pair.
    /// </summary>
    public class OrganizationStructureAndGroups
    {
        public int OrganizationStructureAndGroupsCode { get; set; }
        public int OrganizationStructureId { get; set; }
        public int OrganizationGroupCode { get; set; }
        public int ManagerCode { get; set; }

        //Navigation property
        public virtual OrganizationStructure OrganizationStructure { get; set; }
        public virtual OrganizationGroup OrganizationGroup { get; set; }
    }
}
