/*
 * Declares category reads by key and in full, plus GetCategoryWithMaxpriority, which returns a
 * single int rather than a category.
 */
using Domain.BasicData.DomainModels;
using System.Collections.Generic;
using SSTArchitectureBase.Domain.Services;

// ReSharper disable once CheckNamespace
namespace Domain.BasicData.Repositories
{
    public interface IOrganizationCategoryRepository<OrganizationCategory, in TKey> : IDomainRepository<OrganizationCategory, TKey>
    {
        IList<OrganizationCategory> GetAll();
        OrganizationCategory GetById(TKey id);

        int GetCategoryWithMaxpriority();
    }
}
