/*
 * Declares position reads in full and by job category; GetById takes a string, as PositionCode is,
 * rather than the TKey type parameter.
 */
using Domain.BasicData.DomainModels;
using System.Collections.Generic;
using SSTArchitectureBase.Domain.Services;

// ReSharper disable once CheckNamespace
namespace Domain.BasicData.Repositories
{
    public interface IPositionRepository<Position, in TKey> : IDomainRepository<Position, TKey>
    {
        Position GetById(string id);
        IList<Position> GetAll();
        IList<Position> GetJobsByCategory(int jobCategoryCode);
    }
}
