/*
 * Repository for Country entities. It passes insert, update, delete and get-by-id straight to an
 * injected IRepository<Country>, and GetAll loads every country into a list without requesting any
 * related data.
 */
using System.Collections.Generic;
using System.Linq;
using Domain.BasicData.DomainModels;
using SSTArchitectureBase.Domain.Repositories;

namespace Domain.BasicData.Repositories
{
    public class CountryRepository : ICountryRepository<Country, int>
    {
        private readonly IRepository<Country> _repository;

        public CountryRepository(IRepository<Country> repository)
        {
            _repository = repository;
        }

        public void Add(Country entity)
        {
            _repository.Insert(entity);
        }

        public void Edit(Country entity)
        {
            _repository.Update(entity);
        }

        /// <summary>
        /// Deletes by key only; no dependent cities are touched here.
        /// </summary>
        public void Remove(int id)
        {
            _repository.Delete(id);
        }

        public Country GetById(int id)
        {
            return _repository.GetById(id);
        }
        public IList<Country> GetAll()
        {
            return _repository.GetAll().ToList();
        }
    }
}
