// ReSharper disable once CheckNamespace
namespace Domain.BasicData.DomainModels
{
    /// <summary>
    /// Links one position, by string PositionCode, to one condition, by int ConditionCode, and
    /// marks whether that condition is mandatory for the position.
    /// </summary>
    public class PositionCondition
    {
        public int PositionConditionCode { get; set; }
        public string PositionCode { get; set; }
        public int ConditionCode { get; set; }
        public bool IsMandatory { get; set; }

        //Navigation Property
        public virtual Condition Condition { get; set; }
        public virtual Position Positions { get; set; }
    }
}
