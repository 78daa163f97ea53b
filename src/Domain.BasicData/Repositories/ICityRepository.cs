/*
 * Declares city reads by key, in full and by int country code; City here is a type parameter
 * hiding the domain class of that name.
 */
using Domain.BasicData.DomainModels;
using System.Collections.Generic;
using SSTArchitectureBase.Domain.Services;

// ReSharper disable once CheckNamespace
namespace Domain.BasicData.Repositories
{
    public interface ICityRepository<City, in TKey> : IDomainRepository<City, TKey>
    {
        City GetById(TKey id);
        IList<City> GetAll();
        IList<City> GetAllCitiesByCountryCode(int countryCode);
        IList<City> GetAll(int countryCode);
    }
}
