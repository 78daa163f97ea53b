/*
 * Repository for Condition entities over an injected IRepository<Condition>. It adds lookups by
 * category and a mapping from condition codes to their category codes. The category-based read and
 * the parameterless GetAll load ConditionCategory with each condition.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Domain.BasicData.DomainModels;
using SSTArchitectureBase.Domain.Repositories;

namespace Domain.BasicData.Repositories
{
    public class ConditionRepository : IConditionRepository<Condition, int>
    {
        private readonly IRepository<Condition> _repository;

        public ConditionRepository(IRepository<Condition> repository)
        {
            _repository = repository;
        }

        public void Add(Condition entity)
        {
            _repository.Insert(entity);
        }

        public void Edit(Condition entity)
        {
            _repository.Update(entity);
        }

        public void Remove(int id)
        {
            _repository.Delete(id);
        }

        public Condition GetById(int id)
        {
            return _repository.GetById(id);
        }
        public IList<Condition> GetAllConditionsByCategoryCode(int conditionCategoryCode)
        {
            return _repository.GetAllIncluding(p => p.ConditionCategory).Where(p => p.ConditioncategoryCode == conditionCategoryCode).ToList();
        }
        /// <summary>
        /// Filters by ConditionCode, not by category, and returns every match as a list rather than
        /// a single entity.
        /// </summary>
        public IList<Condition> GetAll(int id)
        {
            return _repository.GetAll().Where(p => p.ConditionCode == id).ToList();
        }

        public IList<Condition> GetAll()
        {
            return _repository.GetAllIncluding(p => p.ConditionCategory).ToList();
        }
        /// <summary>
        /// Maps condition codes to category codes, one entry per matched condition, with no
        /// Distinct applied. For example, codes [1,2] that both belong to category 5 give [5,5].
        /// </summary>
        public List<int> GetByConditionCategoryIdz(List<int> conditionCodes)
        {
            return _repository.GetAll().Where(p => conditionCodes.Contains(p.ConditionCode)).Select(p => p.ConditioncategoryCode).ToList();
        }
    }
}
