/*
 * A country named in English and Arabic; its Cities collection and each City's Country reference
 * let code walk the link in either direction.
 */
using System.Collections.Generic;

// ReSharper disable once CheckNamespace
namespace Domain.BasicData.DomainModels
{
    public class Country
    {
        public int CountryCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }

        //Navigation Property
        public virtual ICollection<City> Cities { get; set; }
    }
}
