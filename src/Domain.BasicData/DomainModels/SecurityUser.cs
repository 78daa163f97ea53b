/*
 * Application user account: login name and password, active and admin flags, interface language
 * and skin, contact and notification settings, security level and an optional link to an employee
 * record. The two collections attach organisation-structure privileges and employee assignments to
 * the user.
 */
using System;
using System.Collections.Generic;

namespace Domain.BasicData.DomainModels
{
    public class SecurityUser
    {
        public int SecurityUserCode { get; set; }
        public int SecurityGroupCode { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public bool IsActive { get; set; }
        public bool IsAdmin { get; set; }
        public string Lang { get; set; }
        public string Skin { get; set; }
        public string Name { get; set; }
        public string Arabic_Name { get; set; }
        public bool IsEditable { get; set; }
        public string Email { get; set; }
        public bool RecieveEmailNotifications { get; set; }
        public string UserImage { get; set; }
       
        /// <summary>
        /// Nullable, so an account need not be tied to an employee; the type, default menu and
        /// storage fields below are optional in the same way.
        /// </summary>
        public Nullable<int> EmployeeCode { get; set; }
        public Nullable<int> UserTypeCode { get; set; }
        public Nullable<int> DefaultMenuCode { get; set; }
        public Nullable<int> MaxStorageSize { get; set; }
       
        public int SecurityLevel { get; set; }
        public string SignaturePhoto { get; set; }

        public virtual ICollection<OrgStructureUserPrivilege> OrgStructureUserPrivileges { get; set; }
        public virtual ICollection<OrgStructureUserEmployee> OrgStructureUserEmployees { get; set; }

    }
}
