/*
 * Plain data holder for a department: it sits under one Division through DivisionCode and owns a
 * collection of Sections, making it the middle level of the division, department and section
 * hierarchy.
 */
using System;
using System.Collections.Generic;

namespace Domain.BasicData.DomainModels
{
    public class Department
    {
        public string DepartmentCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public string DivisionCode { get; set; }
        /// <summary>
        /// Closed is nullable, so a department can carry no closed state at all.
        /// </summary>
        public Nullable<bool> Closed { get; set; }
        public string TempSort { get; set; }
        public Nullable<int> ManagerCode { get; set; }
        public virtual Division Division { get; set; }
        public virtual ICollection<Section> Sections { get; set; }
    }
}
