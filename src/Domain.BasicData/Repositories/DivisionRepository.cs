/*
 * Adapts an injected IRepository<Division> to the division repository contract, forwarding each
 * add, edit, remove and lookup straight to the store with no checks of its own.
 */
using Domain.BasicData.DomainModels;
using SSTArchitectureBase.Domain.Repositories;
using System.Collections.Generic;
using System.Linq;
namespace Domain.BasicData.Repositories
{
    public class DivisionRepository : IDivisionRepository<Division, int>
    {
        /// <summary>
        /// This field is the only state, and every call delegates to it, so behaviour on missing
        /// ids or null entities is whatever the store does.
        /// </summary>
        private readonly IRepository<Division> _repository;
        public DivisionRepository(IRepository<Division> repository)
        {
            _repository = repository;
        }

        public void Add(Division entity)
        {
            _repository.Insert(entity);
        }

        public void Edit(Division entity)
        {
            _repository.Update(entity);
        }

        public void Remove(int id)
        {
            _repository.Delete(id);
        }

        public Division GetById(int id)
        {
            return _repository.GetById(id);
        }

        public IList<Division> GetAll()
        {
            // Materialises every division into a new list, so adding to or removing from it does
            // not change the store.
            return _repository.GetAll().ToList();
        }
    }
}
