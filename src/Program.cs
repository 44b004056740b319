/*
 * Starts the program as a launcher for single screens. Main first runs Start, which creates the
 * database file if it is missing, applies the schema upgrades, and loads the clinic's details and
 * today's date into PublicVar. Only then does CreateForm build the screen named in the arguments,
 * so forms that read PublicVar or the database find them ready. Without arguments, no window is
 * opened and the process ends.
 */
using System;
using System.Data.OleDb;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Nabz.Classes;
using Nabz.Forms;
using Nabz.Forms3;
using Nabz.Forms6_GHalb;

namespace Nabz
{
    /// <summary>
    /// The start: brings the database up to date, reads the clinic's details, then opens the
    /// screen that the first argument names, with that screen's public fields from the arguments
    /// after it.
    /// </summary>
    public static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Start();
            Form form = CreateForm(args);
            if (form != null)
                Application.Run(form);
        }

        public static void Start()
        {
            // LoadPublicVar queries TblMatab, so it runs last, after the schema steps.
            CreateDatabase();
            UpgradeDatabase();
            LoadPublicVar();
        }

        /// <summary>
        /// A missing database file is made as the installed program's empty database, from the
        /// base schema shipped in Data/NabzData.sql.
        /// </summary>
        public static void CreateDatabase()
        {
            var connection = new OleDbConnection(Properties.Settings.Default.NabzDataConnectionString);
            // OleDbConnection.DataSource is the file path from the connection string, so an
            // existing file, however old, is left to UpgradeDatabase.
            if (File.Exists(connection.DataSource))
                return;
            string schema;
            using (var reader = new StreamReader(typeof(Program).Assembly.GetManifestResourceStream("Nabz.Data.NabzData.sql")))
                schema = reader.ReadToEnd();
            connection.Open();
            // The script is cut at every ';', so a script ending in ';' yields a last piece that
            // holds only whitespace.
            foreach (string statement in schema.Split(';'))
            {
                // Whitespace-only pieces, such as that final one, are not sent to the database.
                if (statement.Trim().Length > 0)
                    new OleDbCommand(statement, connection).ExecuteNonQuery();
            }
            connection.Close();
        }

        /// <summary>
        /// Every upgrade, in the order of DataBaseUpdateClass, which is the order their comments
        /// require. Each one that is applied already fails quietly.
        /// </summary>
        public static void UpgradeDatabase()
        {
            // These run on every start, so a new upgrade must be appended after any it depends on
            // and must tolerate an already upgraded database.
            var update = new DataBaseUpdateClass();
            update.ChekForTblMatab();
            update.ChekForAddTirouid();
            update.ChekForTblHesab();
            update.ChekForTblPayment();
            update.ChekForTblHesabRelation();
            update.ChekForTblPatientDetails();
            update.ChekForTblPatientDetails2();
            update.ChekForTblMaxIDVisit();
            update.ChekForTblPatientBirthDay();
            update.ChekForTblPatientFather();
            update.ChekForTblPaymentSerVisID();
            update.ChekForTblSerVisDesc();
            update.ChekForTblVisitSMS();
            update.ChekForVisitAlaem();
            update.ChekForTblAzmayesh();
            update.ChekForTblFactor();
            update.ChekForTblBackupPath();
            update.ChekForTblSMSSent();
            update.ChekForTblPatientKodP();
            update.ChekForTblReminderSenser();
            update.ChekForTblDoctor();
            update.ChekForTblAlaemBimari();
            update.ChekForTblAnvaNobat();
            update.ChekForTblImplant();
            update.ChekForTblImplantDetails();
            update.ChekForTblEcho();
            update.ChekForTblImplantRelation();
            update.ChekForTblImplantDetailsLong();
            update.ChekForTblAsnad();
            update.ChekForTblMatabDrName();
            update.ChekForTblStuffVisitService();
            update.ChekForTblPatientPic();
            update.ChekForCreateTblTestDef();
            update.ChekForCreateTblTestResult();
            update.ChekForCreateTblDrugMojudi();
            update.ChekForAddDescTblDrugMojudi();
            update.ChekForCreateTblTextSMS();
            update.ChekForTblMatabForPenLicense();
            update.ChekForTblVisitFkStuffID();
            update.ChekForTblPatientDetailsLongText();
            update.ChekForTblDrugsAddGheymat();
            update.ChekForTblEcho1();
            update.AddZanan();
            update.AddZananString();
            update.AddZananPressureString();
            update.AddZananaddDateSono();
            update.AddZananaddDateSonoWeek();
            update.TblStuffIsUser();
            update.ChekForTblPatient();
        }

        /// <summary>
        /// The clinic's row of TblMatab, and today's date in the Solar Hijri calendar.
        /// </summary>
        public static void LoadPublicVar()
        {
            var calendar = new PersianCalendar();
            DateTime today = DateTime.Today;
            // Year, month and day come from the Persian calendar, zero-padded and slash-separated,
            // so a four-digit year is followed by, for example, /03/07 for month 3 and day 7.
            PublicVar.TodayDate = string.Format("{0:0000}/{1:00}/{2:00}", calendar.GetYear(today), calendar.GetMonth(today), calendar.GetDayOfMonth(today));
            var connection = new OleDbConnection(Properties.Settings.Default.NabzDataConnectionString);
            connection.Open();
            using (var reader = new OleDbCommand("SELECT MatabName, MatabServices, MatabAddress, DrName FROM TblMatab", connection).ExecuteReader())
            {
                // Only the first row is read; with no row, the PublicVar fields keep the values
                // they already had.
                if (reader.Read())
                {
                    // ToString turns a database null into an empty string.
                    PublicVar.MatabName = reader["MatabName"].ToString();
                    PublicVar.MatabServices = reader["MatabServices"].ToString();
                    PublicVar.MatabAddress = reader["MatabAddress"].ToString();
                    PublicVar.DrName = reader["DrName"].ToString();
                }
            }
            connection.Close();
        }

        /// <summary>
        /// The screen named by args[0], or null when there is none.
        /// </summary>
        public static Form CreateForm(string[] args)
        {
            if (args.Length == 0)
                return null;
            switch (args[0])
            {
                case "FrmPrintNoskheh":
                    // Arguments after the screen name map by position to the form's fields. A
                    // missing one throws IndexOutOfRangeException, and a non-numeric id throws
                    // FormatException from int.Parse.
                    return new FrmPrintNoskheh { FKVisitID = int.Parse(args[1]), PatientName = args[2] };
                case "FrmRptFactorService":
                    return new FrmRptFactorService { PatientName = args[1], VisitDate = args[2], Price = args[3], MatabName = args[4] };
                case "FrmTurnFishPrint":
                    return new FrmTurnFishPrint
                    {
                        PatientName = args[1], TurnDate = args[2], TurnHour = args[3], TurnNumber = args[4],
                        NationalityId = args[5], MatabName = args[6], MatabServices = args[7], VisitType = args[8]
                    };
                case "FrmEcho":
                    // For example, FrmEcho 12 5 followed by a name and a date gives FkVisitID 12
                    // and FkPatientID 5, with args[3] as PatientName and args[4] as VisitDate.
                    return new FrmEcho { FkVisitID = int.Parse(args[1]), FkPatientID = int.Parse(args[2]), PatientName = args[3], VisitDate = args[4] };
                case "FrmPatientDoc":
                    return new FrmPatientDoc { PatientID = int.Parse(args[1]) };
                default:
                    // Not caught in Main, so an unknown name ends the program with this exception
                    // before any window opens.
                    throw new ArgumentException("Unknown screen: " + args[0]);
            }
        }
    }
}
