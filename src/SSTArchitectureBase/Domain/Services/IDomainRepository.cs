// ReSharper disable once CheckNamespace
namespace SSTArchitectureBase.Domain.Services
{
    /// <summary>
    /// TKey is contravariant: an implementation that takes object keys also fits where string keys
    /// are expected.
    /// </summary>
    public interface IDomainRepository<TEntity, in TKey>
    {
        void Add(TEntity entity);
        void Edit(TEntity entity);
        void Remove(TKey id);
    }
}
