/*
 * Checks the basic-data repositories against a fresh SQLite database for each test, each
 * repository wrapping a generic repository made by Repo over the test's one shared context. Each
 * test adds rows, reads the keys back off the added objects, then asserts the filtered reads,
 * edits and removals. Because the generic repository clears tracking after every save and find, an
 * edit with a new object that carries an existing key still works after the same row was read or
 * added in that context.
 */
using System.Collections.Generic;
using System.Linq;
using Domain.BasicData.DomainModels;
using Domain.BasicData.Repositories;
using Xunit;

namespace Domain.BasicData.Tests
{
    public class BasicDataRepositoryTests : DatabaseTest
    {
        [Fact]
        public void CountriesAndCities()
        {
            // Both repositories share one context through Repo, so the cities added below can
            // refer to countries added just before.
            var countries = new CountryRepository(Repo<Country>());
            var cities = new CityRepository(Repo<City>());
            var egypt = new Country { Name = "Egypt" };
            var spain = new Country { Name = "Spain" };
            countries.Add(egypt);
            countries.Add(spain);
            // CountryCode is read only after Add, which the test relies on to have filled in the
            // key of the inserted row; read before Add it would still hold the default.
            var cairo = new City { Name = "Cairo", CountryCode = egypt.CountryCode };
            cities.Add(cairo);
            cities.Add(new City { Name = "Giza", CountryCode = egypt.CountryCode });
            cities.Add(new City { Name = "Madrid", CountryCode = spain.CountryCode });

            // edited with a new object after the same row was added and read through the same context
            Assert.Equal("Egypt", countries.GetById(egypt.CountryCode).Name);
            // The new object carries only the key and a name, and the asserts below expect the new
            // name through both the country list and each city's loaded Country.
            countries.Edit(new Country { CountryCode = egypt.CountryCode, Name = "Misr" });
            // Removal goes by key alone, here the code filled in by Cairo's Add, and it leaves
            // Giza as Egypt's only city.
            cities.Remove(cairo.CityCode);

            // The result is indexed below, so it is a list, and each city's Country is expected to
            // be loaded with the edited name.
            var egyptCities = cities.GetAllCitiesByCountryCode(egypt.CountryCode);
            Assert.Equal("Giza", Assert.Single(egyptCities).Name);
            Assert.Equal("Misr", egyptCities[0].Country.Name);
            // GetAll with a country code filters to that country; the overload without one returns
            // every city with its Country loaded, so Giza gives Misr and Madrid gives Spain.
            Assert.Equal(new[] { "Giza" }, cities.GetAll(egypt.CountryCode).Select(p => p.Name));
            Assert.Equal(new[] { "Misr", "Spain" }, cities.GetAll().Select(p => p.Country.Name).OrderBy(p => p));
            Assert.Equal(new[] { "Misr", "Spain" }, countries.GetAll().Select(p => p.Name).OrderBy(p => p));
        }

        [Fact]
        public void ConditionCategoriesAndConditions()
        {
            var categories = new ConditionCategoryRepository(Repo<ConditionCategory>());
            var conditions = new ConditionRepository(Repo<Condition>());
            var health = new ConditionCategory { Name = "Health" };
            var skills = new ConditionCategory { Name = "Skills" };
            // Languages is added but never asked for, so the filter by codes below must leave it
            // out.
            categories.Add(new ConditionCategory { Name = "Languages" });
            categories.Add(health);
            categories.Add(skills);
            var fit = new Condition { Name = "Fit", ConditioncategoryCode = health.ConditioncategoryCode };
            var driving = new Condition { Name = "Driving", ConditioncategoryCode = skills.ConditioncategoryCode };
            conditions.Add(fit);
            conditions.Add(driving);

            Assert.Equal(new[] { "Health", "Skills" },
                categories.GetByconditionCategoryCodes(new List<int> { health.ConditioncategoryCode, skills.ConditioncategoryCode }).Select(p => p.Name).OrderBy(p => p));
            var healthConditions = conditions.GetAllConditionsByCategoryCode(health.ConditioncategoryCode);
            Assert.Equal("Fit", Assert.Single(healthConditions).Name);
            Assert.Equal("Health", healthConditions[0].ConditionCategory.Name);
            // Condition codes go in and category codes come out: the code of Driving yields the
            // code of Skills.
            Assert.Equal(new List<int> { skills.ConditioncategoryCode }, conditions.GetByConditionCategoryIdz(new List<int> { driving.ConditionCode }));
        }

        [Fact]
        public void LocationsAccessGivesTheOpenOnesAsked()
        {
            var locations = new LocationRepository(Repo<Location>());
            // Location codes are given here, not generated, so the asserts can name them directly.
            locations.Add(new Location { LocationCode = 1, Name = "Cairo", Closed = false });
            locations.Add(new Location { LocationCode = 2, Name = "Luxor", Closed = true });
            locations.Add(new Location { LocationCode = 3, Name = "Aswan", Closed = false });

            // Codes 1 and 2 are asked for, 2 is closed and 3 is not asked for, so only location 1
            // comes back.
            Assert.Equal(1, Assert.Single(locations.GetLocationsAccess(new List<int> { 1, 2 })).LocationCode);
            // GetById still returns the closed location, so the open check belongs to
            // GetLocationsAccess alone.
            Assert.Equal("Luxor", locations.GetById(2).Name);
        }

