/*
 * Reads four groups of records from the database into lists of model objects, one static method
 * per group. Each method gets a connection from Controller.CreateDatabaseConnection and builds an
 * OleDb or SqlClient command that matches the connection's runtime type. It runs a SELECT and
 * copies each row, column by column, into a new model object through Controller's GetTable*
 * helpers. Three methods read the main table and its _Sx table in one INNER JOIN and get one entry
 * per matching pair. The Felder method runs two queries on the same command instead and attaches
 * each translation to its parent entry by ID. Every method writes a console message, rethrows any
 * error, and closes its connection in a finally block.
 */
using System.Data.OleDb;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data;
using System.Collections.Generic;
using System;
using System.Linq;

namespace IxteVio
{
  /// <summary>
  /// Holds only static list readers and keeps no fields, so calls do not depend on each other
  /// through this class.
  /// </summary>
  class ControllerGartetix7
  {
    /// <summary>
    /// Returns one BBLEvw_Verwaltung_Model per row of the join between BBLEvw_Verwaltung and
    /// BBLEvw_Verwaltung_Sx, or an empty list when the join yields no rows. Because the join is
    /// INNER, a main row with no translation row is left out. A main row with three matching
    /// translation rows produces three entries that share the same LEvw_ID and main-table values
    /// and differ only in the columns that come from the translation table.
    /// </summary>
    public static List<BBLEvw_Verwaltung_Model> Get_BBLEvw_Verwaltung_List()
    {
      // Collects the entries in the order the reader delivers them; it stays empty if the query
      // returns no rows.
      var items = new List<BBLEvw_Verwaltung_Model>();
      string lMainTable, lTranslationsTable, lStrForSQLCmd;
      lMainTable = "BBLEvw_Verwaltung";
      lTranslationsTable = "BBLEvw_Verwaltung_Sx";
      // All four readers in this class call the factory with these same two arguments.
      var lConnection = Controller.CreateDatabaseConnection(0, aUsePG_AW_BBTable: true);
      // The SQL text is built only from the two constant table names, since the method takes no
      // parameters. The join pairs rows by key: a BBLEvw_Verwaltung row with LEvw_ID 7 is matched
      // with every BBLEvw_Verwaltung_Sx row whose LEvw_IDs is 7.
      lStrForSQLCmd = "SELECT " + lMainTable + ".*, " + lTranslationsTable + ".* FROM (" + lMainTable + " INNER JOIN " + lTranslationsTable + " ON " + lMainTable + ".LEvw_ID = " + lTranslationsTable + ".LEvw_IDs)";
      DbCommand lSQLCmd = null;
      // Chooses the provider-specific command class from the connection's runtime type, so the
      // same mapping code serves both an OleDb and a SqlClient database through the common
      // DbCommand base.
      if (lConnection is OleDbConnection)
        lSQLCmd = new OleDbCommand() { Connection = (OleDbConnection)lConnection };
      else if (lConnection is SqlConnection)
        lSQLCmd = new SqlCommand() { Connection = (SqlConnection)lConnection };
      // Opens the connection only if the factory did not return it open already. This step runs
      // before the try, so the finally block's Close covers query execution and row mapping, not
      // the opening itself.
      if (lSQLCmd.Connection.State != ConnectionState.Open) lSQLCmd.Connection.Open();
      try
      {
        lSQLCmd.CommandText = lStrForSQLCmd;
        // The reader is forward-only: each Read moves to the next row and returns false after the
        // last one, which ends the loop.
        DbDataReader lReader = lSQLCmd.ExecuteReader();
        while (lReader.Read())
        {
          var lCurEntry = new BBLEvw_Verwaltung_Model();
          // Every column is looked up by name, so the column order produced by the .* selections
          // does not matter. The last argument is passed as the default value, as the named
          // aDefaultValue in the date reads shows, with 0, empty string, 0.0 or DateTime.MinValue
          // chosen to match the helper's type.
          lCurEntry.LEvw_ID = Controller.GetTableInt(lReader, "LEvw_ID", 0);
          lCurEntry.LEvw_Zuo1 = Controller.GetTableInt(lReader, "LEvw_Zuo1", 0);
          lCurEntry.LEvw_Zuo2 = Controller.GetTableInt(lReader, "LEvw_Zuo2", 0);
          lCurEntry.LEvw_Zuo3 = Controller.GetTableInt(lReader, "LEvw_Zuo3", 0);
          lCurEntry.LEvw_Code = Controller.GetTableString(lReader, "LEvw_Code", "");
          lCurEntry.LEvw_Erst_Firma = Controller.GetTableString(lReader, "LEvw_Erst_Firma", "");
          lCurEntry.LEvw_Erst_Person = Controller.GetTableString(lReader, "LEvw_Erst_Person", "");
          // Date columns all pass DateTime.MinValue as their default, here and in the three date
          // pairs further down.
          lCurEntry.LEvw_Erst_Datum = Controller.GetTableDateTime(lReader, "LEvw_Erst_Datum", aDefaultValue: DateTime.MinValue);
          lCurEntry.LEvw_cr_U_Nr = Controller.GetTableInt(lReader, "LEvw_cr_U_Nr", 0);
          lCurEntry.LEvw_cr_U_P = Controller.GetTableString(lReader, "LEvw_cr_U_P", "");
          lCurEntry.LEvw_cr_U_F = Controller.GetTableString(lReader, "LEvw_cr_U_F", "");
          lCurEntry.LEvw_cr_U_D = Controller.GetTableDateTime(lReader, "LEvw_cr_U_D", aDefaultValue: DateTime.MinValue);
          lCurEntry.LEvw_op_rw = Controller.GetTableInt(lReader, "LEvw_op_rw", 0);
          lCurEntry.LEvw_op_rw_UN = Controller.GetTableInt(lReader, "LEvw_op_rw_UN", 0);
          lCurEntry.LEvw_op_rw_DL = Controller.GetTableInt(lReader, "LEvw_op_rw_DL", 0);
          lCurEntry.LEvw_op_rw_T = Controller.GetTableInt(lReader, "LEvw_op_rw_T", 0);
          lCurEntry.LEvw_Loeschflag = Controller.GetTableInt(lReader, "LEvw_Loeschflag", 0);
          lCurEntry.LEvw_op_ro = Controller.GetTableInt(lReader, "LEvw_op_ro", 0);
          lCurEntry.LEvw_op_ro_D = Controller.GetTableDateTime(lReader, "LEvw_op_ro_D", aDefaultValue: DateTime.MinValue);
          lCurEntry.LEvw_i01 = Controller.GetTableInt(lReader, "LEvw_i01", 0);
          lCurEntry.LEvw_i02 = Controller.GetTableInt(lReader, "LEvw_i02", 0);
          lCurEntry.LEvw_i03 = Controller.GetTableInt(lReader, "LEvw_i03", 0);
          lCurEntry.LEvw_i04 = Controller.GetTableInt(lReader, "LEvw_i04", 0);
          // The column is read as an int first and then cast to Gartetix7TemplateFields. A C# enum
          // cast does not check the value, so a number with no named member is kept as it is.
          lCurEntry.LEvw_i05 = (Gartetix7TemplateFields)Controller.GetTableInt(lReader, "LEvw_i05", 0);
          lCurEntry.LEvw_i06 = Controller.GetTableInt(lReader, "LEvw_i06", 0);
          lCurEntry.LEvw_i07 = Controller.GetTableInt(lReader, "LEvw_i07", 0);
          lCurEntry.LEvw_i08 = Controller.GetTableInt(lReader, "LEvw_i08", 0);
          lCurEntry.LEvw_i09 = Controller.GetTableInt(lReader, "LEvw_i09", 0);
          lCurEntry.LEvw_i10 = Controller.GetTableInt(lReader, "LEvw_i10", 0);
          lCurEntry.LEvw_i11 = Controller.GetTableInt(lReader, "LEvw_i11", 0);
          lCurEntry.LEvw_i12 = Controller.GetTableInt(lReader, "LEvw_i12", 0);
          lCurEntry.LEvw_i13 = Controller.GetTableInt(lReader, "LEvw_i13", 0);
          lCurEntry.LEvw_i14 = Controller.GetTableInt(lReader, "LEvw_i14", 0);
          lCurEntry.LEvw_i15 = Controller.GetTableInt(lReader, "LEvw_i15", 0);
          lCurEntry.LEvw_i16 = Controller.GetTableInt(lReader, "LEvw_i16", 0);
          lCurEntry.LEvw_i17 = Controller.GetTableInt(lReader, "LEvw_i17", 0);
          lCurEntry.LEvw_i18 = Controller.GetTableInt(lReader, "LEvw_i18", 0);
          lCurEntry.LEvw_i19 = Controller.GetTableInt(lReader, "LEvw_i19", 0);
          lCurEntry.LEvw_i20 = Controller.GetTableInt(lReader, "LEvw_i20", 0);
          // The t, x30 and d columns are read in interleaved order, but because each read goes by
          // name, this order has no effect on the result.
          lCurEntry.LEvw_t01 = Controller.GetTableDateTime(lReader, "LEvw_t01", aDefaultValue: DateTime.MinValue);
          lCurEntry.LEvw_x30_01 = Controller.GetTableString(lReader, "LEvw_x30_01", "");
          lCurEntry.LEvw_t02 = Controller.GetTableDateTime(lReader, "LEvw_t02", aDefaultValue: DateTime.MinValue);
          lCurEntry.LEvw_x30_02 = Controller.GetTableString(lReader, "LEvw_x30_02", "");
          lCurEntry.LEvw_t03 = Controller.GetTableDateTime(lReader, "LEvw_t03", aDefaultValue: DateTime.MinValue);
          lCurEntry.LEvw_x30_03 = Controller.GetTableString(lReader, "LEvw_x30_03", "");
          lCurEntry.LEvw_d01 = Controller.GetTableDouble(lReader, "LEvw_d01", 0.0);
          lCurEntry.LEvw_d02 = Controller.GetTableDouble(lReader, "LEvw_d02", 0.0);
          lCurEntry.LEvw_d03 = Controller.GetTableDouble(lReader, "LEvw_d03", 0.0);
          lCurEntry.LEvw_d04 = Controller.GetTableDouble(lReader, "LEvw_d04", 0.0);
          lCurEntry.LEvw_d05 = Controller.GetTableDouble(lReader, "LEvw_d05", 0.0);
          lCurEntry.LEvw_d06 = Controller.GetTableDouble(lReader, "LEvw_d06", 0.0);
          lCurEntry.LEvw_d07 = Controller.GetTableDouble(lReader, "LEvw_d07", 0.0);
          lCurEntry.LEvw_d08 = Controller.GetTableDouble(lReader, "LEvw_d08", 0.0);
          lCurEntry.LEvw_d09 = Controller.GetTableDouble(lReader, "LEvw_d09", 0.0);
          lCurEntry.LEvw_d10 = Controller.GetTableDouble(lReader, "LEvw_d10", 0.0);
          lCurEntry.LEvw_d11 = Controller.GetTableDouble(lReader, "LEvw_d11", 0.0);
          lCurEntry.LEvw_d12 = Controller.GetTableDouble(lReader, "LEvw_d12", 0.0);
          lCurEntry.LEvw_d13 = Controller.GetTableDouble(lReader, "LEvw_d13", 0.0);
          lCurEntry.LEvw_d14 = Controller.GetTableDouble(lReader, "LEvw_d14", 0.0);
          lCurEntry.LEvw_d15 = Controller.GetTableDouble(lReader, "LEvw_d15", 0.0);
          lCurEntry.LEvw_x100_1 = Controller.GetTableString(lReader, "LEvw_x100_1", "");
          lCurEntry.LEvw_Sprache = Controller.GetTableInt(lReader, "LEvw_Sprache", 0);
          lCurEntry.LEvw_Bezeichnung = Controller.GetTableString(lReader, "LEvw_Bezeichnung", "");
          lCurEntry.LEvw_Beschreibung = Controller.GetTableString(lReader, "LEvw_Beschreibung", "");
          // The entry is added only after every column has been read, so an exception in any
          // helper keeps that row out of the list and leaves the method through the catch below.
          items.Add(lCurEntry);
        }
        lReader.Close();
      }
      catch (Exception)
      { 
        // The message names the table, and the bare throw rethrows the original exception with its
        // stack trace, so the caller sees the failure and never gets a partial list.
        Console.WriteLine("Error reading BBLEvw_Verwaltung!");
        throw;
      }
      finally { lConnection.Close(); }
      // Reached only when no exception occurred. The query has no ORDER BY, so the order of the
      // entries is whatever the database returns.
      return items;
    }

