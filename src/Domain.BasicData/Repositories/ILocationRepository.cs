/*
 * Declares location reads by key, in full, and for a list of int location codes, which can only
 * match a byte LocationCode from 0 to 255.
 */
using Domain.BasicData.DomainModels;
using System.Collections.Generic;
using SSTArchitectureBase.Domain.Services;

// ReSharper disable once CheckNamespace
namespace Domain.BasicData.Repositories
{
    public interface ILocationRepository<Location, in TKey> : IDomainRepository<Location, TKey>
    {
        Location GetById(TKey id);
        IList<Location> GetAll();
        IList<Location> GetLocationsAccess(List<int> locationCodes);
    }
}
