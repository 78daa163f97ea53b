/*
 * Repository for PositionCondition links between positions and conditions, over an injected
 * IRepository<PositionCondition>. Its reads return either all links with Condition loaded or the
 * condition codes linked to one position code.
 */
using System.Collections.Generic;
using System.Linq;
using Domain.BasicData.DomainModels;
using SSTArchitectureBase.Domain.Repositories;

namespace Domain.BasicData.Repositories
{
    public class PositionConditionRepository : IPositionConditionRepository<PositionCondition, int>
    {
        private readonly IRepository<PositionCondition> _repository;

        public PositionConditionRepository(IRepository<PositionCondition> repository)
        {
            _repository = repository;
        }

        public void Add(PositionCondition entity)
        {
            _repository.Insert(entity);
        }

        public void Edit(PositionCondition entity)
        {
            _repository.Update(entity);
        }

        public void Remove(int id)
        {
            _repository.Delete(id);
        }

        public IList<PositionCondition> GetAll()
        {
            return _repository.GetAllIncluding(p => p.Condition).ToList();
        }
        public List<int> GetConditionCategoryForPosition(string positionCode)
        {
            // Returns ConditionCode values for the position, not category codes;
            // ConditionRepository.GetByConditionCategoryIdz turns them into categories.
            return _repository.GetAll().Where(p => p.PositionCode == positionCode).Select(p => p.ConditionCode).ToList();
        }
        public List<int> GetConditionCodeList(string positionCode)
        {
            // Gives the same codes as GetConditionCategoryForPosition. Only ConditionCode is
            // projected, so the requested Condition is not part of the result.
            return _repository.GetAllIncluding(p => p.Condition).Where(p => p.PositionCode == positionCode).Select(s => s.ConditionCode).ToList();
        }
    }
}
