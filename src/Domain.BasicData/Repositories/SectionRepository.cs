/*
 * Forwards section add, edit, remove and lookup calls to an injected IRepository<Section>, and
 * lists the sections that belong to a given department code.
 */
using Domain.BasicData.DomainModels;
using SSTArchitectureBase.Domain.Repositories;
using System.Collections.Generic;
using System.Linq;
namespace Domain.BasicData.Repositories
{
    public class SectionRepository : ISectionRepository<Section, int>
    {
        private readonly IRepository<Section> _repository;
        public SectionRepository(IRepository<Section> repository)
        {
            _repository = repository;
        }

        public void Add(Section entity)
        {
            _repository.Insert(entity);
        }

        public void Edit(Section entity)
        {
            _repository.Update(entity);
        }

        public void Remove(int id)
        {
            _repository.Delete(id);
        }

        public Section GetById(int id)
        {
            return _repository.GetById(id);
        }

        public List<Section> GetAll(string departmentCode)
        {
            // Matching is exact equality on the DepartmentCode string, and the result is a new
            // List that is empty when no section carries that code.
            return _repository.GetAll().Where(p=>p.DepartmentCode == departmentCode).ToList();
        }
    }
}
