/*
 * A condition category named in English and Arabic whose Conditions collection holds its
 * conditions; each Condition has a ConditioncategoryCode field of the same name.
 */
using System.Collections.Generic;

// ReSharper disable once CheckNamespace
namespace Domain.BasicData.DomainModels
{
    public class ConditionCategory
    {
        public int ConditioncategoryCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }

        public virtual ICollection<Condition> Conditions { get; set; }
    }
}
