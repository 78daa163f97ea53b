/*
 * Keeps the rows that tie a security user to organization structures for privileges, all through
 * an injected IRepository<OrgStructureUserPrivilege>. It mirrors the employee-link repository:
 * single add, edit and remove by id, a batch insert, a delete of all of one user's rows, and reads
 * by user as rows or as structure codes. AddList only inserts, so resetting a user's rows takes
 * RemoveRange first.
 */
using Domain.BasicData.DomainModels;
using SSTArchitectureBase.Domain.Repositories;
using System.Collections.Generic;
using System.Linq;

namespace Domain.BasicData.Repositories
{
    public class OrgStructureUserPrivilegeRepository : IOrgStructureUserPrivilegeRepository<OrgStructureUserPrivilege, int>
    {
        private readonly IRepository<OrgStructureUserPrivilege> _repository;
        public OrgStructureUserPrivilegeRepository(IRepository<OrgStructureUserPrivilege> repository)
        {
            _repository = repository;
        }

        public void Add(OrgStructureUserPrivilege entity)
        {
            _repository.Insert(entity);
        }
        
        public void AddList(List<OrgStructureUserPrivilege> orgStructureUserPrivilegeList)
        {
            // Hands the list to the store's batch Insert in one call.
            _repository.Insert(orgStructureUserPrivilegeList);
        }

        public void Edit(OrgStructureUserPrivilege entity)
        {
            _repository.Update(entity);
        }

        public void Remove(int id)
        {
            _repository.Delete(id);
        }

        public void RemoveRange(int userId)
        {
            // This predicate delete is keyed on SecurityUserCode and clears all of a user's rows
            // at once.
            _repository.Delete(p=>p.SecurityUserCode == userId);
        }

        public IList<int> GetAllOrgStructureCodeByUserId(int userId)
        {
            // Projects each of the user's rows to its OrganizationStructureCode without removing
            // duplicates; a user with no rows gives an empty list.
            return _repository.GetAll().Where(p => p.SecurityUserCode == userId).Select(p=>p.OrganizationStructureCode).ToList();
        }

        public IList<OrgStructureUserPrivilege> GetAllByUserId(int userId)
        {
            return _repository.GetAll().Where(p => p.SecurityUserCode == userId).ToList();
        }
    }
}
