/*
 * Declares reads of a user's structure links, as full records or as bare structure codes, a bulk
 * add, and RemoveRange, which takes only a user id rather than the records to remove.
 */
using Domain.BasicData.DomainModels;
using System.Collections.Generic;
using SSTArchitectureBase.Domain.Services;

// ReSharper disable once CheckNamespace
namespace Domain.BasicData.Repositories
{
    public interface IOrgStructureUserEmployeeRepository<OrgStructureUserEmployee, in TKey> : IDomainRepository<OrgStructureUserEmployee, TKey>
    {
        IList<int> GetAllOrganizationStructureCodeByUserId(int userId);
        IList<OrgStructureUserEmployee> GetAllByUserId(int userId);
        void AddList(List<OrgStructureUserEmployee> orgStructureUserEmployeeList);
        void RemoveRange(int userId);
    }
}
