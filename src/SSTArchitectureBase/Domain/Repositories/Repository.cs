using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore;

// ReSharper disable once CheckNamespace
namespace SSTArchitectureBase.Domain.Repositories
{
    /// <summary>
    /// IRepository over an EF Core DbContext. Each call that changes data saves before it returns,
    /// and no entity stays tracked between calls, so a caller may edit with a new object that carries an existing key.
    /// </summary>
    public class Repository<T> : IRepository<T> where T : class
    {
        private readonly DbContext _context;
        private readonly DbSet<T> _set;

        public Repository(DbContext context)
        {
            _context = context;
            _set = context.Set<T>();
        }

        public IQueryable<T> GetAll()
        {
            return _set.AsNoTracking();
        }

        public IQueryable<T> GetAllIncluding(params Expression<Func<T, object>>[] includeProperties)
        {
            return includeProperties.Aggregate(GetAll(), (query, include) => query.Include(include));
        }

        public T GetById(object id)
        {
            var entity = _set.Find(KeyOf(id));
            _context.ChangeTracker.Clear();
            return entity;
        }

        public void Insert(T entity)
        {
            _set.Add(entity);
            Save();
        }

        public void Insert(IEnumerable<T> entities)
        {
            _set.AddRange(entities);
            Save();
        }

        public void Update(T entity)
        {
            _set.Update(entity);
            Save();
        }

        public void Update(T entity, string[] propertyNames)
        {
            var entry = _set.Attach(entity);
            foreach (var name in propertyNames)
            {
                // "Audit.ModifiedBy" names a property of the owned Audit
                var parts = name.Split('.');
                var owner = parts.Length == 1 ? entry : entry.Reference(parts[0]).TargetEntry;
                owner.Property(parts[parts.Length - 1]).IsModified = true;
            }
            Save();
        }

        public void Delete(object id)
        {
            _set.Remove(_set.Find(KeyOf(id)));
            Save();
        }

        public void Delete(Expression<Func<T, bool>> predicate)
        {
            _set.RemoveRange(_set.Where(predicate));
            Save();
        }

        // The callers pass an int also for a string or byte key: find by the key's own type.
        private object KeyOf(object id)
        {
            var keyType = _context.Model.FindEntityType(typeof(T)).FindPrimaryKey().Properties[0].ClrType;
            return Convert.ChangeType(id, keyType, CultureInfo.InvariantCulture);
        }

        private void Save()
        {
            try
            {
                _context.SaveChanges();
            }
            finally
            {
                _context.ChangeTracker.Clear();
            }
        }
    }
}
