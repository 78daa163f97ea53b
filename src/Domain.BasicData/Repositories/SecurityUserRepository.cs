/*
 * Exposes security users through an injected IRepository<SecurityUser>, with each method
 * delegating one-to-one to Insert, Update, Delete, GetById or GetAll and adding no validation or
 * state.
 */
using Domain.BasicData.DomainModels;
using SSTArchitectureBase.Domain.Repositories;
using System.Collections.Generic;
using System.Linq;
namespace Domain.BasicData.Repositories
{
    public class SecurityUserRepository : ISecurityUserRepository<SecurityUser, int>
    {
        private readonly IRepository<SecurityUser> _repository;
        public SecurityUserRepository(IRepository<SecurityUser> repository)
        {
            _repository = repository;
        }

        public void Add(SecurityUser entity)
        {
            _repository.Insert(entity);
        }

        public void Edit(SecurityUser entity)
        {
            _repository.Update(entity);
        }

        public void Remove(int id)
        {
            _repository.Delete(id);
        }

        public SecurityUser GetById(int id)
        {
            return _repository.GetById(id);
        }

        public IList<SecurityUser> GetAll()
        {
            // Materialises every user into a new list on each call, with no filter or paging.
            return _repository.GetAll().ToList();
        }
    }
}
