/*
 * Manages organization groups through an injected IRepository<OrganizationGroup>. Lookups, inserts
 * and deletes go straight to the store. Edit instead fetches the stored group, overwrites its
 * names, its RangeFrom and RangeTo bounds and the modification audit fields, then calls a partial
 * Update that names those properties.
 */
using Domain.BasicData.DomainModels;
using SSTArchitectureBase.Domain.Repositories;
using System.Collections.Generic;
using System.Linq;
namespace Domain.BasicData.Repositories
{
    public class OrganizationGroupRepository : IOrganizationGroupRepository<OrganizationGroup, int>
    {
        private readonly IRepository<OrganizationGroup> _repository;
        public OrganizationGroupRepository(IRepository<OrganizationGroup> repository)
        {
            _repository = repository;
        }

        public IList<OrganizationGroup> GetAll()
        {
            return _repository.GetAll().ToList();
        }

        public OrganizationGroup GetById(int id)
        {
            return _repository.GetById(id);
        }

        public void Add(OrganizationGroup entity)
        {
            _repository.Insert(entity);
        }

        public void Edit(OrganizationGroup newEntity)
        {
            // Fetching by OrganizationGroupCode means the incoming entity only has to carry its
            // key and the editable values; anything else on it is ignored.
            var oldOrganizationGroup = _repository.GetById(newEntity.OrganizationGroupCode);

            oldOrganizationGroup.Name = newEntity.Name;
            oldOrganizationGroup.Arabic_Name = newEntity.Arabic_Name;
            oldOrganizationGroup.RangeFrom = newEntity.RangeFrom;
            oldOrganizationGroup.RangeTo = newEntity.RangeTo;
            oldOrganizationGroup.Audit.ModifiedBy = newEntity.Audit.ModifiedBy;
            oldOrganizationGroup.Audit.ModificationDate = newEntity.Audit.ModificationDate;
            oldOrganizationGroup.Audit.ModificationDateHijri = newEntity.Audit.ModificationDateHijri;
            // The names and order match the assignments above, so keep the two in step when adding
            // an editable field.
            _repository.Update(oldOrganizationGroup, new[] { "Name", "Arabic_Name", "RangeFrom", "RangeTo", "Audit.ModifiedBy", "Audit.ModificationDate", "Audit.ModificationDateHijri" });
        }


        public void Remove(int id)
        {
            _repository.Delete(id);
        }
    }
}
