/*
 * Tests the security user repository and two per-user link repositories over the shared per-test
 * database. The constructor builds one user repository that every test uses, and AddUser inserts
 * an active user and returns the code read after Add. Link rows are added as whole lists and
 * removed per user with RemoveRange, and each test checks that the other user's rows survive the
 * removal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Domain.BasicData.DomainModels;
using Domain.BasicData.Repositories;
using Xunit;

namespace Domain.BasicData.Tests
{
    public class SecurityRepositoryTests : DatabaseTest
    {
        private readonly SecurityUserRepository _users;

        public SecurityRepositoryTests()
        {
            _users = new SecurityUserRepository(Repo<SecurityUser>());
        }

        /// <summary>
        /// The name and user name are set to the same string and the user is active; the returned
        /// code is the key read after Add.
        /// </summary>
        private int AddUser(string userName)
        {
            var user = new SecurityUser { UserName = userName, Name = userName, IsActive = true };
            _users.Add(user);
            return user.SecurityUserCode;
        }

        [Fact]
        public void SecurityUsers()
        {
            var ali = AddUser("ali");
            AddUser("mona");
            // edited with a new object after the same row was read through a query
            Assert.Equal(2, _users.GetAll().Count);
            // IsActive is left unset here, and the assert below expects false, so the saved row
            // takes the new object's default for fields it leaves out.
            _users.Edit(new SecurityUser { SecurityUserCode = ali, UserName = "ali.h", Name = "Ali Hassan", IsAdmin = true });

            var saved = _users.GetById(ali);
            Assert.Equal(("ali.h", "Ali Hassan", true, false), (saved.UserName, saved.Name, saved.IsAdmin, saved.IsActive));
            Assert.Equal(new[] { "ali.h", "mona" }, _users.GetAll().Select(p => p.UserName).OrderBy(p => p));
        }

        [Fact]
        public void OrgStructureUserPrivileges()
        {
            var privileges = new OrgStructureUserPrivilegeRepository(Repo<OrgStructureUserPrivilege>());
            // The two user codes are read after each insert and then used as the owners of the
            // link rows.
            int ali = AddUser("ali"), mona = AddUser("mona");
            privileges.AddList(new List<OrgStructureUserPrivilege>
            {
                new OrgStructureUserPrivilege { SecurityUserCode = ali, OrganizationStructureCode = 1, CreationDate = DateTime.Today },
                new OrgStructureUserPrivilege { SecurityUserCode = ali, OrganizationStructureCode = 2, CreationDate = DateTime.Today },
                new OrgStructureUserPrivilege { SecurityUserCode = mona, OrganizationStructureCode = 3, CreationDate = DateTime.Today }
            });

            Assert.Equal(new[] { 1, 2 }, privileges.GetAllOrgStructureCodeByUserId(ali).OrderBy(p => p));
            // Removal goes by user code and takes both of that user's rows, while the other user's
            // single row stays.
            privileges.RemoveRange(ali);
            Assert.Empty(privileges.GetAllOrgStructureCodeByUserId(ali));
            Assert.Equal(new[] { 3 }, privileges.GetAllOrgStructureCodeByUserId(mona));
        }

        [Fact]
        public void OrgStructureUserEmployees()
        {
            var userEmployees = new OrgStructureUserEmployeeRepository(Repo<OrgStructureUserEmployee>());
            int ali = AddUser("ali"), mona = AddUser("mona");
            userEmployees.AddList(new List<OrgStructureUserEmployee>
            {
                new OrgStructureUserEmployee { SecurityUserCode = ali, EmployeeCode = 10, OrganizationStructureCode = 1 },
                new OrgStructureUserEmployee { SecurityUserCode = ali, EmployeeCode = 11, OrganizationStructureCode = 2 },
                new OrgStructureUserEmployee { SecurityUserCode = mona, EmployeeCode = 12, OrganizationStructureCode = 3 }
            });

            // GetAllByUserId gives whole rows, while the next call gives only their organization
            // structure codes.
            Assert.Equal(new[] { 10, 11 }, userEmployees.GetAllByUserId(ali).Select(p => p.EmployeeCode).OrderBy(p => p));
            Assert.Equal(new[] { 1, 2 }, userEmployees.GetAllOrganizationStructureCodeByUserId(ali).OrderBy(p => p));
            userEmployees.RemoveRange(ali);
            Assert.Empty(userEmployees.GetAllByUserId(ali));
            Assert.Equal(12, Assert.Single(userEmployees.GetAllByUserId(mona)).EmployeeCode);
        }
    }
}
