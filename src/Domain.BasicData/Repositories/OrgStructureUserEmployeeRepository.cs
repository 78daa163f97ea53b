/*
 * Stores links between a security user and organization structures through an injected
 * IRepository<OrgStructureUserEmployee>. Besides single-row calls, it can insert a batch, delete
 * all of one user's links, and read a user's links either as rows or as bare structure codes.
 * AddList only inserts, so replacing a user's links means calling RemoveRange before AddList.
 */
using Domain.BasicData.DomainModels;
using SSTArchitectureBase.Domain.Repositories;
using System.Collections.Generic;
using System.Linq;

namespace Domain.BasicData.Repositories
{
    public class OrgStructureUserEmployeeRepository : IOrgStructureUserEmployeeRepository<OrgStructureUserEmployee , int>
    {
        private readonly IRepository<OrgStructureUserEmployee> _repository;
        public OrgStructureUserEmployeeRepository(IRepository<OrgStructureUserEmployee> repository)
        {
            _repository = repository;
        }

        public void Add(OrgStructureUserEmployee entity)
        {
            _repository.Insert(entity);
        }

        public void AddList(List<OrgStructureUserEmployee> orgStructureUserEmployeeList)
        {
            // Passes the whole list to the store's batch Insert overload instead of looping over
            // Add.
            _repository.Insert(orgStructureUserEmployeeList);
        }

        public void Edit(OrgStructureUserEmployee entity)
        {
            _repository.Update(entity);
        }

        public void Remove(int id)
        {
            _repository.Delete(id);
        }

        public void RemoveRange(int userId)
        {
            // Deletes by predicate, so all of the user's rows go, not one row by id as Remove
            // does.
            _repository.Delete(p=>p.SecurityUserCode == userId);
        }

        public IList<int> GetAllOrganizationStructureCodeByUserId(int userId)
        {
            // Returns one code per matching row, so a user linked twice to the same structure gets
            // that code twice.
            return _repository.GetAll().Where(p=> p.SecurityUserCode == userId).Select(p=>p.OrganizationStructureCode).ToList();
        }

        public IList<OrgStructureUserEmployee> GetAllByUserId(int userId)
        {
            return _repository.GetAll().Where(p => p.SecurityUserCode == userId).ToList();
        }
    }
}