        [Fact]
        public void DivisionsDepartmentsAndSections()
        {
            var divisions = new DivisionRepository(Repo<Division>());
            var departments = new DepartmentRepository(Repo<Department>());
            var sections = new SectionRepository(Repo<Section>());
            // Division, department and section codes are strings, and each child names its parent
            // by that string.
            divisions.Add(new Division { DivisionCode = "1", Name = "Operations" });
            divisions.Add(new Division { DivisionCode = "2", Name = "Finance" });
            departments.Add(new Department { DepartmentCode = "10", DivisionCode = "1", Name = "Rooms" });
            departments.Add(new Department { DepartmentCode = "11", DivisionCode = "1", Name = "Kitchen" });
            departments.Add(new Department { DepartmentCode = "20", DivisionCode = "2", Name = "Payroll" });
            sections.Add(new Section { SectionCode = "100", DepartmentCode = "10", Name = "Cleaning" });
            sections.Add(new Section { SectionCode = "101", DepartmentCode = "10", Name = "Laundry" });

            Assert.Equal(new[] { "10", "11" }, departments.GetAll("1").Select(p => p.DepartmentCode).OrderBy(p => p));
            Assert.Equal(new[] { "100", "101" }, sections.GetAll("10").Select(p => p.SectionCode).OrderBy(p => p));
            // the int form of a string code
            Assert.Equal("Rooms", departments.GetById(10).Name);
            // Removal also takes the int form, and afterwards only section 101 stays under
            // department 10.
            sections.Remove(100);
            Assert.Equal("101", Assert.Single(sections.GetAll("10")).SectionCode);
            Assert.Equal(2, divisions.GetAll().Count);
        }

        [Fact]
        public void PositionsAndTheirConditions()
        {
            var positions = new PositionRepository(Repo<Position>());
            var positionConditions = new PositionConditionRepository(Repo<PositionCondition>());
            // Chef's JobCategory is inserted along with the position, and its key, read off chef
            // at 210, puts Cook in the same category.
            var chef = new Position { PositionCode = "1", Name = "Chef", Budget = 2, JobCategory = new JobCategory { Name = "Kitchen" } };
            positions.Add(chef);
            positions.Add(new Position { PositionCode = "2", Name = "Cook", Arabic_Name = "Tabbakh", Budget = 5, JobCategoryCode = chef.JobCategoryCode });
            positions.Add(new Position { PositionCode = "3", Name = "Clerk", JobCategory = new JobCategory { Name = "Office" } });
            var fit = new Condition { Name = "Fit", ConditionCategory = new ConditionCategory { Name = "Health" } };
            // The Condition and its ConditionCategory are inserted along with the link row, so
            // fit.ConditionCode is set once Add returns.
            positionConditions.Add(new PositionCondition { PositionCode = "1", Condition = fit, IsMandatory = true });

            // JobCategoryCode is nullable, hence Value; the two matching positions are sorted by
            // code, so Chef comes before Cook.
            var jobs = positions.GetJobsByCategory(chef.JobCategoryCode.Value).OrderBy(p => p.PositionCode).ToList();
            Assert.Equal(new[] { "Chef", "Cook" }, jobs.Select(p => p.Name));
            Assert.Equal("Tabbakh", jobs[1].Arabic_Name);
            // Budgets 2 and 5 come back null while Arabic_Name does not, so GetJobsByCategory is
            // expected to fill only some columns.
            Assert.All(jobs, p => Assert.Null(p.Budget));
            Assert.Equal(new[] { "Kitchen", "Kitchen", "Office" }, positions.GetAll().Select(p => p.JobCategory.Name).OrderBy(p => p));
            Assert.Equal("Chef", positions.GetById("1").Name);
            Assert.Equal(new List<int> { fit.ConditionCode }, positionConditions.GetConditionCodeList("1"));
            Assert.Equal(new List<int> { fit.ConditionCode }, positionConditions.GetConditionCategoryForPosition("1"));
            Assert.Equal("Fit", Assert.Single(positionConditions.GetAll()).Condition.Name);
            // Position 2 has no conditions, and the result is expected to be an empty list, not
            // null.
            Assert.Empty(positionConditions.GetConditionCodeList("2"));
        }

        [Fact]
        public void EmployeesByOrganizationStructureCode()
        {
            var employees = new EmployeeRepository(Repo<Employee>());
            // The third employee gets no structure code, yet GetAll below still counts all three
            // rows.
            employees.Add(new Employee { EmployeeCode = 1, Name = "Ali", OrganizationStructureCode = 5 });
            employees.Add(new Employee { EmployeeCode = 2, Name = "Mona", OrganizationStructureCode = 6 });
            employees.Add(new Employee { EmployeeCode = 3, Name = "Omar" });

            Assert.Equal("Ali", Assert.Single(employees.GetEmployeeByOrganizationStructureCode(new List<int> { 5 })).Name);
            Assert.Equal(3, employees.GetAll().Count);
        }
    }
}
