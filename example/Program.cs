/*
 * Opens or creates a SQLite basic-data database, adds one country and two cities through the
 * domain repositories, then prints each city of that country with its country name.
 */
using System;
using Domain.BasicData;
using Domain.BasicData.DomainModels;
using Domain.BasicData.Repositories;
using Microsoft.EntityFrameworkCore;
using SSTArchitectureBase.Domain.Repositories;

namespace Example
{
    public static class Program
    {
        // Usage: dotnet run --project example [sqlite connection string]
        public static void Main(string[] args)
        {
            // With no argument, the database is the file basicdata.db in the working directory.
            var connectionString = args.Length > 0 ? args[0] : "Data Source=basicdata.db";
            var options = new DbContextOptionsBuilder<BasicDataContext>().UseSqlite(connectionString).Options;
            using (var context = new BasicDataContext(options))
            {
                // Creates the schema only when the database does not exist yet; an existing
                // database is left as it is.
                context.Database.EnsureCreated();
                var countryRepository = new CountryRepository(new Repository<Country>(context));
                var cityRepository = new CityRepository(new Repository<City>(context));

                var country = new Country { Name = "Egypt" };
                countryRepository.Add(country);
                // The cities read CountryCode after the country was added, so they link to
                // whatever key the country holds by then.
                cityRepository.Add(new City { Name = "Cairo", CountryCode = country.CountryCode });
                cityRepository.Add(new City { Name = "Alexandria", CountryCode = country.CountryCode });

                foreach (var city in cityRepository.GetAllCitiesByCountryCode(country.CountryCode))
                {
                    Console.WriteLine(city.Name + ", " + city.Country.Name);
                }
            }
        }
    }
}
