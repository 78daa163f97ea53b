/*
 * Manages organization categories over an injected IRepository<OrganizationCategory>. Reads,
 * inserts and deletes forward to the store. Edit loads the stored row, copies the editable fields
 * onto it from the incoming entity, and saves only those named properties, so creation audit data
 * on the stored row is left as it is. A separate query reports the lowest priority number across
 * all categories.
 */
using Domain.BasicData.DomainModels;
using SSTArchitectureBase.Domain.Repositories;
using System.Collections.Generic;
using System.Linq;
namespace Domain.BasicData.Repositories
{
    public class OrganizationCategoryRepository : IOrganizationCategoryRepository<OrganizationCategory, int>
    {
        private readonly IRepository<OrganizationCategory> _repository;
        public OrganizationCategoryRepository(IRepository<OrganizationCategory> repository)
        {
            _repository = repository;
        }

        public IList<OrganizationCategory> GetAll()
        {
            return _repository.GetAll().ToList();
        }

        public OrganizationCategory GetById(int id)
        {
            return _repository.GetById(id);
        }

        public int GetCategoryWithMaxpriority()
        {
            // Returns the smallest priority value; for example, priorities 1, 2 and 5 give 1. With
            // no categories, Min over a non-nullable value throws InvalidOperationException
            // instead of returning a number.
            return _repository.GetAll().Min(i => i.priority);
        }


        public void Add(OrganizationCategory entity)
        {
            _repository.Insert(entity);
        }

        public void Edit(OrganizationCategory newEntity)
        {
            // Starts from the stored row, so fields not copied below keep their saved values, and
            // the incoming entity only needs its key and the editable fields.
            var oldOrganizationCategory = _repository.GetById(newEntity.OrganizationCategoryCode);

            oldOrganizationCategory.Name = newEntity.Name;
            oldOrganizationCategory.Arabic_Name = newEntity.Arabic_Name;
            oldOrganizationCategory.priority = newEntity.priority;
            oldOrganizationCategory.FontSize = newEntity.FontSize;
            oldOrganizationCategory.Color = newEntity.Color;
            oldOrganizationCategory.FontColor = newEntity.FontColor;
            oldOrganizationCategory.ViewInOrgChart = newEntity.ViewInOrgChart;
            // Only the modification side of Audit is copied; creation audit data stays as stored.
            oldOrganizationCategory.Audit.ModifiedBy = newEntity.Audit.ModifiedBy;
            oldOrganizationCategory.Audit.ModificationDate = newEntity.Audit.ModificationDate;
            oldOrganizationCategory.Audit.ModificationDateHijri = newEntity.Audit.ModificationDateHijri;
            // The list names exactly the properties assigned above, with nested audit fields
            // written as dotted paths. A new editable field has to be added both as an assignment
            // and here.
            _repository.Update(oldOrganizationCategory, new[] { "Name", "Arabic_Name", "priority", "FontSize", "Color", "FontColor",
                "ViewInOrgChart", "Audit.ModifiedBy", "Audit.ModificationDate", "Audit.ModificationDateHijri" });
        }


        public void Remove(int id)
        {
            _repository.Delete(id);
        }
    }
}
