extern alias nabz;
using System;
using System.IO;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Nabz.Tests
{
    /// <summary>
    /// A fresh clinic database in a folder of its own, made by the program's start, and the
    /// means to read and write it directly.
    /// </summary>
    static class Clinic
    {
        public static string Folder;

        public static string File => Path.Combine(Folder, "NabzData.mdb");

        /// <summary>Points |DataDirectory| at a new folder and runs the start there.</summary>
        public static void Start()
        {
            Folder = Path.Combine(Path.GetTempPath(), "nabz-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            AppDomain.CurrentDomain.SetData("DataDirectory", Folder);
            // The first upgrade shows ChekForTblImplantDetailsLong's message box.
            Answer(DialogResult.OK);
            nabz::Nabz.Program.Start();
        }

        public static SqliteConnection Open()
        {
            var connection = new SqliteConnection("Data Source=" + File);
            connection.Open();
            return connection;
        }

        public static object Scalar(string sql, params object[] values)
        {
            using (var connection = Open())
                return Command(connection, sql, values).ExecuteScalar();
        }

        public static long Insert(string sql, params object[] values)
        {
            using (var connection = Open())
            {
                Command(connection, sql, values).ExecuteNonQuery();
                return (long)Command(connection, "SELECT last_insert_rowid()", new object[0]).ExecuteScalar();
            }
        }

        static SqliteCommand Command(SqliteConnection connection, string sql, object[] values)
        {
            var command = new SqliteCommand(sql, connection);
            foreach (object value in values)
                command.Parameters.Add(new SqliteParameter { Value = value });
            return command;
        }

        /// <summary>
        /// Answers the next modal dialog that opens on this thread with the given result.
        /// </summary>
        public static void Answer(DialogResult result)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.Modal)
                    {
                        timer.Stop();
                        form.DialogResult = result;
                        return;
                    }
                }
            };
            timer.Start();
        }
    }
}
