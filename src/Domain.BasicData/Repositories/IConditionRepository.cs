/*
 * Declares condition reads by key, in full and by int category code, plus
 * GetByConditionCategoryIdz, which takes a list of condition codes and returns plain ints rather
 * than entities.
 */
using Domain.BasicData.DomainModels;
using System.Collections.Generic;
using SSTArchitectureBase.Domain.Services;

// ReSharper disable once CheckNamespace
namespace Domain.BasicData.Repositories
{
    public interface IConditionRepository<Condition, in TKey> : IDomainRepository<Condition, TKey>
    {
        Condition GetById(TKey id);
        IList<Condition> GetAll();
        IList<Condition> GetAllConditionsByCategoryCode(int conditionCategoryCode);
        IList<Condition> GetAll(int id);
        List<int> GetByConditionCategoryIdz(List<int> conditionCodes);

    }
}
