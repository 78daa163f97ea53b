/*
 * Lowest level of the hierarchy: a Section belongs to one Department through DepartmentCode. It
 * carries cost centre, manager and occupancy fields, along with budget and actual figures kept as
 * whole totals, as manager/normal splits and as local/foreigner splits.
 */
using System;

namespace Domain.BasicData.DomainModels
{
    public class Section
     {
        public string SectionCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public string DepartmentCode { get; set; }
        public string CostCenter { get; set; }
        public Nullable<int> Budget { get; set; }
        public Nullable<int> Actual { get; set; }
        public Nullable<int> Cagual_Actual { get; set; }
        public Nullable<bool> Closed { get; set; }
        public Nullable<int> ActualManager { get; set; }
        public Nullable<int> ActualNormal { get; set; }
        public string TempSort { get; set; }
        public Nullable<int> MandatoryLocation { get; set; }
        public Nullable<int> BudgetManager { get; set; }
        public Nullable<int> BudgetNormal { get; set; }
        public Nullable<int> ManagerCode { get; set; }
        public Nullable<System.DateTime> LastTimeCheckDate { get; set; }
        public Nullable<bool> AllowedCreditHours { get; set; }
        public Nullable<int> OccupancyTypeCode { get; set; }

        /// <summary>
        /// Unlike the integer budget and actual fields, the local/foreigner splits are doubles, so
        /// they can hold fractional values.
        /// </summary>
        public Nullable<double> BudgetLocal { get; set; }

        public Nullable<double> BudgetForeigner { get; set; }

        public Nullable<double> ActualLocal { get; set; }

        public Nullable<double> ActualForeigner { get; set; }
        public Nullable<int> FPCode { get; set; }
        public string WDName { get; set; }
 
        /// <summary>
        /// Navigation to the owning Department; DepartmentCode holds the same link as a plain key.
        /// </summary>
        public virtual Department Department { get; set; }
    }
}
