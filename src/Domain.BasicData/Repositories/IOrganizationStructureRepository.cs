/*
 * Declares structure reads by key and in full, a bulk add, a single base structure read, and two
 * reads driven by structure code lists.
 */
using Domain.BasicData.DomainModels;
using System.Collections.Generic;
using SSTArchitectureBase.Domain.Services;

// ReSharper disable once CheckNamespace
namespace Domain.BasicData.Repositories
{
    public interface IOrganizationStructureRepository<OrganizationStructure, in TKey> : IDomainRepository<OrganizationStructure, TKey>
    {
        OrganizationStructure GetById(TKey id);
        IList<OrganizationStructure> GetAll();

        /// <summary>
        /// Takes codes and returns ints; link records key on OrganizationStructureId, so code lists
        /// and id lists are both int lists that must not be mixed.
        /// </summary>
        IList<int> GetOrganizationStructureIdz(List<int> organizationStructureCodeList);
        IList<OrganizationStructure> GetOrganizationStructureToGroup(List<int> organizationStructureCodeList);

        OrganizationStructure GetOrgStructureBase();

        void AddRange(List<OrganizationStructure> entities);
    }
}
