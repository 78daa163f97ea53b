/*
 * Declares employee reads by key, in full, and for a list of organization structure codes; despite
 * its singular parameter name, that method takes many codes at once.
 */
using Domain.BasicData.DomainModels;
using System.Collections.Generic;
using SSTArchitectureBase.Domain.Services;

// ReSharper disable once CheckNamespace
namespace Domain.BasicData.Repositories
{
    public interface IEmployeeRepository<Employee, in TKey> : IDomainRepository<Employee, TKey>
    {
        Employee GetById(TKey id);
        IList<Employee> GetAll();

        IList<Employee> GetEmployeeByOrganizationStructureCode(List<int> organizationStructureCode);
    }
}
