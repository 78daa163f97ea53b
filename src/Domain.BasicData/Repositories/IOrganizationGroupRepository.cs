/*
 * Declares only group reads, in full and by key, on top of the base domain repository contract.
 */
using Domain.BasicData.DomainModels;
using System.Collections.Generic;
using SSTArchitectureBase.Domain.Services;

// ReSharper disable once CheckNamespace
namespace Domain.BasicData.Repositories
{
    public interface IOrganizationGroupRepository<OrganizationGroup, in TKey> : IDomainRepository<OrganizationGroup, TKey>
    {
        IList<OrganizationGroup> GetAll();
        OrganizationGroup GetById(TKey id);
    }
}
