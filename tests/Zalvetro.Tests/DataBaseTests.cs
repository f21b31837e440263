using System;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace Zalvetro.Tests
{
    public class DataBaseTests
    {
        // A missing database is built by running its schema file statement by statement through
        // OLE DB, which takes one statement per command and no comments.
        [Theory]
        [InlineData("zalvetro.sql")]
        [InlineData("db.sql")]
        public void TheShippedSchemaSplitsIntoSingleStatements(string file)
        {
            string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file));
            var statements = Zalvetro.DataBase.DataBase.SchemaStatements(schema);

            Assert.NotEmpty(statements);
            foreach (string sql in statements)
            {
                Assert.Matches(@"^(CREATE TABLE|INSERT INTO) \w+ \(", sql);
                Assert.Single(Regex.Matches(sql, "CREATE TABLE|INSERT INTO|--"));
            }
        }
    }
}
