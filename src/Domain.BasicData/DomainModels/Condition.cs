/*
 * Holds one condition with English and Arabic names, tied to its category through
 * ConditioncategoryCode and to positions through the PositionCondition collection of link records.
 */
using System.Collections.Generic;

// ReSharper disable once CheckNamespace
namespace Domain.BasicData.DomainModels
{
    public class Condition
    {
        public int ConditionCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public int ConditioncategoryCode { get; set; }

        public virtual ConditionCategory ConditionCategory { get; set; }
        public virtual ICollection<PositionCondition> PositionCondition { get; set; }
    }
}
