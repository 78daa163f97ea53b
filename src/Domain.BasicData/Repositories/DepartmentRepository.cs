/*
 * Wraps an injected IRepository<Department> to give departments add, edit, remove and lookup
 * calls, each passed straight to the store, plus a list filtered by division code.
 */
using Domain.BasicData.DomainModels;
using SSTArchitectureBase.Domain.Repositories;
using System.Collections.Generic;
using System.Linq;
namespace Domain.BasicData.Repositories
{
    public class DepartmentRepository : IDepartmentRepository<Department, int>
    {
        /// <summary>
        /// The injected store does all the persistence work; this class keeps no other state.
        /// </summary>
        private readonly IRepository<Department> _repository;
        public DepartmentRepository(IRepository<Department> repository)
        {
            _repository = repository;
        }

        public void Add(Department entity)
        {
            _repository.Insert(entity);
        }

        public void Edit(Department entity)
        {
            _repository.Update(entity);
        }

        public void Remove(int id)
        {
            _repository.Delete(id);
        }

        public Department GetById(int id)
        {
            return _repository.GetById(id);
        }

        public IList<Department> GetAll(string divisionCode)
        {
            // Matching is exact equality on DivisionCode, and when nothing matches the result is
            // an empty list rather than null.
            return _repository.GetAll().Where(p=>p.DivisionCode == divisionCode).ToList();
        }
    }
}
