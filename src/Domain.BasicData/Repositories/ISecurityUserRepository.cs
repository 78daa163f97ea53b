/*
 * Adds a read of all security users to the base contract; SecurityUser here is a type parameter,
 * not a fixed class.
 */
using Domain.BasicData.DomainModels;
using System.Collections.Generic;
using SSTArchitectureBase.Domain.Services;

// ReSharper disable once CheckNamespace
namespace Domain.BasicData.Repositories
{
    public interface ISecurityUserRepository<SecurityUser, in TKey> : IDomainRepository<SecurityUser, TKey>
    {
        IList<SecurityUser> GetAll();
    }
}
