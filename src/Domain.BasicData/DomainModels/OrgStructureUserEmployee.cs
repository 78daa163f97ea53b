/*
 * Links a security user to an employee and an organization structure by code, recording who
 * created it and when, as a DateTime and as a separate Hijri string.
 */
using System;

// ReSharper disable once CheckNamespace
namespace Domain.BasicData.DomainModels
{
    public class OrgStructureUserEmployee
    {
        public int OrgStructureUserEmployeeId { get; set; }

        public int SecurityUserCode { get; set; }

        public int EmployeeCode { get; set; }

        public int OrganizationStructureCode { get; set; }

        public int CreatedBy { get; set; }

        public DateTime CreationDate { get; set; }

        public string CreationDateHijri { get; set; }

        public virtual SecurityUser SecurityUser { get; set; }
    }
}
