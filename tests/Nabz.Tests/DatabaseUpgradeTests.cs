/*
 * Checks the database that the program's start creates and upgrades. The expected columns must
 * exist, a second start must leave the schema untouched, and column types must keep their values.
 * Statements Access refuses must fail when run through the program's OleDb classes. Schema and
 * Columns read the SQLite catalog directly, and Run executes one statement through OleDb on the
 * same file.
 */
extern alias nabz;
using System;
using System.Collections.Generic;
using Mono.Data.Sqlite;
using Xunit;
using OleDb = nabz::System.Data.OleDb;

namespace Nabz.Tests
{
    public class DatabaseUpgradeTests
    {
        static string Schema()
        {
            var lines = new List<string>();
            // Joins every table's CREATE text, ordered by name, so any added table or column
            // changes the string.
            using (var connection = Clinic.Open())
            using (var reader = new SqliteCommand("SELECT sql FROM sqlite_master WHERE type='table' ORDER BY name", connection).ExecuteReader())
                while (reader.Read())
                    lines.Add(reader.GetString(0));
            return string.Join("\n", lines);
        }

        static List<string> Columns(string table)
        {
            var names = new List<string>();
            using (var connection = Clinic.Open())
            using (var reader = new SqliteCommand("PRAGMA table_info(" + table + ")", connection).ExecuteReader())
                while (reader.Read())
                    names.Add(reader.GetString(1));
            return names;
        }

        [Fact]
        public void StartUpgradesAFreshDatabaseAndASecondRunChangesNothing()
        {
            Clinic.Start();

            Assert.Contains("Conclusion", Columns("TblEcho"));
            Assert.Contains("FKVisitID", Columns("TblEcho"));
            Assert.Contains("SmTDI", Columns("TblEcho1"));
            Assert.Contains("Tapse", Columns("TblEcho1"));
            Assert.Subset(new HashSet<string>(Columns("TblMatab")), new HashSet<string> { "NezamPezeshki", "DrName", "PenLicense" });
            // The upgrade leaves exactly one counter row, starting at 0.
            Assert.Equal(1L, Clinic.Scalar("SELECT COUNT(*) FROM TblMaxVisitID"));
            Assert.Equal(0L, Clinic.Scalar("SELECT MaxVisitID FROM TblMaxVisitID"));

            string before = Schema();
            // Runs the start a second time on the same database; both the schema and the single
            // counter row must stay as they were.
            nabz::Nabz.Program.Start();
            Assert.Equal(before, Schema());
            Assert.Equal(1L, Clinic.Scalar("SELECT COUNT(*) FROM TblMaxVisitID"));
        }

        [Fact]
        public void AccessColumnTypesKeepTheirMeaning()
        {
            Clinic.Start();
            // "string" columns keep text as text, leading zero and all.
            Clinic.Insert("INSERT INTO TblPatient (PatientName, PatientBirthYear, Moaref) VALUES ('a', '05', '09123456789')");
            Assert.Equal("05", Clinic.Scalar("SELECT PatientBirthYear FROM TblPatient"));
            Assert.Equal("09123456789", Clinic.Scalar("SELECT Moaref FROM TblPatient"));
            // AUTOINCREMENT numbers new rows by itself.
            long first = Clinic.Insert("INSERT INTO TblFactor (FDesc) VALUES ('x')");
            long second = Clinic.Insert("INSERT INTO TblFactor (FDesc) VALUES ('y')");
            // Consecutive inserts get consecutive ids, for example 1 then 2 on the fresh table.
            Assert.Equal(first + 1, second);
            // ALTER COLUMN turned the decimal Height into text, keeping what it holds.
            Clinic.Insert("INSERT INTO TblZanan (Height) VALUES ('0170')");
            Assert.Equal("0170", Clinic.Scalar("SELECT Height FROM TblZanan"));
            // BIT DEFAULT True: a new staff row is a user.
            Clinic.Insert("INSERT INTO TblStuff (StuffName) VALUES ('s')");
            Assert.Equal(true, Clinic.Scalar("SELECT IsUser FROM TblStuff"));
        }

        static void Run(string sql)
        {
            // Opens a new connection per statement and closes it in the finally block even when
            // the statement throws, so a failed statement does not leave the file open for the
            // next check.
            var connection = new OleDb.OleDbConnection("Data Source=" + Clinic.File);
            connection.Open();
            try
            {
                new OleDb.OleDbCommand(sql, connection).ExecuteNonQuery();
            }
            finally
            {
                connection.Close();
            }
        }

        [Fact]
        public void WhatAccessRefusesFailsAndAMultiColumnAddIsWhole()
        {
            Clinic.Start();
            // One statement may add several columns at once.
            Run("alter table TblBackupPath add A1 string, A2 Int");
            Assert.Contains("A1", Columns("TblBackupPath"));
            Assert.Contains("A2", Columns("TblBackupPath"));
            // A duplicate column fails, and takes the new column listed before it back with it.
            Assert.ThrowsAny<Exception>(() => Run("alter table TblBackupPath add A3 string, A1 string"));
            Assert.DoesNotContain("A3", Columns("TblBackupPath"));
            // Creating an existing table, altering a missing table and altering a missing column
            // must all throw.
            Assert.ThrowsAny<Exception>(() => Run("CREATE TABLE TblEcho(X int)"));
            Assert.ThrowsAny<Exception>(() => Run("alter table TblMissing add X string"));
            Assert.ThrowsAny<Exception>(() => Run("alter table TblBackupPath ALTER COLUMN Missing string"));
        }
    }
}
