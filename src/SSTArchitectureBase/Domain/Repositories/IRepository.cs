/*
 * Declares data access for one entity class. Reads return IQueryable, so callers can add filters
 * and includes before the query runs, and keys are passed as object, so one signature fits any key
 * type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

// ReSharper disable once CheckNamespace
namespace SSTArchitectureBase.Domain.Repositories
{
    public interface IRepository<T> where T : class
    {
        IQueryable<T> GetAll();
        IQueryable<T> GetAllIncluding(params Expression<Func<T, object>>[] includeProperties);
        T GetById(object id);
        void Insert(T entity);
        void Insert(IEnumerable<T> entities);
        void Update(T entity);
        void Update(T entity, string[] propertyNames);
        void Delete(object id);
        void Delete(Expression<Func<T, bool>> predicate);
    }
}
