/*
 * Describes the basic-data tables to EF Core: which property is each entity's key, which reference
 * and collection pairs form one-to-many links with their foreign keys, and which entities keep an
 * owned Audit in their own rows. The caller supplies the provider and connection through the
 * options. EF Core builds this model once per context type and reuses it, so OnModelCreating does
 * not run again for each new instance.
 */
using Domain.BasicData.DomainModels;
using Microsoft.EntityFrameworkCore;

// ReSharper disable once CheckNamespace
namespace Domain.BasicData
{
    /// <summary>
    /// The schema of the basic-data models. The caller picks the database through the options;
    /// Database.EnsureCreated() makes the tables.
    /// </summary>
    public class BasicDataContext : DbContext
    {
        /// <summary>
        /// Takes typed options so the caller chooses the provider, as the example does with
        /// UseSqlite.
        /// </summary>
        public BasicDataContext(DbContextOptions<BasicDataContext> options) : base(options)
        {
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Keys are set explicitly because most key names, such as CountryCode, do not follow
            // the Id or TypeNameId convention EF Core uses to find keys.
            modelBuilder.Entity<Country>().HasKey(p => p.CountryCode);
            modelBuilder.Entity<City>().HasKey(p => p.CityCode);
            // Each City refers to one Country through CountryCode, and Country.Cities holds the
            // cities whose CountryCode equals that country's key; the same pattern links Condition
            // to ConditionCategory below.
            modelBuilder.Entity<City>().HasOne(p => p.Country).WithMany(p => p.Cities).HasForeignKey(p => p.CountryCode);

            modelBuilder.Entity<ConditionCategory>().HasKey(p => p.ConditioncategoryCode);
            modelBuilder.Entity<Condition>().HasKey(p => p.ConditionCode);
            modelBuilder.Entity<Condition>().HasOne(p => p.ConditionCategory).WithMany(p => p.Conditions).HasForeignKey(p => p.ConditioncategoryCode);

            modelBuilder.Entity<JobCategory>().HasKey(p => p.JobCategoryCode);
            modelBuilder.Entity<Position>().HasKey(p => p.PositionCode);
            modelBuilder.Entity<Position>().HasOne(p => p.JobCategory).WithMany(p => p.Positions).HasForeignKey(p => p.JobCategoryCode);
            // Each PositionCondition row ties one Position, through PositionCode, to one
            // Condition, through ConditionCode, which gives a many-to-many link between them.
            modelBuilder.Entity<PositionCondition>().HasKey(p => p.PositionConditionCode);
            modelBuilder.Entity<PositionCondition>().HasOne(p => p.Positions).WithMany(p => p.PositionCondition).HasForeignKey(p => p.PositionCode);
            modelBuilder.Entity<PositionCondition>().HasOne(p => p.Condition).WithMany(p => p.PositionCondition).HasForeignKey(p => p.ConditionCode);

            // Location and Employee get only a key in this method; no relationship is set for them
            // here.
            modelBuilder.Entity<Location>().HasKey(p => p.LocationCode);
            modelBuilder.Entity<Employee>().HasKey(p => p.EmployeeCode);

            modelBuilder.Entity<Division>().HasKey(p => p.DivisionCode);
            modelBuilder.Entity<Department>().HasKey(p => p.DepartmentCode);
            modelBuilder.Entity<Department>().HasOne(p => p.Division).WithMany(p => p.Departments).HasForeignKey(p => p.DivisionCode);
            modelBuilder.Entity<Section>().HasKey(p => p.SectionCode);
            modelBuilder.Entity<Section>().HasOne(p => p.Department).WithMany(p => p.Sections).HasForeignKey(p => p.DepartmentCode);

            // Audit is stored in its owner's table and always read back, also when all its fields are empty.
            modelBuilder.Entity<OrganizationCategory>().HasKey(p => p.OrganizationCategoryCode);
            modelBuilder.Entity<OrganizationCategory>().OwnsOne(p => p.Audit);
            modelBuilder.Entity<OrganizationCategory>().Navigation(p => p.Audit).IsRequired();
            modelBuilder.Entity<OrganizationGroup>().HasKey(p => p.OrganizationGroupCode);
            modelBuilder.Entity<OrganizationGroup>().OwnsOne(p => p.Audit);
            modelBuilder.Entity<OrganizationGroup>().Navigation(p => p.Audit).IsRequired();
            // OrganizationStructure is keyed by OrganizationStructureId, and its link rows point
            // at it by that Id while they point at groups by OrganizationGroupCode.
            modelBuilder.Entity<OrganizationStructure>().HasKey(p => p.OrganizationStructureId);
            modelBuilder.Entity<OrganizationStructure>().OwnsOne(p => p.Audit);
            modelBuilder.Entity<OrganizationStructure>().Navigation(p => p.Audit).IsRequired();
            modelBuilder.Entity<OrganizationStructure>().HasOne(p => p.OrganizationCategory).WithMany(p => p.OrganizationStructures).HasForeignKey(p => p.OrganizationCategoryCode);
            modelBuilder.Entity<OrganizationStructureAndGroups>().HasKey(p => p.OrganizationStructureAndGroupsCode);
            modelBuilder.Entity<OrganizationStructureAndGroups>().HasOne(p => p.OrganizationStructure).WithMany(p => p.OrganizationStructureAndGroups).HasForeignKey(p => p.OrganizationStructureId);
            modelBuilder.Entity<OrganizationStructureAndGroups>().HasOne(p => p.OrganizationGroup).WithMany(p => p.OrganizationStructureAndGroups).HasForeignKey(p => p.OrganizationGroupCode);

            modelBuilder.Entity<SecurityUser>().HasKey(p => p.SecurityUserCode);
            // Privilege and employee rows each have their own Id key and belong to one
            // SecurityUser through SecurityUserCode.
            modelBuilder.Entity<OrgStructureUserPrivilege>().HasKey(p => p.OrgStructureUserPrivilegeId);
            modelBuilder.Entity<OrgStructureUserPrivilege>().HasOne(p => p.SecurityUser).WithMany(p => p.OrgStructureUserPrivileges).HasForeignKey(p => p.SecurityUserCode);
            modelBuilder.Entity<OrgStructureUserEmployee>().HasKey(p => p.OrgStructureUserEmployeeId);
            modelBuilder.Entity<OrgStructureUserEmployee>().HasOne(p => p.SecurityUser).WithMany(p => p.OrgStructureUserEmployees).HasForeignKey(p => p.SecurityUserCode);
        }
    }
}
