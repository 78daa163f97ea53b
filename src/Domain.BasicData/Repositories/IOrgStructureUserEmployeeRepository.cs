using Domain.BasicData.DomainModels;
using System.Collections.Generic;
using SSTArchitectureBase.Domain.Services;

// ReSharper disable once CheckNamespace
namespace Domain.BasicData.Repositories
{
    public interface IOrgStructureUserEmployeeRepository<OrgStructureUsereEmployee, in TKey> : IDomainRepository<OrgStructureUsereEmployee, TKey>
    {
        IList<int> GetAllOrganizationStructureCodeByUserId(int userId);
        IList<OrgStructureUsereEmployee> GetAllByUserId(int userId);
        void AddList(List<OrgStructureUsereEmployee> orgStructureUserEmployeeList);
        void RemoveRange(int userId);
    }
}
