/*
 * Carries modification fields; the int and the DateTime may be null, as may the string.
 */
using System;

// ReSharper disable once CheckNamespace
namespace Models.Base
{
    public class CreateModifyModel
    {
        public Nullable<int> ModifiedBy { get; set; }
        public Nullable<DateTime> ModificationDate { get; set; }
        public string ModificationDateHijri { get; set; }
    }
}
