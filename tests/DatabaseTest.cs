/*
 * Gives each test its own in-memory SQLite database and one context, which every repository from
 * Repo shares; xUnit calls Dispose after each test, closing the context before its connection.
 */
using System;
using Domain.BasicData;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using SSTArchitectureBase.Domain.Repositories;

namespace Domain.BasicData.Tests
{
    // A fresh in-memory SQLite database for each test, kept open while the test runs.
    public abstract class DatabaseTest : IDisposable
    {
        private readonly SqliteConnection _connection = new SqliteConnection("Data Source=:memory:");
        private readonly BasicDataContext _context;

        protected DatabaseTest()
        {
            // The connection must stay open before and while the context uses it, since the
            // in-memory database lives only as long as it does.
            _connection.Open();
            _context = new BasicDataContext(new DbContextOptionsBuilder<BasicDataContext>().UseSqlite(_connection).Options);
            _context.Database.EnsureCreated();
        }

        protected IRepository<T> Repo<T>() where T : class
        {
            return new Repository<T>(_context);
        }

        public void Dispose()
        {
            _context.Dispose();
            _connection.Dispose();
        }
    }
}
