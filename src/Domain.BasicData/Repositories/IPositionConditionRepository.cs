/*
 * Declares reads of all position-condition links and, for a string position code, int lists of its
 * condition codes or of its condition categories.
 */
using Domain.BasicData.DomainModels;
using System.Collections.Generic;
using SSTArchitectureBase.Domain.Services;

// ReSharper disable once CheckNamespace
namespace Domain.BasicData.Repositories
{
    public interface IPositionConditionRepository<PositionCondition, in TKey> : IDomainRepository<PositionCondition, TKey>
    {
        IList<PositionCondition> GetAll();
        List<int> GetConditionCodeList(string positionCode);
        List<int> GetConditionCategoryForPosition(string positionCode);
    }
}
