/*
 * Drives the echo screen for a seeded visit: it fills fields, saves, reopens, and checks both echo
 * tables and the print previews. Open passes the screen name, the visit, the patient id, the
 * patient's name and the visit date. In the seeded data, visits 3 and 4 belong to patient 2. Any
 * save or close that shows a modal dialog has its answers queued with Clinic.Answer before the
 * click, since the dialog blocks until answered.
 */
extern alias nabz;
using System.Windows.Forms;
using Xunit;
using nabz::Nabz.Forms6_GHalb;

namespace Nabz.Tests
{
    public class EchoTests
    {
        static object Echo(string column, int visit, string table = "TblEcho")
        {
            // Reads one column of the visit's row; the visit is bound as a parameter, while the
            // column and table names are pasted into the SQL.
            return Clinic.Scalar("SELECT " + column + " FROM " + table + " WHERE FKVisitID = ?", visit);
        }

        static Form Open(int visit)
        {
            return Clinic.Show("FrmEcho", visit.ToString(), "2", "مریم کاظمی", "1405/08/01");
        }

        static void Save(Form form)
        {
            // Queued before the click, because saving shows a modal dialog that this OK closes.
            Clinic.Answer(DialogResult.OK);
            Clinic.Find<Button>(form, "BtnSaveImplant").PerformClick();
        }

        [Fact]
        public void SaveInsertsOnceWithTheGradesAsWordsThenReopenRestoresAndSaveUpdates()
        {
            Clinic.Seed();
            Form form = Open(3);
            Clinic.Find<TextBox>(form, "TxtLVED_D").Text = "55";
            Clinic.Find<TextBox>(form, "TxtRVID").Text = "0.9";
            Clinic.Find<RadioButton>(form, "RdoMitralValveReg3").Checked = true;
            Clinic.Find<RadioButton>(form, "RdoAorticValveSten4").Checked = true;
            Clinic.Find<RadioButton>(form, "RdoPulmonaryValveReg1").Checked = true;
            Save(form);
            form.Close();

            // One save writes one row to each of the two echo tables.
            Assert.Equal(1L, Clinic.Scalar("SELECT COUNT(*) FROM TblEcho"));
            Assert.Equal(1L, Clinic.Scalar("SELECT COUNT(*) FROM TblEcho1"));
            Assert.Equal("55", Echo("LVED_D", 3));
            // Radio buttons store grades as words: suffix 1 gives No, 2 Mild, 3 Moderate and 4
            // Severe, as the checks here and below show; a group left unchecked stores an empty
            // string.
            Assert.Equal("Moderate", Echo("MitralValveReg", 3));
            Assert.Equal("Severe", Echo("AorticValveSten", 3));
            Assert.Equal("No", Echo("PulmonaryValveReg", 3));
            Assert.Equal("", Echo("TricuspidValveReg", 3));
            Assert.Equal("0.9", Echo("RVID", 3, "TblEcho1"));

            // Reopening loads the saved rows back into the controls.
            form = Open(3);
            Assert.True(Clinic.Find<RadioButton>(form, "RdoMitralValveReg3").Checked);
            Assert.True(Clinic.Find<RadioButton>(form, "RdoAorticValveSten4").Checked);
            Assert.False(Clinic.Find<RadioButton>(form, "RdoTricuspidValveReg1").Checked);
            Assert.Equal("0.9", Clinic.Find<TextBox>(form, "TxtRVID").Text);
            Assert.Equal("55", Clinic.Find<TextBox>(form, "TxtLVED_D").Text);
            Clinic.Find<TextBox>(form, "TxtRVID").Text = "1.1";
            Clinic.Find<RadioButton>(form, "RdoMitralValveReg2").Checked = true;
            Save(form);
            form.Close();

            // The second save updates the existing rows, so each table still holds one.
            Assert.Equal(1L, Clinic.Scalar("SELECT COUNT(*) FROM TblEcho"));
            Assert.Equal(1L, Clinic.Scalar("SELECT COUNT(*) FROM TblEcho1"));
            Assert.Equal("Mild", Echo("MitralValveReg", 3));
            Assert.Equal("1.1", Echo("RVID", 3, "TblEcho1"));

            // The print form takes the visit and patient through properties rather than arguments.
            using (var print = new FrmEchoPrint { FkVisitID = 3, FkPatientID = 2, PatientName = "مریم کاظمی", VisitDate = "1405/08/01" })
            {
                print.Show();
                string report = Clinic.Report(print);
                Assert.Contains("LVED-D: 55", report);
                // An unset grade prints as empty text after its label.
                Assert.Contains("Mitral Valve:    Regurgitation: Mild   Stenosis: ", report);
                Assert.Contains("Aortic Valve:    Regurgitation:    Stenosis: Severe", report);
                Assert.Contains("بیمار: مریم کاظمی", report);
            }
        }

        [Fact]
        public void EnterInATextBoxMovesToTheNextControlInTabOrder()
        {
            Clinic.Seed();
            using (Form form = Open(3))
            {
                var box = Clinic.Find<TextBox>(form, "TxtRVID");
                box.Select();
                var enter = new KeyEventArgs(Keys.Enter);
                // OnKeyDown is protected, so reflection calls it to feed the key straight to the
                // box.
                typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(box, new object[] { enter });
                Assert.True(enter.SuppressKeyPress);
                Control next = form.ActiveControl;
                // Walks down through nested containers to the focused leaf control.
                while (next is ContainerControl)
                    next = ((ContainerControl)next).ActiveControl;
                Assert.Equal("TxtLVIDd", next.Name);
            }
        }

        [Fact]
        public void ClosingWithAnUnsavedEditAndAnsweringYesSavesIt()
        {
            Clinic.Seed();
            Form form = Open(4);
            Clinic.Find<TextBox>(form, "TxtConclusion").Text = "normal";
            // Two dialogs are answered: Yes to the prompt about the unsaved edit on closing, then
            // OK to the dialog that follows the save.
            Clinic.Answer(DialogResult.Yes, DialogResult.OK);
            form.Close();
            Assert.Equal("normal", Echo("Conclusion", 4));
        }

        [Fact]
        public void SecondPrintSavesAnUnsavedEditFirstAndShowsIt()
        {
            Clinic.Seed();
            Form form = Open(4);
            Clinic.Find<TextBox>(form, "TxtTapse2").Text = "2.4";
            string report = null;
            // Two dialogs open after the click; only the echo print form's report is kept, read
            // before its OK closes it.
            Clinic.Answer(dialog => { if (dialog is FrmEcho1Print) report = Clinic.Report(dialog); }, DialogResult.OK, DialogResult.OK);
            Clinic.Find<Button>(form, "BtnPrint2").PerformClick();
            form.Close();
            Assert.Equal("2.4", Echo("Tapse", 4, "TblEcho1"));
            Assert.Contains("Tapse: 2.4", report);
        }
    }
}
