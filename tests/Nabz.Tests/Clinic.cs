/*
 * Gives every test its own clinic database and the means to drive the program against it. Start
 * makes a new temporary folder, points the process-wide DataDirectory at it and runs the program's
 * start, which creates and upgrades the database there. Seed then fills that database with fixed
 * rows. Open, Scalar and Insert reach the same file through Folder, which each Start replaces.
 * Answer must be called before any step that opens a modal dialog, because that dialog blocks the
 * calling thread until a queued result closes it.
 */
extern alias nabz;
using System;
using System.Collections.Generic;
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
        /// <summary>
        /// Static, and tied to DataDirectory, which is data of the whole AppDomain, so tests must
        /// run one at a time as the assembly attribute above requires; each Start overwrites it.
        /// </summary>
        public static string Folder;

        public static string File => Path.Combine(Folder, "NabzData.mdb");

        /// <summary>Points |DataDirectory| at a new folder and runs the start there.</summary>
        public static void Start()
        {
            // A GUID in the folder name keeps each start from finding an earlier test's database.
            Folder = Path.Combine(Path.GetTempPath(), "nabz-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            // Set before the program's start so its |DataDirectory| connection strings resolve to
            // this folder.
            AppDomain.CurrentDomain.SetData("DataDirectory", Folder);
            // The first upgrade shows ChekForTblImplantDetailsLong's message box.
            Answer(DialogResult.OK);
            // Runs after the answer is queued, because the message box blocks this call until the
            // timer closes it.
            nabz::Nabz.Program.Start();
        }

        /// <summary>
        /// The clinic, and two patients with two visits each: invoices, services, drugs and
        /// payments on every visit, so that a wrong filter shows.
        /// </summary>
        public static void Seed()
        {
            // Seeding always begins from a new database, so ids start at 1: patients 1 and 2,
            // visits 1 to 4 and drugs 1 to 3, as the rest of the tests expect.
            Start();
            Insert("INSERT INTO TblMatab (MatabName, MatabServices, MatabAddress, DrName) VALUES ('مطب نبض', 'قلب و عروق', 'تهران، خیابان آزادی', 'دکتر احمدی')");
            // Only the first patient gets a photo, the 8 by 6 image from Photo.
            Insert("INSERT INTO TblPatient (PatientName, PatientImageDb) VALUES ('علی رضایی', ?)", Photo());
            Insert("INSERT INTO TblPatient (PatientName) VALUES ('مریم کاظمی')");
            Insert("INSERT INTO TblDrugs (DrugName) VALUES ('Aspirin'), ('Atorvastatin'), ('Metoprolol')");
            string[] dates = { "1405/09/01", "1405/09/10", "1405/08/01", "1405/08/20" };
            // Each row holds amount, paid and discount for one visit, and the balance is the
            // amount minus both: visit 1 gives 500000 - 300000 - 50000 = 150000, and visit 3 gives
            // 900000 - 1000 - 0 = 899000.
            int[,] factors = { { 500000, 300000, 50000 }, { 200000, 200000, 0 }, { 900000, 1000, 0 }, { 70000, 0, 0 } };
            string[] services = { "ویزیت", "اکو", "نوار قلب", "تست ورزش" };
            for (int v = 0; v < 4; v++)
            {
                // v / 2 + 1 gives visits 1 and 2 to patient 1, and visits 3 and 4 to patient 2.
                Insert("INSERT INTO TblVisit (FkPatientID, VisitDate) VALUES (?, ?)", v / 2 + 1, dates[v]);
                Insert("INSERT INTO TblFactor (FDesc, FMablagh, FDadeh, FTakhfif, FMandeh, FkVisitId) VALUES (?, ?, ?, ?, ?, ?)",
                    "فاکتور " + (v + 1), factors[v, 0], factors[v, 1], factors[v, 2], factors[v, 0] - factors[v, 1] - factors[v, 2], v + 1);
                // Fees run 100000, 200000, 300000 and 400000 for visits 1 to 4.
                Insert("INSERT INTO TblVisitService (FkVisitID, ServiceName, ServiceFeeVis, ServiceDescVis) VALUES (?, ?, ?, ?)",
                    v + 1, services[v], (v + 1) * 100000, "شرح " + (v + 1));
                // v % 3 + 1 picks drugs 1, 2, 3, 1, so visits 1 and 4 share the first drug; counts
                // are 10, 20, 30 and 40.
                Insert("INSERT INTO TblVisitDrug (FkVisitID, FkDrugID, DrugCount, DrugDastoor) VALUES (?, ?, ?, ?)",
                    v + 1, v % 3 + 1, (v + 1) * 10, "روزی " + (v + 1) + " عدد");
                // Each payment is the visit's paid amount plus 1234567: visit 1 gives 300000 +
                // 1234567 = 1534567.
                Insert("INSERT INTO TblPayment (FkVisitID, PayDate, PayType, PayDesc, PayAmount) VALUES (?, ?, 'نقد', '', ?)",
                    v + 1, dates[v], factors[v, 1] + 1234567);
            }
            // Runs after all inserts, so whatever it loads sees the seeded rows.
            nabz::Nabz.Program.LoadPublicVar();
        }

        public static byte[] Photo()
        {
            using (var bitmap = new System.Drawing.Bitmap(8, 6))
            using (var stream = new MemoryStream())
            {
                bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Each call opens a new connection, which the caller owns and must dispose.
        /// </summary>
        public static SqliteConnection Open()
        {
            var connection = new SqliteConnection("Data Source=" + File);
            connection.Open();
            return connection;
        }

        /// <summary>
        /// SQLite integers come back as long, which is why the tests expect values such as 1L.
        /// </summary>
        public static object Scalar(string sql, params object[] values)
        {
            using (var connection = Open())
                return Command(connection, sql, values).ExecuteScalar();
        }

        public static long Insert(string sql, params object[] values)
        {
            // Both commands must share this connection, because last_insert_rowid only reports the
            // last insert made on the same connection.
            using (var connection = Open())
            {
                Command(connection, sql, values).ExecuteNonQuery();
                return (long)Command(connection, "SELECT last_insert_rowid()", new object[0]).ExecuteScalar();
            }
        }

        static SqliteCommand Command(SqliteConnection connection, string sql, object[] values)
        {
            // The ? placeholders are bound by position, so values must follow the order in which
            // the placeholders appear in the SQL.
            var command = new SqliteCommand(sql, connection);
            foreach (object value in values)
                command.Parameters.Add(new SqliteParameter { Value = value });
            return command;
        }

        /// <summary>Opens the screen as the start does, with these arguments.</summary>
        public static Form Show(params string[] args)
        {
            // Builds the form as the program does from command-line style arguments; in every call
            // here, args[0] names the screen.
            Form form = nabz::Nabz.Program.CreateForm(args);
            form.Show();
            return form;
        }

        /// <summary>What the form's report viewer shows.</summary>
        public static string Report(Control form)
        {
            // Searches the control tree depth first, and the first ReportViewer found wins; null
            // means the form has none.
            foreach (Control control in form.Controls)
            {
                if (control is Microsoft.Reporting.WinForms.ReportViewer)
                    return control.Controls[0].Text;
                string text = Report(control);
                if (text != null)
                    return text;
            }
            return null;
        }

        /// <summary>
        /// Answers the modal dialogs that open on this thread, in turn, with the given results,
        /// showing each to <paramref name="seen"/> first.
        /// </summary>
        public static void Answer(Action<Form> seen, params DialogResult[] results)
        {
            var queue = new Queue<DialogResult>(results);
            // Remembers dialogs already answered, so a dialog still listed in OpenForms on a later
            // tick, before it has closed, is not given a second result.
            var answered = new HashSet<Form>();
            // A Windows Forms timer ticks on this thread only while a message loop runs, and a
            // modal dialog's own loop supplies one.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    // At most one dialog is answered per tick; a dialog opened from another one is
                    // found on a later tick.
                    if (form.Modal && answered.Add(form))
                    {
                        seen?.Invoke(form);
                        form.DialogResult = queue.Dequeue();
                        // Once the queue empties the timer stops, leaving later dialogs
                        // unanswered, so each call must list exactly the dialogs it expects.
                        if (queue.Count == 0)
                            timer.Stop();
                        return;
                    }
                }
            };
            timer.Start();
        }

        public static void Answer(params DialogResult[] results)
        {
            Answer(null, results);
        }

        /// <summary>The control of that name on the form.</summary>
        public static T Find<T>(Form form, string name) where T : Control
        {
            // Searches all nested children. A missing name throws on [0], and a control of another
            // type fails the cast.
            return (T)form.Controls.Find(name, true)[0];
        }
    }
}
