/*
 * Adds a single read of all divisions to the base domain repository contract.
 */
using Domain.BasicData.DomainModels;
using System.Collections.Generic;
using SSTArchitectureBase.Domain.Services;

// ReSharper disable once CheckNamespace
namespace Domain.BasicData.Repositories
{
    public interface IDivisionRepository<Division, in TKey> : IDomainRepository<Division, TKey>
    {
        IList<Division> GetAll();
    }
}