    /// <summary>
    /// Returns one BBLEih_Inhalt_Model per row of BBLEih_Inhalt joined with BBLEih_Inhalt_Sx,
    /// following the same connect, query, map and close sequence as Get_BBLEvw_Verwaltung_List.
    /// Main rows without a translation row are missing from the result, and a main row with several
    /// translation rows appears once for each of them.
    /// </summary>
    public static List<BBLEih_Inhalt_Model> Get_BBLEih_Inhalt_List()
    {
      // Stays empty when the join finds no pairs.
      var items = new List<BBLEih_Inhalt_Model>();
      string lMainTable, lTranslationsTable, lStrForSQLCmd;
      lMainTable = "BBLEih_Inhalt";
      lTranslationsTable = "BBLEih_Inhalt_Sx";
      // Uses the same factory call as the other readers, so this list comes from the same source
      // as BBLEvw_Verwaltung.
      var lConnection = Controller.CreateDatabaseConnection(0, aUsePG_AW_BBTable: true);
      // Pairs rows on LEih_ID = LEih_IDs: a BBLEih_Inhalt row with LEih_ID 12 joins every
      // BBLEih_Inhalt_Sx row whose LEih_IDs is 12.
      lStrForSQLCmd = "SELECT " + lMainTable + ".*, " + lTranslationsTable + ".* FROM (" + lMainTable + " INNER JOIN " + lTranslationsTable + " ON " + lMainTable + ".LEih_ID = " + lTranslationsTable + ".LEih_IDs)";
      DbCommand lSQLCmd = null;
      // Uses the same provider switch as the first reader, so this method handles the same
      // connection types.
      if (lConnection is OleDbConnection)
        lSQLCmd = new OleDbCommand() { Connection = (OleDbConnection)lConnection };
      else if (lConnection is SqlConnection)
        lSQLCmd = new SqlCommand() { Connection = (SqlConnection)lConnection };
      // Opens the connection before the try, as in the first reader.
      if (lSQLCmd.Connection.State != ConnectionState.Open) lSQLCmd.Connection.Open();
      try
      {
        lSQLCmd.CommandText = lStrForSQLCmd;
        // Reads the joined rows one at a time until Read returns false.
        DbDataReader lReader = lSQLCmd.ExecuteReader();
        while (lReader.Read())
        {
          var lCurEntry = new BBLEih_Inhalt_Model();
          // Each assignment reads one column by name with a type-specific helper and a default of
          // matching type.
          lCurEntry.LEih_ID = Controller.GetTableInt(lReader, "LEih_ID", 0);
          lCurEntry.LEih_vw_ID = Controller.GetTableInt(lReader, "LEih_vw_ID", 0);
          lCurEntry.LEih_Zuo1 = Controller.GetTableInt(lReader, "LEih_Zuo1", 0);
          lCurEntry.LEih_Zuo2 = Controller.GetTableInt(lReader, "LEih_Zuo2", 0);
          lCurEntry.LEih_Zuo3 = Controller.GetTableInt(lReader, "LEih_Zuo3", 0);
          lCurEntry.LEih_ZuoNr = Controller.GetTableInt(lReader, "LEih_ZuoNr", 0);
          lCurEntry.LEih_Schriftart = Controller.GetTableString(lReader, "LEih_Schriftart", "");
          lCurEntry.LEih_i01 = Controller.GetTableInt(lReader, "LEih_i01", 0);
          lCurEntry.LEih_i02 = Controller.GetTableInt(lReader, "LEih_i02", 0);
          lCurEntry.LEih_i03 = Controller.GetTableInt(lReader, "LEih_i03", 0);
          lCurEntry.LEih_i04 = Controller.GetTableInt(lReader, "LEih_i04", 0);
          lCurEntry.LEih_i05 = (Gartetix7TemplateFields)Controller.GetTableInt(lReader, "LEih_i05", 0);
          lCurEntry.LEih_i06 = Controller.GetTableInt(lReader, "LEih_i06", 0);
          lCurEntry.LEih_i07 = Controller.GetTableInt(lReader, "LEih_i07", 0);
          lCurEntry.LEih_i08 = Controller.GetTableInt(lReader, "LEih_i08", 0);
          lCurEntry.LEih_i09 = Controller.GetTableInt(lReader, "LEih_i09", 0);
          lCurEntry.LEih_i10 = Controller.GetTableInt(lReader, "LEih_i10", 0);
          // The fifteen d columns go through GetTableDouble with 0.0 as the default.
          lCurEntry.LEih_d01 = Controller.GetTableDouble(lReader, "LEih_d01", 0.0);
          lCurEntry.LEih_d02 = Controller.GetTableDouble(lReader, "LEih_d02", 0.0);
          lCurEntry.LEih_d03 = Controller.GetTableDouble(lReader, "LEih_d03", 0.0);
          lCurEntry.LEih_d04 = Controller.GetTableDouble(lReader, "LEih_d04", 0.0);
          lCurEntry.LEih_d05 = Controller.GetTableDouble(lReader, "LEih_d05", 0.0);
          lCurEntry.LEih_d06 = Controller.GetTableDouble(lReader, "LEih_d06", 0.0);
          lCurEntry.LEih_d07 = Controller.GetTableDouble(lReader, "LEih_d07", 0.0);
          lCurEntry.LEih_d08 = Controller.GetTableDouble(lReader, "LEih_d08", 0.0);
          lCurEntry.LEih_d09 = Controller.GetTableDouble(lReader, "LEih_d09", 0.0);
          lCurEntry.LEih_d10 = Controller.GetTableDouble(lReader, "LEih_d10", 0.0);
          lCurEntry.LEih_d11 = Controller.GetTableDouble(lReader, "LEih_d11", 0.0);
          lCurEntry.LEih_d12 = Controller.GetTableDouble(lReader, "LEih_d12", 0.0);
          lCurEntry.LEih_d13 = Controller.GetTableDouble(lReader, "LEih_d13", 0.0);
          lCurEntry.LEih_d14 = Controller.GetTableDouble(lReader, "LEih_d14", 0.0);
          lCurEntry.LEih_d15 = Controller.GetTableDouble(lReader, "LEih_d15", 0.0);
          // The x30 and s255 text columns use the empty string as their default, the same as every
          // other string read in this file.
          lCurEntry.LEih_x30_1 = Controller.GetTableString(lReader, "LEih_x30_1", "");
          lCurEntry.LEih_x30_2 = Controller.GetTableString(lReader, "LEih_x30_2", "");
          lCurEntry.LEih_x30_3 = Controller.GetTableString(lReader, "LEih_x30_3", "");
          lCurEntry.LEih_Sprache = Controller.GetTableInt(lReader, "LEih_Sprache", 0);
          lCurEntry.LEih_s255_01 = Controller.GetTableString(lReader, "LEih_s255_01", "");
          lCurEntry.LEih_sM_01 = Controller.GetTableString(lReader, "LEih_sM_01", "");
          lCurEntry.LEih_sM_02 = Controller.GetTableString(lReader, "LEih_sM_02", "");
          // The entry is appended only once all of its columns have been read without an
          // exception.
          items.Add(lCurEntry);
        }
        // Closes the reader on the success path, before the finally closes the connection.
        lReader.Close();
      }
      catch (Exception)
      {
        // Console.Write, unlike the WriteLine in the first reader, adds no newline, so later
        // console output continues on the same line. The exception is then rethrown unchanged.
        Console.Write("Error reading BBLEih_Inhalt!");
        throw;
      }
      finally { lConnection.Close(); }
      // Holds one entry per joined row, in the order the database returned them.
      return items;
    }
    
