/*
 * Repository for Location entities over an injected IRepository<Location>. Its access query
 * narrows a list of location codes down to open locations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Domain.BasicData.DomainModels;
using SSTArchitectureBase.Domain.Repositories;

namespace Domain.BasicData.Repositories
{
    public class LocationRepository : ILocationRepository<Location, int>
    {
        private readonly IRepository<Location> _repository;

        public LocationRepository(IRepository<Location> repository)
        {
            _repository = repository;
        }

        public void Add(Location entity)
        {
            _repository.Insert(entity);
        }

        public void Edit(Location entity)
        {
            _repository.Update(entity);
        }

        public void Remove(int id)
        {
            _repository.Delete(id);
        }

        public Location GetById(int id)
        {
            return _repository.GetById(id);
        }
        public IList<Location> GetAll()
        {
            return _repository.GetAll().ToList();
        }
        public IList<Location> GetLocationsAccess(List<int> locationCodes)
        {
            // Keeps only locations whose code is in locationCodes and whose Closed equals false.
            // Codes of closed or nonexistent locations are dropped without notice, and an empty
            // list returns nothing.
            return _repository.GetAll().Where(p => locationCodes.Contains(p.LocationCode) && p.Closed == false).ToList();
        }
    }
}
