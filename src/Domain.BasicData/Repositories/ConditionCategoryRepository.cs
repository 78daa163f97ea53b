/*
 * Repository for ConditionCategory entities. It passes each operation to an injected
 * IRepository<ConditionCategory> and turns query results into lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Domain.BasicData.DomainModels;
using SSTArchitectureBase.Domain.Repositories;

namespace Domain.BasicData.Repositories
{
    public class ConditionCategoryRepository : IConditionCategoryRepository<ConditionCategory, int>
    {
        private readonly IRepository<ConditionCategory> _repository;

        public ConditionCategoryRepository(IRepository<ConditionCategory> repository)
        {
            _repository = repository;
        }

        public void Add(ConditionCategory entity)
        {
            _repository.Insert(entity);
        }

        public void Edit(ConditionCategory entity)
        {
            _repository.Update(entity);
        }

        public void Remove(int id)
        {
            _repository.Delete(id);
        }

        public ConditionCategory GetById(int id)
        {
            return _repository.GetById(id);
        }

        public IList<ConditionCategory> GetAll()
        {
            return _repository.GetAll().ToList();
        }

        public IList<ConditionCategory> GetByconditionCategoryCodes(List<int> conditionCategoryCodes)
        {
            // Keeps the categories whose code appears in the list. An empty list returns nothing,
            // and a code repeated in the list still yields its category only once, because the
            // filter runs over the entities.
            return _repository.GetAll().Where(p => conditionCategoryCodes.Contains(p.ConditioncategoryCode)).ToList();
        }
    }
}
