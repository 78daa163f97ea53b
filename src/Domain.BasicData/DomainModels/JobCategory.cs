/*
 * A job category named in English and Arabic, holding its positions; Position's JobCategoryCode is
 * a nullable int, so a position may have none.
 */
using System.Collections.Generic;

// ReSharper disable once CheckNamespace
namespace Domain.BasicData.DomainModels
{
    public class JobCategory
    {
        public int JobCategoryCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }

        public virtual ICollection<Position> Positions { get; set; }
    }
}
