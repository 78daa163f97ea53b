/*
 * Describes a category of organization structures with English and Arabic names, a priority, chart
 * display settings (font size, colors and a byte flag for showing in the chart) and audit data;
 * its collection lists the structures of this category.
 */
using System.Collections.Generic;
using Models.Base;

// ReSharper disable once CheckNamespace
namespace Domain.BasicData.DomainModels
{
    public class OrganizationCategory
    {
        public int OrganizationCategoryCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public int priority { get; set; }
        public int FontSize { get; set; }
        public string Color { get; set; }
        public string FontColor { get; set; }
        public byte ViewInOrgChart { get; set; }
        public CreateModifyModel Audit { get; set; }

        public virtual ICollection<OrganizationStructure> OrganizationStructures { get; set; }
    }
}
