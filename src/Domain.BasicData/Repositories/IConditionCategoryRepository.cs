/*
 * Declares reads of condition categories by key, in full, or for a list of int category codes;
 * ConditionCategory here is a type parameter that hides the domain class.
 */
using Domain.BasicData.DomainModels;
using System.Collections.Generic;
using SSTArchitectureBase.Domain.Services;

// ReSharper disable once CheckNamespace
namespace Domain.BasicData.Repositories
{
    public interface IConditionCategoryRepository<ConditionCategory, in TKey> : IDomainRepository<ConditionCategory, TKey>
    {
        ConditionCategory GetById(TKey id);
        IList<ConditionCategory> GetAll();
        IList<ConditionCategory> GetByconditionCategoryCodes(List<int> conditionCategoryCodes);
    }
}
