/*
 * Declares only a read of sections for a department, given as a string code and returned as a
 * List.
 */
using Domain.BasicData.DomainModels;
using System.Collections.Generic;
using SSTArchitectureBase.Domain.Services;

// ReSharper disable once CheckNamespace
namespace Domain.BasicData.Repositories
{
    public interface ISectionRepository<Section, in TKey> : IDomainRepository<Section, TKey>
    {
        List<Section> GetAll(string departmentCode);
    }
}
