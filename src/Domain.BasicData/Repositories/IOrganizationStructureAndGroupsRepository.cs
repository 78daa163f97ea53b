/*
 * Declares reads and bulk writes of structure-group links keyed by structure id: all links or one
 * structure's, a batch add, removal of a structure's links, and int lookups both ways, group to
 * structures and structure to groups.
 */
using Domain.BasicData.DomainModels;
using SSTArchitectureBase.Domain.Services;
using System.Collections.Generic;

// ReSharper disable once CheckNamespace
namespace Domain.BasicData.Repositories
{
    public interface IOrganizationStructureAndGroupsRepository<OrganizationStructureAndGroups, in TKey> : IDomainRepository<OrganizationStructureAndGroups, TKey>
    {
        List<OrganizationStructureAndGroups> GetAll(int organizationStructureId);
        List<OrganizationStructureAndGroups> GetAll();
        void AddRange( List<OrganizationStructureAndGroups> entities);
        void RemoveRange(int organizationStructureId);

        List<int> GetOrganizationStructureIdz(int groupId);

        List<int> GetGroupsIdz(int organizationStructureId);
    }
}
