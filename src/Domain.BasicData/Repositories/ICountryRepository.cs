/*
 * Declares country reads by key and in full, on top of the base domain repository contract.
 */
using Domain.BasicData.DomainModels;
using System.Collections.Generic;
using SSTArchitectureBase.Domain.Services;

// ReSharper disable once CheckNamespace
namespace Domain.BasicData.Repositories
{
    public interface ICountryRepository<Country, in TKey> : IDomainRepository<Country, TKey>
    {
        Country GetById(TKey id);
        IList<Country> GetAll();
    }
}
