/*
 * Scripts the SQL that Entity Framework 6 would run for EntitiesMigrationsConfiguration, using a
 * MigratorScriptingDecorator, and checks that chosen statements appear in the expected order. The
 * upward test scripts against the database the fixture names "Up". The downward test first creates
 * a history table in "Down" that lists migration_3 and migration_43, so the migrator treats both
 * as applied and scripts Down steps. AssertInOrder finds each statement's line and compares the
 * positions.
 */
using System;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.History;
using System.Data.Entity.Migrations.Infrastructure;
using System.Data.SqlClient;
using System.Linq;
using Gartetix.GartetixX.Data;
using Xunit;

namespace Gartetix.Tests
{
    /// <summary>
    /// Scripts GartetixXData's migrations with Entity Framework 6's migrator, which reads the
    /// applied migrations from a database on the SQL Server stand-in.
    /// </summary>
    public class MigrationTests : IClassFixture<SqlServerFixture>
    {
        private readonly SqlServerFixture _sqlServer;

        public MigrationTests(SqlServerFixture aSqlServer)
        {
            _sqlServer = aSqlServer;
        }

        /// <summary>
        /// With a null source, ScriptUpdate starts from the migration that the target database's
        /// history marks as current. A target older than that yields Down operations. The provider
        /// name selects SQL Server's SQL generator.
        /// </summary>
        private static string Script(string aConnectionString, string aTargetMigration)
        {
            var lConfiguration = new EntitiesMigrationsConfiguration { TargetDatabase = new DbConnectionInfo(aConnectionString, "System.Data.SqlClient") };
            return new MigratorScriptingDecorator(new DbMigrator(lConfiguration)).ScriptUpdate(null, aTargetMigration);
        }

        /// <summary>
        /// Asserts that aScript holds a line for each of aOperations, in their order.
        /// </summary>
        private static void AssertInOrder(string aScript, params string[] aOperations)
        {
            // Removing a trailing '\r' lets scripts with either line ending compare the same.
            var lLines = aScript.Split('\n').Select(s => s.TrimEnd('\r')).ToList();
            // A line matches when it equals the operation or starts with the operation and a
            // space. So "ALTER TABLE [dbo].[tReports] ADD [PmcTo2nd]" matches the full statement
            // with its column type, but not a column named "[PmcTo2nd2]". FindIndex gives the
            // first match, or -1 if there is none.
            var lPositions = aOperations.Select(o => lLines.FindIndex(s => s == o || s.StartsWith(o + " "))).ToArray();
            // Presence is checked first, because a missing -1 would sort to the front and make the
            // order check misleading.
            Assert.All(lPositions, s => Assert.NotEqual(-1, s));
            // The positions must already be ascending: {3, 7, 5} sorts to {3, 5, 7} and fails.
            Assert.Equal(lPositions.OrderBy(s => s), lPositions);
        }

        [Fact]
        public void ScriptsUpToMigration43InMigrationOrder()
        {
            var lScript = Script(_sqlServer.ConnectionString("Up"), "migration_43");

            AssertInOrder(lScript, "CREATE TABLE [dbo].[vcoopMember]", "CREATE TABLE [dbo].[tblSite]", "ALTER TABLE [dbo].[tReports] ADD [PmcTo2nd]",
                "CREATE TABLE [dbo].[LessonFallbackLicense]", "ALTER TABLE [dbo].[CounterMasters] ALTER COLUMN [Code]");
        }

        [Fact]
        public void ScriptsMigrationsDownInReverseOrder()
        {
            var lConnectionString = _sqlServer.ConnectionString("Down");
            // The history rows carry this configuration's context key and each migration's decoded
            // Target model, so the migrator counts them as its own applied migrations.
            using (var lHistory = new HistoryContext(new SqlConnection(lConnectionString), "dbo"))
            {
                lHistory.Database.Create();
                foreach (IMigrationMetadata lMigration in new IMigrationMetadata[] { new migration_3(), new migration_43() })
                {
                    lHistory.History.Add(new HistoryRow { MigrationId = lMigration.Id, ContextKey = typeof(EntitiesMigrationsConfiguration).ToString(), Model = Convert.FromBase64String(lMigration.Target), ProductVersion = "6.4.4" });
                }
                lHistory.SaveChanges();
            }

            // History names migration_43 as current, so this script runs downward, and its
            // statements are expected in the reverse of the upward test's order.
            var lScript = Script(lConnectionString, "migration_3");

            AssertInOrder(lScript, "ALTER TABLE [dbo].[CounterMasters] ALTER COLUMN [Code]", "DROP TABLE [dbo].[LessonFallbackLicense]",
                "ALTER TABLE [dbo].[tReports] DROP COLUMN [PmcTo2nd]", "DROP TABLE [dbo].[tblSite]");
            // The downward script to migration_3 must leave this table untouched.
            Assert.DoesNotContain("[vcoopMember]", lScript);
            // migration_3's Down drops only the table that its Up creates.
            var lInitialScript = Script(lConnectionString, DbMigrator.InitialDatabase);
            AssertInOrder(lInitialScript, "DROP TABLE [dbo].[tblSite]", "DROP TABLE [dbo].[vcoopMember]");
            Assert.DoesNotContain("[dbo].[Employee]", lInitialScript);
        }
    }
}
