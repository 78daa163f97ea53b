/*
 * Repository for OrganizationStructure nodes, which form a tree: each node points to its parent
 * through ParentId, and the root has ParentId 0. It delegates to an injected
 * IRepository<OrganizationStructure>, supports bulk insert and removes a node together with its
 * direct children. Its lookups turn codes into ids and fetch a chosen set of nodes plus the root.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Domain.BasicData.DomainModels;
using SSTArchitectureBase.Domain.Repositories;

namespace Domain.BasicData.Repositories
{
    public class OrganizationStructureRepository : IOrganizationStructureRepository<OrganizationStructure, int>
    {
        private readonly IRepository<OrganizationStructure> _repository;

        public OrganizationStructureRepository(IRepository<OrganizationStructure> repository)
        {
            _repository = repository;
        }

        public void Add(OrganizationStructure entity)
        {
            _repository.Insert(entity);
        }

        public void AddRange(List<OrganizationStructure> entities)
        {
            _repository.Insert(entities);
        }

        public void Edit(OrganizationStructure entity)
        {
            _repository.Update(entity);
        }

        public void Remove(int id)
        {
            // Deletes direct children (ParentId == id) first, then the node itself; deeper
            // descendants do not match this predicate.
            _repository.Delete(p => p.ParentId == id);
            _repository.Delete(id);
        }


        public OrganizationStructure GetById(int id)
        {
            return _repository.GetById(id);
        }
        public IList<OrganizationStructure> GetAll()
        {
            return _repository.GetAll().ToList();
        }
        public OrganizationStructure GetOrgStructureBase()
        {
            // Root lookup: the first node with ParentId 0, or null if there is none.
            return _repository.GetAll().Where(p => p.ParentId == 0).FirstOrDefault();
        }
        public IList<int> GetOrganizationStructureIdz(List<int> organizationStructureCodeList)
        {
            // Turns OrganizationStructureCode values into their OrganizationStructureId values,
            // which is the form GetOrganizationStructureToGroup expects.
            return _repository.GetAll().Where(p => organizationStructureCodeList.Contains(p.OrganizationStructureCode)).Select(p => p.OrganizationStructureId).ToList();
        }
        public IList<OrganizationStructure> GetOrganizationStructureToGroup(List<int> organizationStructureCodeList)
        {
            // Matches on OrganizationStructureId despite the parameter name, and the OR always
            // adds the root. For example, ids [4,7] return nodes 4 and 7 plus the ParentId 0 node.
            return _repository.GetAll().Where(p => organizationStructureCodeList.Contains(p.OrganizationStructureId) | p.ParentId == 0).ToList();
        }
    }
}
