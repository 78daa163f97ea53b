/*
 * Top level of the organisational hierarchy: it holds a division's code, names, closed flag,
 * manager and location fields, plus the Departments beneath it.
 */
using System;
using System.Collections.Generic;

namespace Domain.BasicData.DomainModels
{
    public class Division
    {
        public string DivisionCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public Nullable<bool> Closed { get; set; }
        public Nullable<short> MandatoryLocation { get; set; }
        public Nullable<int> ManagerCode { get; set; }
        public virtual ICollection<Department> Departments { get; set; }
    }
}