    /// <summary>
    /// Returns one BBDBiD_Datenblock per row of BBDBiD_Datenblock joined with BBDBiD_Datenblock_Sx,
    /// using the same connect, query, map and close sequence as the two readers above. As with
    /// them, the INNER JOIN drops untranslated main rows and repeats a main row once for each of
    /// its translation rows.
    /// </summary>
    public static List<BBDBiD_Datenblock> Get_BBDBiD_Datenblock_List()
    {
      var items = new List<BBDBiD_Datenblock>();
      string lMainTable, lTranslationsTable, lStrForSQLCmd;
      lMainTable = "BBDBiD_Datenblock";
      lTranslationsTable = "BBDBiD_Datenblock_Sx";
      var lConnection = Controller.CreateDatabaseConnection(0, aUsePG_AW_BBTable: true);
      // Pairs rows on DBiD_ID = DBiD_IDs. For example, two _Sx rows with DBiD_IDs 3 give two list
      // entries whose DBiD_ID is 3.
      lStrForSQLCmd = "SELECT " + lMainTable + ".*, " + lTranslationsTable + ".* FROM (" + lMainTable + " INNER JOIN " + lTranslationsTable + " ON " + lMainTable + ".DBiD_ID = " + lTranslationsTable + ".DBiD_IDs)";
      DbCommand lSQLCmd = null;
      // Uses the same provider switch as the readers above.
      if (lConnection is OleDbConnection)
        lSQLCmd = new OleDbCommand() { Connection = (OleDbConnection)lConnection };
      else if (lConnection is SqlConnection)
        lSQLCmd = new SqlCommand() { Connection = (SqlConnection)lConnection };
      // Opens the connection if needed, before the try.
      if (lSQLCmd.Connection.State != ConnectionState.Open) lSQLCmd.Connection.Open();
      try
      {
        lSQLCmd.CommandText = lStrForSQLCmd;
        // Each Read call makes the next joined row current until the result set is exhausted.
        DbDataReader lReader = lSQLCmd.ExecuteReader();
        while (lReader.Read())
        {
          var lCurEntry = new BBDBiD_Datenblock();
          lCurEntry.DBiD_ID = Controller.GetTableInt(lReader, "DBiD_ID", 0);
          // DBiD_FID and, further down, DBiD_DBev_FID are read through GetTableDouble, while the
          // other ID columns go through GetTableInt. Any change to these columns' types must keep
          // the helper and the model property in step.
          lCurEntry.DBiD_FID = Controller.GetTableDouble(lReader, "DBiD_FID", 0);
          lCurEntry.DBiD_Code = Controller.GetTableString(lReader, "DBiD_Code", "");
          lCurEntry.DBiD_Code_AW = Controller.GetTableString(lReader, "DBiD_Code_AW", "");
          lCurEntry.DBiD_var = Controller.GetTableInt(lReader, "DBiD_var", 0);
          lCurEntry.DBiD_vers = Controller.GetTableInt(lReader, "DBiD_vers", 0);
          lCurEntry.DBiD_spr = Controller.GetTableInt(lReader, "DBiD_spr", 0);
          lCurEntry.DBiD_SprNr = Controller.GetTableInt(lReader, "DBiD_SprNr", 0);
          lCurEntry.DBiD_user = Controller.GetTableInt(lReader, "DBiD_user", 0);
          lCurEntry.DBiD_sort = Controller.GetTableInt(lReader, "DBiD_sort", 0);
          lCurEntry.DBiD_Art = Controller.GetTableInt(lReader, "DBiD_Art", 0);
          lCurEntry.DBiD_i01 = Controller.GetTableInt(lReader, "DBiD_i01", 0);
          lCurEntry.DBiD_i02 = Controller.GetTableInt(lReader, "DBiD_i02", 0);
          lCurEntry.DBiD_i03 = Controller.GetTableInt(lReader, "DBiD_i03", 0);
          lCurEntry.DBiD_i04 = Controller.GetTableInt(lReader, "DBiD_i04", 0);
          lCurEntry.DBiD_i05 = Controller.GetTableInt(lReader, "DBiD_i05", 0);
          lCurEntry.DBiD_i06 = Controller.GetTableInt(lReader, "DBiD_i06", 0);
          lCurEntry.DBiD_i07 = Controller.GetTableInt(lReader, "DBiD_i07", 0);
          lCurEntry.DBiD_i08 = Controller.GetTableInt(lReader, "DBiD_i08", 0);
          lCurEntry.DBiD_i09 = Controller.GetTableInt(lReader, "DBiD_i09", 0);
          lCurEntry.DBiD_i10 = Controller.GetTableInt(lReader, "DBiD_i10", 0);
          lCurEntry.DBiD_i11 = Controller.GetTableInt(lReader, "DBiD_i11", 0);
          lCurEntry.DBiD_i12 = Controller.GetTableInt(lReader, "DBiD_i12", 0);
          lCurEntry.DBiD_i13 = Controller.GetTableInt(lReader, "DBiD_i13", 0);
          lCurEntry.DBiD_i14 = Controller.GetTableInt(lReader, "DBiD_i14", 0);
          lCurEntry.DBiD_i15 = Controller.GetTableInt(lReader, "DBiD_i15", 0);
          lCurEntry.DBiD_i16 = Controller.GetTableInt(lReader, "DBiD_i16", 0);
          lCurEntry.DBiD_i17 = Controller.GetTableInt(lReader, "DBiD_i17", 0);
          lCurEntry.DBiD_i18 = Controller.GetTableInt(lReader, "DBiD_i18", 0);
          lCurEntry.DBiD_i19 = Controller.GetTableInt(lReader, "DBiD_i19", 0);
          lCurEntry.DBiD_i20 = Controller.GetTableInt(lReader, "DBiD_i20", 0);
          lCurEntry.DBiD_i21 = Controller.GetTableInt(lReader, "DBiD_i21", 0);
          lCurEntry.DBiD_i22 = Controller.GetTableInt(lReader, "DBiD_i22", 0);
          lCurEntry.DBiD_i23 = Controller.GetTableInt(lReader, "DBiD_i23", 0);
          lCurEntry.DBiD_i24 = Controller.GetTableInt(lReader, "DBiD_i24", 0);
          lCurEntry.DBiD_i25 = Controller.GetTableInt(lReader, "DBiD_i25", 0);
          lCurEntry.DBiD_i26 = Controller.GetTableInt(lReader, "DBiD_i26", 0);
          lCurEntry.DBiD_i27 = Controller.GetTableInt(lReader, "DBiD_i27", 0);
          lCurEntry.DBiD_i28 = Controller.GetTableInt(lReader, "DBiD_i28", 0);
          lCurEntry.DBiD_i29 = Controller.GetTableInt(lReader, "DBiD_i29", 0);
          lCurEntry.DBiD_i30 = Controller.GetTableInt(lReader, "DBiD_i30", 0);
          // The s01 to s15 columns are read with GetTableFloat and the L01 to L10 columns with
          // GetTableInt, so each group's model properties receive that helper's result type.
          lCurEntry.DBiD_s01 = Controller.GetTableFloat(lReader, "DBiD_s01", 0);
          lCurEntry.DBiD_s02 = Controller.GetTableFloat(lReader, "DBiD_s02", 0);
          lCurEntry.DBiD_s03 = Controller.GetTableFloat(lReader, "DBiD_s03", 0);
          lCurEntry.DBiD_s04 = Controller.GetTableFloat(lReader, "DBiD_s04", 0);
          lCurEntry.DBiD_s05 = Controller.GetTableFloat(lReader, "DBiD_s05", 0);
          lCurEntry.DBiD_s06 = Controller.GetTableFloat(lReader, "DBiD_s06", 0);
          lCurEntry.DBiD_s07 = Controller.GetTableFloat(lReader, "DBiD_s07", 0);
          lCurEntry.DBiD_s08 = Controller.GetTableFloat(lReader, "DBiD_s08", 0);
          lCurEntry.DBiD_s09 = Controller.GetTableFloat(lReader, "DBiD_s09", 0);
          lCurEntry.DBiD_s10 = Controller.GetTableFloat(lReader, "DBiD_s10", 0);
          lCurEntry.DBiD_s11 = Controller.GetTableFloat(lReader, "DBiD_s11", 0);
          lCurEntry.DBiD_s12 = Controller.GetTableFloat(lReader, "DBiD_s12", 0);
          lCurEntry.DBiD_s13 = Controller.GetTableFloat(lReader, "DBiD_s13", 0);
          lCurEntry.DBiD_s14 = Controller.GetTableFloat(lReader, "DBiD_s14", 0);
          lCurEntry.DBiD_s15 = Controller.GetTableFloat(lReader, "DBiD_s15", 0);
          lCurEntry.DBiD_L01 = Controller.GetTableInt(lReader, "DBiD_L01", 0);
          lCurEntry.DBiD_L02 = Controller.GetTableInt(lReader, "DBiD_L02", 0);
          lCurEntry.DBiD_L03 = Controller.GetTableInt(lReader, "DBiD_L03", 0);
          lCurEntry.DBiD_L04 = Controller.GetTableInt(lReader, "DBiD_L04", 0);
          lCurEntry.DBiD_L05 = Controller.GetTableInt(lReader, "DBiD_L05", 0);
          lCurEntry.DBiD_L06 = Controller.GetTableInt(lReader, "DBiD_L06", 0);
          lCurEntry.DBiD_L07 = Controller.GetTableInt(lReader, "DBiD_L07", 0);
          lCurEntry.DBiD_L08 = Controller.GetTableInt(lReader, "DBiD_L08", 0);
          lCurEntry.DBiD_L09 = Controller.GetTableInt(lReader, "DBiD_L09", 0);
          lCurEntry.DBiD_L10 = Controller.GetTableInt(lReader, "DBiD_L10", 0);
          // The d columns use GetTableDouble with an integer literal 0 as the default, which C#
          // converts implicitly to double.
          lCurEntry.DBiD_d01 = Controller.GetTableDouble(lReader, "DBiD_d01", 0);
          lCurEntry.DBiD_d02 = Controller.GetTableDouble(lReader, "DBiD_d02", 0);
          lCurEntry.DBiD_d03 = Controller.GetTableDouble(lReader, "DBiD_d03", 0);
          // All three t columns fall back to DateTime.MinValue, as in the other readers.
          lCurEntry.DBiD_t01 = Controller.GetTableDateTime(lReader, "DBiD_t01", aDefaultValue: DateTime.MinValue);
          lCurEntry.DBiD_t02 = Controller.GetTableDateTime(lReader, "DBiD_t02", aDefaultValue: DateTime.MinValue);
          lCurEntry.DBiD_t03 = Controller.GetTableDateTime(lReader, "DBiD_t03", aDefaultValue: DateTime.MinValue);
          // The x30 and x32 text columns alternate in pairs; each is read by name with an
          // empty-string default.
          lCurEntry.DBiD_x30_1 = Controller.GetTableString(lReader, "DBiD_x30_1", "");
          lCurEntry.DBiD_x32_1 = Controller.GetTableString(lReader, "DBiD_x32_1", "");
          lCurEntry.DBiD_x30_2 = Controller.GetTableString(lReader, "DBiD_x30_2", "");
          lCurEntry.DBiD_x32_2 = Controller.GetTableString(lReader, "DBiD_x32_2", "");
          lCurEntry.DBiD_x30_3 = Controller.GetTableString(lReader, "DBiD_x30_3", "");
          lCurEntry.DBiD_x32_3 = Controller.GetTableString(lReader, "DBiD_x32_3", "");
          lCurEntry.DBiD_Flag = Controller.GetTableInt(lReader, "DBiD_Flag", 0);
          lCurEntry.DBiD_DBev_ID = Controller.GetTableInt(lReader, "DBiD_DBev_ID", 0);
          lCurEntry.DBiD_DBev_FID = Controller.GetTableDouble(lReader, "DBiD_DBev_FID", 0);
          lCurEntry.DBiD_Sprache = Controller.GetTableInt(lReader, "DBiD_Sprache", 0);
          lCurEntry.DBiD_KurzBez = Controller.GetTableString(lReader, "DBiD_KurzBez", "");
          lCurEntry.DBiD_Bez = Controller.GetTableString(lReader, "DBiD_Bez", "");
          lCurEntry.DBiD_Beschr = Controller.GetTableString(lReader, "DBiD_Beschr", "");
          // The entry is appended only after all of its columns have been read.
          items.Add(lCurEntry);
        }
        // Closes the reader on the success path only; the finally handles the connection.
        lReader.Close();
      }
      catch (Exception)
      {
        // Writes the table name without a newline and rethrows the original exception.
        Console.Write("Error reading BBDBiD_Datenblock!");
        throw;
      }
      finally { lConnection.Close(); }
      // Returns the joined rows in database order, since the query sets no ORDER BY.
      return items;
    }
    
