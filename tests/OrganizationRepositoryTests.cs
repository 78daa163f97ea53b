/*
 * Tests the organization repositories over the shared per-test database. Structures carry a
 * caller-given code and a separate id read off the object after Add, and parents are linked by
 * that id. The edit tests send a fresh object with the existing key plus new Audit values and read
 * back the saved fields. The last test links structures to groups through a join repository whose
 * removal by one key is expected to throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Domain.BasicData.DomainModels;
using Domain.BasicData.Repositories;
using Models.Base;
using Xunit;

namespace Domain.BasicData.Tests
{
    public class OrganizationRepositoryTests : DatabaseTest
    {
        /// <summary>
        /// Builds a structure whose name follows its code, so Node(4, x) is named "Node 4"; the
        /// root here gets parent 0.
        /// </summary>
        private static OrganizationStructure Node(int code, int parentId)
        {
            return new OrganizationStructure { OrganizationStructureCode = code, Name = "Node " + code, ParentId = parentId };
        }

        [Fact]
        public void OrganizationStructure()
        {
            var structures = new OrganizationStructureRepository(Repo<OrganizationStructure>());
            var root = Node(1, 0);
            structures.Add(root);
            // The children take the root's id, which is read only after its Add, so codes stay the
            // caller's while ids come back from the insert.
            var a = Node(2, root.OrganizationStructureId);
            var b = Node(3, root.OrganizationStructureId);
            structures.AddRange(new List<OrganizationStructure> { a, b });
            structures.Add(Node(4, a.OrganizationStructureId));

            Assert.Equal(root.OrganizationStructureId, structures.GetOrgStructureBase().OrganizationStructureId);
            // Codes go in and ids come out: codes 2 and 3 map to the ids of a and b.
            Assert.Equal(new[] { a.OrganizationStructureId, b.OrganizationStructureId }, structures.GetOrganizationStructureIdz(new List<int> { 2, 3 }).OrderBy(p => p));
            // Asking with a's id gives codes 1 and 2, that is a and its parent, while sibling b
            // and a's child with code 4 are not returned.
            Assert.Equal(new[] { 1, 2 }, structures.GetOrganizationStructureToGroup(new List<int> { a.OrganizationStructureId })
                .Select(p => p.OrganizationStructureCode).OrderBy(p => p));
            // After removing a by id the listed codes are 1 and 3, so the child with code 4 is
            // gone as well.
            structures.Remove(a.OrganizationStructureId);
            Assert.Equal(new[] { 1, 3 }, structures.GetAll().Select(p => p.OrganizationStructureCode).OrderBy(p => p));
        }

        [Fact]
        public void OrganizationCategoryEditSavesNamedFieldsAndAudit()
        {
            var categories = new OrganizationCategoryRepository(Repo<OrganizationCategory>());
            var board = new OrganizationCategory { Name = "Board", priority = 2, Color = "red" };
            categories.Add(board);
            categories.Add(new OrganizationCategory { Name = "Unit", priority = 5 });
            var date = new DateTime(2026, 1, 2);

            // Only the key of the added row is reused, and the asserts expect the name, priority,
            // colour and all three Audit values to be saved.
            categories.Edit(new OrganizationCategory { OrganizationCategoryCode = board.OrganizationCategoryCode, Name = "Top", priority = 1, Color = "blue",
                Audit = new CreateModifyModel { ModifiedBy = 7, ModificationDate = date, ModificationDateHijri = "1447/07/13" } });

            var saved = categories.GetById(board.OrganizationCategoryCode);
            Assert.Equal(("Top", 1, "blue"), (saved.Name, saved.priority, saved.Color));
            Assert.Equal((7, date, "1447/07/13"), (saved.Audit.ModifiedBy, saved.Audit.ModificationDate, saved.Audit.ModificationDateHijri));
            // With priorities 1 and 5 after the edit, GetCategoryWithMaxpriority is expected to
            // return 1.
            Assert.Equal(1, categories.GetCategoryWithMaxpriority());
            Assert.Equal(2, categories.GetAll().Count);
        }

        [Fact]
        public void OrganizationGroupEditSavesNamedFieldsAndAudit()
        {
            var groups = new OrganizationGroupRepository(Repo<OrganizationGroup>());
            var group = new OrganizationGroup { Name = "Staff", RangeFrom = 1, RangeTo = 10 };
            groups.Add(group);

            // This Audit sets no ModificationDate, and only ModifiedBy and the string value are
            // checked afterwards.
            groups.Edit(new OrganizationGroup { OrganizationGroupCode = group.OrganizationGroupCode, Name = "Managers", RangeFrom = 11, RangeTo = 20,
                Audit = new CreateModifyModel { ModifiedBy = 3, ModificationDateHijri = "1447/07/13" } });

            var saved = Assert.Single(groups.GetAll());
            Assert.Equal(("Managers", 11, 20), (saved.Name, saved.RangeFrom, saved.RangeTo));
            Assert.Equal((3, "1447/07/13"), (saved.Audit.ModifiedBy, saved.Audit.ModificationDateHijri));
        }

        [Fact]
        public void StructuresAndGroups()
        {
            var structures = new OrganizationStructureRepository(Repo<OrganizationStructure>());
            var groups = new OrganizationGroupRepository(Repo<OrganizationGroup>());
            var links = new OrganizationStructureAndGroupsRepository(Repo<OrganizationStructureAndGroups>());
            var s1 = Node(1, 0);
            var s2 = Node(2, 0);
            structures.AddRange(new List<OrganizationStructure> { s1, s2 });
            var g1 = new OrganizationGroup { Name = "Staff" };
            var g2 = new OrganizationGroup { Name = "Managers" };
            groups.Add(g1);
            groups.Add(g2);
            // Both ids are read after AddRange, which the test relies on to have filled them in.
            int id1 = s1.OrganizationStructureId, id2 = s2.OrganizationStructureId;
            links.AddRange(new List<OrganizationStructureAndGroups>
            {
                new OrganizationStructureAndGroups { OrganizationStructureId = id1, OrganizationGroupCode = g1.OrganizationGroupCode },
                new OrganizationStructureAndGroups { OrganizationStructureId = id1, OrganizationGroupCode = g2.OrganizationGroupCode },
                new OrganizationStructureAndGroups { OrganizationStructureId = id2, OrganizationGroupCode = g1.OrganizationGroupCode }
            });

            // Structure id1 is linked to both groups, so it has two rows; g1 is linked to both
            // structures.
            Assert.Equal(2, links.GetAll(id1).Count);
            Assert.Equal(new[] { id1, id2 }, links.GetOrganizationStructureIdz(g1.OrganizationGroupCode).OrderBy(p => p));
            Assert.Equal(new[] { g1.OrganizationGroupCode, g2.OrganizationGroupCode }, links.GetGroupsIdz(id1).OrderBy(p => p));
            // RemoveRange by structure id deletes every link of id1 and leaves the single link of
            // id2.
            links.RemoveRange(id1);
            Assert.Equal(id2, Assert.Single(links.GetAll()).OrganizationStructureId);
            // Removal by a single key is expected to throw NotSupportedException for these link
            // rows.
            Assert.Throws<NotSupportedException>(() => links.Remove(1));
        }
    }
}
