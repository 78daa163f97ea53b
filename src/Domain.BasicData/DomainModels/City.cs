// ReSharper disable once CheckNamespace

namespace Domain.BasicData.DomainModels
{
    public class City
    {
        public int CityCode { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }

        /// <summary>
        /// Nothing in this class keeps CountryCode in step with the Country reference, so the two
        /// can disagree if only one is set.
        /// </summary>
        public int CountryCode { get; set; }

        //Navigation Property
        public virtual Country Country { get; set; }
    }
}