    /// <summary>
    /// Unlike the three joined readers, this method loads BBDBiDf_Felder and BBDBiDf_Felder_Sx with
    /// two separate queries and nests each translation under its parent entry. The returned list
    /// therefore has exactly one entry per main-table row, including rows that have no translation
    /// at all.
    /// </summary>
    public static List<BBDBiDf_Felder> Get_BBDBiDf_Felder_List()
    {
      var items = new List<BBDBiDf_Felder>();
      string lMainTable, lTranslationsTable, lStrForSQLCmd;
      lMainTable = "BBDBiDf_Felder";
      // This name is used only by the second query further down; the first query does not
      // reference it.
      lTranslationsTable = "BBDBiDf_Felder_Sx";
      var lConnection = Controller.CreateDatabaseConnection(0, aUsePG_AW_BBTable: true);
      // A plain SELECT with no join, so main rows are neither dropped nor repeated because of
      // their translations.
      lStrForSQLCmd = "SELECT * FROM " + lMainTable;
      DbCommand lSQLCmd = null;
      if (lConnection is OleDbConnection)
        lSQLCmd = new OleDbCommand() { Connection = (OleDbConnection)lConnection };
      else if (lConnection is SqlConnection)
        lSQLCmd = new SqlCommand() { Connection = (SqlConnection)lConnection };
      // The connection is opened once and serves both queries in this method.
      if (lSQLCmd.Connection.State != ConnectionState.Open) lSQLCmd.Connection.Open();
      try
      {
        lSQLCmd.CommandText = lStrForSQLCmd;
        // The first reader covers only the main table.
        DbDataReader lReader = lSQLCmd.ExecuteReader();
        while (lReader.Read())
        {
          var lCurEntry = new BBDBiDf_Felder();
          lCurEntry.DBiDf_ID = Controller.GetTableInt(lReader, "DBiDf_ID", 0);
          lCurEntry.DBiDf_DBiD_ID = Controller.GetTableInt(lReader, "DBiDf_DBiD_ID", 0);
          // DBiDf_DBiD_FID is read through GetTableInt, like the other ID columns of this table.
          lCurEntry.DBiDf_DBiD_FID = Controller.GetTableInt(lReader, "DBiDf_DBiD_FID", 0);
          lCurEntry.DBiDf_Nr = Controller.GetTableInt(lReader, "DBiDf_Nr", 0);
          lCurEntry.DBiDf_changed = Controller.GetTableInt(lReader, "DBiDf_changed", 0);
          lCurEntry.DBiDf_Flag = Controller.GetTableInt(lReader, "DBiDf_Flag", 0);
          // The fifty i columns all default to 0 when read through GetTableInt.
          lCurEntry.DBiDf_i01 = Controller.GetTableInt(lReader, "DBiDf_i01", 0);
          lCurEntry.DBiDf_i02 = Controller.GetTableInt(lReader, "DBiDf_i02", 0);
          lCurEntry.DBiDf_i03 = Controller.GetTableInt(lReader, "DBiDf_i03", 0);
          lCurEntry.DBiDf_i04 = Controller.GetTableInt(lReader, "DBiDf_i04", 0);
          lCurEntry.DBiDf_i05 = Controller.GetTableInt(lReader, "DBiDf_i05", 0);
          lCurEntry.DBiDf_i06 = Controller.GetTableInt(lReader, "DBiDf_i06", 0);
          lCurEntry.DBiDf_i07 = Controller.GetTableInt(lReader, "DBiDf_i07", 0);
          lCurEntry.DBiDf_i08 = Controller.GetTableInt(lReader, "DBiDf_i08", 0);
          lCurEntry.DBiDf_i09 = Controller.GetTableInt(lReader, "DBiDf_i09", 0);
          lCurEntry.DBiDf_i10 = Controller.GetTableInt(lReader, "DBiDf_i10", 0);
          lCurEntry.DBiDf_i11 = Controller.GetTableInt(lReader, "DBiDf_i11", 0);
          lCurEntry.DBiDf_i12 = Controller.GetTableInt(lReader, "DBiDf_i12", 0);
          lCurEntry.DBiDf_i13 = Controller.GetTableInt(lReader, "DBiDf_i13", 0);
          lCurEntry.DBiDf_i14 = Controller.GetTableInt(lReader, "DBiDf_i14", 0);
          lCurEntry.DBiDf_i15 = Controller.GetTableInt(lReader, "DBiDf_i15", 0);
          lCurEntry.DBiDf_i16 = Controller.GetTableInt(lReader, "DBiDf_i16", 0);
          lCurEntry.DBiDf_i17 = Controller.GetTableInt(lReader, "DBiDf_i17", 0);
          lCurEntry.DBiDf_i18 = Controller.GetTableInt(lReader, "DBiDf_i18", 0);
          lCurEntry.DBiDf_i19 = Controller.GetTableInt(lReader, "DBiDf_i19", 0);
          lCurEntry.DBiDf_i20 = Controller.GetTableInt(lReader, "DBiDf_i20", 0);
          lCurEntry.DBiDf_i21 = Controller.GetTableInt(lReader, "DBiDf_i21", 0);
          lCurEntry.DBiDf_i22 = Controller.GetTableInt(lReader, "DBiDf_i22", 0);
          lCurEntry.DBiDf_i23 = Controller.GetTableInt(lReader, "DBiDf_i23", 0);
          lCurEntry.DBiDf_i24 = Controller.GetTableInt(lReader, "DBiDf_i24", 0);
          lCurEntry.DBiDf_i25 = Controller.GetTableInt(lReader, "DBiDf_i25", 0);
          lCurEntry.DBiDf_i26 = Controller.GetTableInt(lReader, "DBiDf_i26", 0);
          lCurEntry.DBiDf_i27 = Controller.GetTableInt(lReader, "DBiDf_i27", 0);
          lCurEntry.DBiDf_i28 = Controller.GetTableInt(lReader, "DBiDf_i28", 0);
          lCurEntry.DBiDf_i29 = Controller.GetTableInt(lReader, "DBiDf_i29", 0);
          lCurEntry.DBiDf_i30 = Controller.GetTableInt(lReader, "DBiDf_i30", 0);
          lCurEntry.DBiDf_i31 = Controller.GetTableInt(lReader, "DBiDf_i31", 0);
          lCurEntry.DBiDf_i32 = Controller.GetTableInt(lReader, "DBiDf_i32", 0);
          lCurEntry.DBiDf_i33 = Controller.GetTableInt(lReader, "DBiDf_i33", 0);
          lCurEntry.DBiDf_i34 = Controller.GetTableInt(lReader, "DBiDf_i34", 0);
          lCurEntry.DBiDf_i35 = Controller.GetTableInt(lReader, "DBiDf_i35", 0);
          lCurEntry.DBiDf_i36 = Controller.GetTableInt(lReader, "DBiDf_i36", 0);
          lCurEntry.DBiDf_i37 = Controller.GetTableInt(lReader, "DBiDf_i37", 0);
          lCurEntry.DBiDf_i38 = Controller.GetTableInt(lReader, "DBiDf_i38", 0);
          lCurEntry.DBiDf_i39 = Controller.GetTableInt(lReader, "DBiDf_i39", 0);
          lCurEntry.DBiDf_i40 = Controller.GetTableInt(lReader, "DBiDf_i40", 0);
          lCurEntry.DBiDf_i41 = Controller.GetTableInt(lReader, "DBiDf_i41", 0);
          lCurEntry.DBiDf_i42 = Controller.GetTableInt(lReader, "DBiDf_i42", 0);
          lCurEntry.DBiDf_i43 = Controller.GetTableInt(lReader, "DBiDf_i43", 0);
          lCurEntry.DBiDf_i44 = Controller.GetTableInt(lReader, "DBiDf_i44", 0);
          lCurEntry.DBiDf_i45 = Controller.GetTableInt(lReader, "DBiDf_i45", 0);
          lCurEntry.DBiDf_i46 = Controller.GetTableInt(lReader, "DBiDf_i46", 0);
          lCurEntry.DBiDf_i47 = Controller.GetTableInt(lReader, "DBiDf_i47", 0);
          lCurEntry.DBiDf_i48 = Controller.GetTableInt(lReader, "DBiDf_i48", 0);
          lCurEntry.DBiDf_i49 = Controller.GetTableInt(lReader, "DBiDf_i49", 0);
          lCurEntry.DBiDf_i50 = Controller.GetTableInt(lReader, "DBiDf_i50", 0);
          // The s01 to s15 columns are read with GetTableFloat and the L01 to L10 columns with
          // GetTableInt, matching the pattern of the Datenblock reader.
          lCurEntry.DBiDf_s01 = Controller.GetTableFloat(lReader, "DBiDf_s01", 0);
          lCurEntry.DBiDf_s02 = Controller.GetTableFloat(lReader, "DBiDf_s02", 0);
          lCurEntry.DBiDf_s03 = Controller.GetTableFloat(lReader, "DBiDf_s03", 0);
          lCurEntry.DBiDf_s04 = Controller.GetTableFloat(lReader, "DBiDf_s04", 0);
          lCurEntry.DBiDf_s05 = Controller.GetTableFloat(lReader, "DBiDf_s05", 0);
          lCurEntry.DBiDf_s06 = Controller.GetTableFloat(lReader, "DBiDf_s06", 0);
          lCurEntry.DBiDf_s07 = Controller.GetTableFloat(lReader, "DBiDf_s07", 0);
          lCurEntry.DBiDf_s08 = Controller.GetTableFloat(lReader, "DBiDf_s08", 0);
          lCurEntry.DBiDf_s09 = Controller.GetTableFloat(lReader, "DBiDf_s09", 0);
          lCurEntry.DBiDf_s10 = Controller.GetTableFloat(lReader, "DBiDf_s10", 0);
          lCurEntry.DBiDf_s11 = Controller.GetTableFloat(lReader, "DBiDf_s11", 0);
          lCurEntry.DBiDf_s12 = Controller.GetTableFloat(lReader, "DBiDf_s12", 0);
          lCurEntry.DBiDf_s13 = Controller.GetTableFloat(lReader, "DBiDf_s13", 0);
          lCurEntry.DBiDf_s14 = Controller.GetTableFloat(lReader, "DBiDf_s14", 0);
          lCurEntry.DBiDf_s15 = Controller.GetTableFloat(lReader, "DBiDf_s15", 0);
          lCurEntry.DBiDf_L01 = Controller.GetTableInt(lReader, "DBiDf_L01", 0);
          lCurEntry.DBiDf_L02 = Controller.GetTableInt(lReader, "DBiDf_L02", 0);
          lCurEntry.DBiDf_L03 = Controller.GetTableInt(lReader, "DBiDf_L03", 0);
          lCurEntry.DBiDf_L04 = Controller.GetTableInt(lReader, "DBiDf_L04", 0);
          lCurEntry.DBiDf_L05 = Controller.GetTableInt(lReader, "DBiDf_L05", 0);
          lCurEntry.DBiDf_L06 = Controller.GetTableInt(lReader, "DBiDf_L06", 0);
          lCurEntry.DBiDf_L07 = Controller.GetTableInt(lReader, "DBiDf_L07", 0);
          lCurEntry.DBiDf_L08 = Controller.GetTableInt(lReader, "DBiDf_L08", 0);
          lCurEntry.DBiDf_L09 = Controller.GetTableInt(lReader, "DBiDf_L09", 0);
          lCurEntry.DBiDf_L10 = Controller.GetTableInt(lReader, "DBiDf_L10", 0);
          lCurEntry.DBiDf_d01 = Controller.GetTableDouble(lReader, "DBiDf_d01", 0);
          lCurEntry.DBiDf_d02 = Controller.GetTableDouble(lReader, "DBiDf_d02", 0);
          lCurEntry.DBiDf_d03 = Controller.GetTableDouble(lReader, "DBiDf_d03", 0);
          lCurEntry.DBiDf_d04 = Controller.GetTableDouble(lReader, "DBiDf_d04", 0);
          lCurEntry.DBiDf_d05 = Controller.GetTableDouble(lReader, "DBiDf_d05", 0);
          // The ten x30 text columns default to the empty string.
          lCurEntry.DBiDf_x30_01 = Controller.GetTableString(lReader, "DBiDf_x30_01", "");
          lCurEntry.DBiDf_x30_02 = Controller.GetTableString(lReader, "DBiDf_x30_02", "");
          lCurEntry.DBiDf_x30_03 = Controller.GetTableString(lReader, "DBiDf_x30_03", "");
          lCurEntry.DBiDf_x30_04 = Controller.GetTableString(lReader, "DBiDf_x30_04", "");
          lCurEntry.DBiDf_x30_05 = Controller.GetTableString(lReader, "DBiDf_x30_05", "");
          lCurEntry.DBiDf_x30_06 = Controller.GetTableString(lReader, "DBiDf_x30_06", "");
          lCurEntry.DBiDf_x30_07 = Controller.GetTableString(lReader, "DBiDf_x30_07", "");
          lCurEntry.DBiDf_x30_08 = Controller.GetTableString(lReader, "DBiDf_x30_08", "");
          lCurEntry.DBiDf_x30_09 = Controller.GetTableString(lReader, "DBiDf_x30_09", "");
          lCurEntry.DBiDf_x30_10 = Controller.GetTableString(lReader, "DBiDf_x30_10", "");
          // Each main row becomes exactly one entry, with its translation list still unset at this
          // point.
          items.Add(lCurEntry);
        }
        // This reader must be closed before the same command runs the second query: both providers
        // refuse a new ExecuteReader while an earlier reader on that command or connection is
        // still open.
        lReader.Close();

        // Now read the translations:

        lStrForSQLCmd = "SELECT * FROM " + lTranslationsTable;
        // Reuses the same command object and the same open connection; only the command text
        // changes.
        lSQLCmd.CommandText = lStrForSQLCmd;
        // The second reader goes through the translation table row by row.
        lReader = lSQLCmd.ExecuteReader();
        while (lReader.Read())
        {
          // A translation object is built for every _Sx row, whether or not a matching parent
          // entry exists.
          var lTranslation = new BBDBiDf_Felder_Sx();
          lTranslation.DBiDf_IDs = Controller.GetTableInt(lReader, "DBiDf_IDs", 0);
          lTranslation.DBiDf_Sprache = Controller.GetTableInt(lReader, "DBiDf_Sprache", 0);
          lTranslation.DBiDf_s30_1 = Controller.GetTableString(lReader, "DBiDf_s30_1", "");
          lTranslation.DBiDf_s50_1 = Controller.GetTableString(lReader, "DBiDf_s50_1", "");
          lTranslation.DBiDf_s100_1 = Controller.GetTableString(lReader, "DBiDf_s100_1", "");
          lTranslation.DBiDf_sM1 = Controller.GetTableString(lReader, "DBiDf_sM1", "");
          lTranslation.DBiDf_sM2 = Controller.GetTableString(lReader, "DBiDf_sM2", "");

          // FirstOrDefault scans items from the start for each translation row, so the cost is up
          // to items.Count comparisons per row. For example, 500 fields with 3 translations each
          // means 1,500 scans of up to 500 entries. If two main rows share an ID, only the first
          // one receives the translation.
          var lEntry = items.FirstOrDefault(s => s.DBiDf_ID == lTranslation.DBiDf_IDs);
          // A translation whose DBiDf_IDs matches no loaded field is read and then discarded, with
          // no message.
          if (lEntry != null)
          {
            // The list is created on the first translation for an entry, so an entry that gets no
            // translation keeps whatever value the model itself gives BBDBiDf_Felder_s0. Callers
            // must allow for that when they iterate it.
            if (lEntry.BBDBiDf_Felder_s0 == null)
            {
              lEntry.BBDBiDf_Felder_s0 = new List<BBDBiDf_Felder_Sx>();
            }
            // Translations are appended in the order the second query returns them, which is
            // unspecified because the query has no ORDER BY.
            lEntry.BBDBiDf_Felder_s0.Add(lTranslation);
          }
        }
      }
      catch (Exception)
      {
        // An error in either query ends here, so the caller never receives a list whose
        // translations are only partly attached.
        Console.Write("Error reading BBDBiDf_Felder!");
        throw;
      }
      finally { lConnection.Close(); }
      // The caller receives the main entries with their translations already attached.
      return items;
    }
  }
}
