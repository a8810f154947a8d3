using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.Json;
using IxteVio;
using Microsoft.Data.Sqlite;
using Xunit;

namespace Gartetix.Tests
{
    /// <summary>
    /// Exports legacy templates with the built IxteVio program, against the SQL Server stand-in.
    /// </summary>
    public class IxteVioTests : IClassFixture<SqlServerFixture>
    {
        /// <summary>
        /// One instance is shared by all tests of this class through IClassFixture.
        /// </summary>
        private readonly SqlServerFixture _sqlServer;

        public IxteVioTests(SqlServerFixture aSqlServer)
        {
            _sqlServer = aSqlServer;
        }

        [Fact]
        public void ExportsLegacyTemplatesAsJson()
        {
            using (var lConnection = new SqliteConnection("Data Source=" + Path.Combine(_sqlServer.DataFolder, "Legacy.db") + ";Pooling=False"))
            using (var lCommand = lConnection.CreateCommand())
            {
                lConnection.Open();
                lCommand.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Data", "LegacyTemplates.sql"));
                lCommand.ExecuteNonQuery();
            }
            var lSavePath = Path.Combine(_sqlServer.DataFolder, "out.json");

            // The null argument gives the program no extra environment variables.
            var lOutput = ProgramRunner.Run("IxteVio", null, _sqlServer.ConnectionString("Legacy"), "3", lSavePath);

            Assert.Contains("All Tasks completed", lOutput);
            Assert.DoesNotContain("Password", lOutput);
            var lData = JsonSerializer.Deserialize<LegacyTemplateData>(File.ReadAllText(lSavePath));
            // A main row comes once per translation row; the one without translation is left out.
            var lTemplates = lData.BBLEvw_Verwaltung_List.OrderBy(t => t.LEvw_Sprache).ToList();
            Assert.Equal(new[] { "Teilnehmer", "Participants" }, lTemplates.Select(t => t.LEvw_Bezeichnung));
            Assert.All(lTemplates, t =>
            {
                // The main-row fields are the same for both language rows; only the description
                // differs.
                Assert.Equal(1, t.LEvw_ID);
                Assert.Equal("BB.PROT.DB.TVT.SP.00", t.LEvw_Code);
                Assert.Equal(new DateTime(2021, 3, 4, 5, 6, 7), t.LEvw_Erst_Datum);
                // 1753-01-01 is also what GetTableDateTime returns for NULL, as the last test
                // shows.
                Assert.Equal(new DateTime(1753, 1, 1), t.LEvw_t01);
                Assert.Equal(Gartetix7TemplateFields.EmployeeAbbrevationOrIsResponsible, t.LEvw_i05);
                Assert.Equal(12.5, t.LEvw_d01);
                Assert.Equal("Zweiter Text", t.LEvw_x30_02);
            });
            var lContent = Assert.Single(lData.BBLEih_Inhalt_List);
            Assert.Equal((10, "Arial", Gartetix7TemplateFields.EmployeePosition, 0.75, ""), (lContent.LEih_ID, lContent.LEih_Schriftart, lContent.LEih_i05, lContent.LEih_d02, lContent.LEih_sM_02));
            Assert.Equal(new string('x', 5000), lContent.LEih_sM_01);
            var lBlock = Assert.Single(lData.BBDBiD_Datenblock_List);
            Assert.Equal((20, 4.5, 1.25f, new DateTime(1999, 12, 31, 23, 59, 58), "Datenblock"), (lBlock.DBiD_ID, lBlock.DBiD_FID, lBlock.DBiD_s01, lBlock.DBiD_t01, lBlock.DBiD_Bez));
            // Each field comes once, its translations in BBDBiDf_Felder_s0, null where it has none.
            Assert.Equal(new[] { 30, 31 }, lData.BBDBiDf_Felder_List.Select(f => f.DBiDf_ID));
            // Field 30 has translation rows and field 31 has none, so its list is null rather than
            // empty.
            var lField = lData.BBDBiDf_Felder_List[0];
            Assert.Equal((7, 2.5f, "Feld"), (lField.DBiDf_i50, lField.DBiDf_s15, lField.DBiDf_x30_10));
            Assert.Equal(new[] { "Name", "Name EN" }, lField.BBDBiDf_Felder_s0.OrderBy(s => s.DBiDf_Sprache).Select(s => s.DBiDf_s30_1));
            Assert.Null(lData.BBDBiDf_Felder_List[1].BBDBiDf_Felder_s0);
        }

        [Theory]
        [InlineData("Arguments don't match required length!", "3", false)]
        [InlineData("There was an issue:", "7", true)]
        public void ReportsArgumentsThatGiveNoConnection(string aExpectedMessage, string aConnectionType, bool aWithSavePath)
        {
            var lSavePath = Path.Combine(_sqlServer.DataFolder, "none.json");
            // With aWithSavePath false, Take(2) drops the save path and leaves two arguments. With
            // true, all three go through, but with type "7".
            var lArguments = new[] { _sqlServer.ConnectionString("Legacy"), aConnectionType, lSavePath }.Take(aWithSavePath ? 3 : 2).ToArray();

            var lOutput = ProgramRunner.Run("IxteVio", null, lArguments);

            Assert.Contains(aExpectedMessage, lOutput);
            Assert.DoesNotContain("All Tasks completed", lOutput);
            // Neither failure may write the save file.
            Assert.False(File.Exists(lSavePath));
        }

        [Fact]
        public void GetTableReadersTakeDefaultsWideIntegersAndRejectFractions()
        {
            var lTable = new DataTable();
            lTable.Columns.Add("Null", typeof(object));
            lTable.Columns.Add("Long", typeof(long));
            lTable.Columns.Add("Fraction", typeof(double));
            lTable.Columns.Add("Wide", typeof(decimal));
            // 16777217 is 2^24+1, the first integer a float can't hold exactly, so a read through
            // float would give 16777216. 2147483648 is int.MaxValue + 1.
            lTable.Rows.Add(DBNull.Value, 16777217L, 2.5, 2147483648m);
            var lReader = lTable.CreateDataReader();
            lReader.Read();

            // The DBNull column makes each reader return the default it was given.
            Assert.Equal((5, "d", 1.5, 2.5f), (Controller.GetTableInt(lReader, "Null", 5), Controller.GetTableString(lReader, "Null", "d"), Controller.GetTableDouble(lReader, "Null", 1.5), Controller.GetTableFloat(lReader, "Null", 2.5f)));
            // For DateTime the result is 1753-01-01, not the DateTime.MinValue passed in.
            Assert.Equal(new DateTime(1753, 1, 1), Controller.GetTableDateTime(lReader, "Null", DateTime.MinValue));
            Assert.Equal(16777217, Controller.GetTableInt(lReader, "Long"));
            // Neither a fraction (2.5) nor a decimal beyond int's range is rounded or cut; both
            // throw InvalidCastException.
            Assert.Throws<InvalidCastException>(() => Controller.GetTableInt(lReader, "Fraction"));
            Assert.Throws<InvalidCastException>(() => Controller.GetTableInt(lReader, "Wide"));
        }
    }
}
