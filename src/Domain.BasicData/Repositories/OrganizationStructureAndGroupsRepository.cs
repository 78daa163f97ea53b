/*
 * Maintains the many-to-many link between organization structures and organization groups, backed
 * by an injected IRepository<OrganizationStructureAndGroups>. Links are inserted singly or in
 * batches and removed per structure with RemoveRange, since removal by row id throws
 * NotSupportedException. Reads work in both directions, giving the group codes of one structure or
 * the structure ids of one group, as well as whole rows. Reassigning a structure's groups
 * therefore takes RemoveRange followed by AddRange.
 */
using Domain.BasicData.DomainModels;
using SSTArchitectureBase.Domain.Repositories;
using System.Collections.Generic;
using System.Linq;
namespace Domain.BasicData.Repositories
{
    public class OrganizationStructureAndGroupsRepository : IOrganizationStructureAndGroupsRepository<OrganizationStructureAndGroups, int>
    {
        private readonly IRepository<OrganizationStructureAndGroups> _repository;
        public OrganizationStructureAndGroupsRepository(IRepository<OrganizationStructureAndGroups> repository)
        {
            _repository = repository;
        }

        public void Add(OrganizationStructureAndGroups entity)
        {
            _repository.Insert(entity);
        }

        public void AddRange(List<OrganizationStructureAndGroups> entities)
        {
            _repository.Insert(entities);
        }

        public void Edit(OrganizationStructureAndGroups entity)
        {
            _repository.Update(entity);
        }

        public void RemoveRange(int organizationStructureId)
        {
            // Deletes by predicate every link for the structure, whatever group each one points
            // to.
            _repository.Delete(p=>p.OrganizationStructureId == organizationStructureId);
        }

        public OrganizationStructureAndGroups GetById(int id)
        {
            return _repository.GetById(id);
        }

        public List<OrganizationStructureAndGroups> GetAll(int organizationStructureId)
        {
            return _repository.GetAll().Where(p => p.OrganizationStructureId == organizationStructureId).ToList();
        }

        public List<OrganizationStructureAndGroups> GetAll()
        {
            return _repository.GetAll().ToList();
        }

        /// <summary>
        /// Maps a group code to the ids of the structures linked to it, one id per link row. For
        /// example, structures 5 and 9 both linked to group 2 give [5, 9].
        /// </summary>
        public List<int> GetOrganizationStructureIdz(int groupId)
        {
            return _repository.GetAll().Where(p => p.OrganizationGroupCode == groupId).Select(p=>p.OrganizationStructureId).ToList();
        }

        public List<int> GetGroupsIdz(int organizationStructureId)
        {
            // Works as the inverse of GetOrganizationStructureIdz, returning the group codes
            // attached to one structure, or an empty list when it has none.
            return _repository.GetAll().Where(p => p.OrganizationStructureId == organizationStructureId).Select(p=>p.OrganizationGroupCode).ToList();
        }

        public void Remove(int id)
        {
            // Rows are removed only per structure through RemoveRange, so removal by id is refused
            // with an exception.
            throw new System.NotSupportedException();
        }
    }
}
