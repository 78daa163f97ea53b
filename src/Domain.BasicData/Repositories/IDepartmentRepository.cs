/*
 * Declares only a read of departments for a division, whose code is passed as a string rather than
 * an int.
 */
using Domain.BasicData.DomainModels;
using System.Collections.Generic;
using SSTArchitectureBase.Domain.Services;

// ReSharper disable once CheckNamespace
namespace Domain.BasicData.Repositories
{
    public interface IDepartmentRepository<Department, in TKey> : IDomainRepository<Department, TKey>
    {
        IList<Department> GetAll(string divisionCode);
    }
}
