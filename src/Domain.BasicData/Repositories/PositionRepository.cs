/*
 * Repository for Position entities over an injected IRepository<Position>. It has a full listing
 * that loads each position's JobCategory and a lighter listing filtered by job category.
 */
using System.Collections.Generic;
using System.Linq;
using Domain.BasicData.DomainModels;
using SSTArchitectureBase.Domain.Repositories;

namespace Domain.BasicData.Repositories
{
    public class PositionRepository : IPositionRepository<Position, int>
    {
        private readonly IRepository<Position> _repository;

        public PositionRepository(IRepository<Position> repository)
        {
            _repository = repository;
        }

        public void Add(Position entity)
        {
            _repository.Insert(entity);
        }

        public void Edit(Position entity)
        {
            _repository.Update(entity);
        }

        public void Remove(int id)
        {
            _repository.Delete(id);
        }

        /// <summary>
        /// Looks up by a string key, which is passed straight to the generic repository.
        /// </summary>
        public Position GetById(string id)
        {
            return _repository.GetById(id);
        }
        public IList<Position> GetAll()
        {
            return _repository.GetAllIncluding(p => p.JobCategory).ToList();
        }

        public IList<Position> GetJobsByCategory(int jobCategoryCode)
        {
            // Builds fresh Position objects that carry only PositionCode, Name and Arabic_Name, so
            // every other field and navigation keeps its default. These are not the entities the
            // repository returned.
            return _repository.GetAll().Where(p => p.JobCategoryCode == jobCategoryCode).Select(p => new Position() { PositionCode = p.PositionCode, Name = p.Name, Arabic_Name = p.Arabic_Name }).ToList();
        }
    }
}
