/*
 * Thin repository for City entities that forwards create, update, delete and lookup calls to an
 * injected generic IRepository<City> and adds filtering by country. Some reads ask GetAllIncluding
 * to load the Country navigation and others do not, so check which one a caller needs.
 */
using System.Collections.Generic;
using System.Linq;
using Domain.BasicData.DomainModels;
using SSTArchitectureBase.Domain.Repositories;

namespace Domain.BasicData.Repositories
{
    public class CityRepository : ICityRepository<City, int>
    {
        private readonly IRepository<City> _repository;

        public CityRepository(IRepository<City> repository)
        {
            _repository = repository;
        }

        public void Add(City entity)
        {
            _repository.Insert(entity);
        }

        public void Edit(City entity)
        {
            _repository.Update(entity);
        }

        public void Remove(int id)
        {
            _repository.Delete(id);
        }

        public City GetById(int id)
        {
            return _repository.GetById(id);
        }
        public IList<City> GetAllCitiesByCountryCode(int countryCode)
        {
            // Uses the same country filter as GetAll(int) but also requests Country, so callers
            // can read each city's country; an unmatched code gives an empty list.
            return _repository.GetAllIncluding(p => p.Country).Where(p => p.CountryCode == countryCode).ToList();
        }
        public IList<City> GetAll(int countryCode)
        {
            // Country is not requested here, unlike in GetAllCitiesByCountryCode.
            return _repository.GetAll().Where(p => p.CountryCode == countryCode).ToList();
        }

        public IList<City> GetAll()
        {
            return _repository.GetAllIncluding(p => p.Country).ToList();
        }

    }
}
