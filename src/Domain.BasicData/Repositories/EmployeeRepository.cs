/*
 * Gives employees the usual add, edit, remove and lookup calls over an injected
 * IRepository<Employee>, plus a query that selects employees belonging to any of a set of
 * organization structures. Every method forwards to the store, and the class keeps no state beyond
 * it.
 */
using Domain.BasicData.DomainModels;
using SSTArchitectureBase.Domain.Repositories;
using System.Collections.Generic;
using System.Linq;
namespace Domain.BasicData.Repositories
{
    public class EmployeeRepository : IEmployeeRepository<Employee, int>
    {
        private readonly IRepository<Employee> _repository;
        public EmployeeRepository(IRepository<Employee> repository)
        {
            _repository = repository;
        }

        public void Add(Employee entity)
        {
            _repository.Insert(entity);
        }

        public void Edit(Employee entity)
        {
            _repository.Update(entity);
        }

        public void Remove(int id)
        {
            _repository.Delete(id);
        }

        public Employee GetById(int id)
        {
            return _repository.GetById(id);
        }

        public IList<Employee> GetAll()
        {
            return _repository.GetAll().ToList();
        }

        public IList<Employee> GetEmployeeByOrganizationStructureCode(List<int> organizationStructureCode)
        {
            // Reads the nullable OrganizationStructureCode through .Value and keeps an employee
            // when that code appears in the list. For example, codes [3, 7] return employees in
            // structure 3 or 7, and an empty list returns none.
            return _repository.GetAll().Where(p => organizationStructureCode.Contains(p.OrganizationStructureCode.Value)).ToList();
        }
    }
}
