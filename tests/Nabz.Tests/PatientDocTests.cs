/*
 * Opens the patient file screen on the seeded data and checks its totals, grids, per-visit lists
 * and the dialogs its buttons open. Text and Cell read a named text box or grid cell. The expected
 * figures follow from the seeded invoices, services, drugs and payments. Dialogs opened by buttons
 * are inspected in Clinic.Answer's callback before their queued result closes them.
 */
extern alias nabz;
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using nabz::Nabz.Forms;
using nabz::Nabz.Forms3;

namespace Nabz.Tests
{
    public class PatientDocTests
    {
        static string Text(Form form, string name)
        {
            return Clinic.Find<TextBox>(form, name).Text;
        }

        static object Cell(Form form, string grid, int row, string column)
        {
            return Clinic.Find<DataGridView>(form, grid).Rows[row].Cells[column].Value;
        }

        [Fact]
        public void FileShowsThePatientsTotalsBalancesCountsAndTheSelectedVisitsLists()
        {
            Clinic.Seed();
            // Patient 1 owns visits 1 and 2.
            using (Form form = Clinic.Show("FrmPatientDoc", "1"))
            {
                Assert.Equal("علی رضایی", Text(form, "TxtName1"));
                Assert.Equal(2, Clinic.Find<DataGridView>(form, "dataGridView5").RowCount);
                // These are totals over visits 1 and 2, shown with thousands separators. Billed is
                // 500000 + 200000 = 700,000 and paid is 300000 + 200000 = 500,000. The discount is
                // 50000, and the balance is 150000 + 0 = 150,000.
                Assert.Equal("700,000", Text(form, "TxtFMablagh"));
                Assert.Equal("500,000", Text(form, "TxtFDade"));
                Assert.Equal("50,000", Text(form, "TxtFTakhfif"));
                Assert.Equal("150,000", Text(form, "TxtFMande"));
                // Radif numbers the rows from 1, and MandehRow holds each invoice's balance as a
                // number, 150000 and 0.
                Assert.Equal(1, Cell(form, "dataGridView5", 0, "Radif"));
                Assert.Equal(2, Cell(form, "dataGridView5", 1, "Radif"));
                Assert.Equal(150000, Cell(form, "dataGridView5", 0, "MandehRow"));
                Assert.Equal(0, Cell(form, "dataGridView5", 1, "MandehRow"));
                Assert.True(Clinic.Find<Button>(form, "BtnPrint").Enabled);

                // The first visit is selected: its one service and drug beside the patient's two.
                Assert.Equal("2", Text(form, "TxtAll"));
                Assert.Equal("1", Text(form, "textBox2"));
                Assert.Equal("2", Text(form, "textBox1"));
                Assert.Equal("Aspirin", Cell(form, "dataGridView4", 0, "DrugName"));
                // Visit 1's payment: 300000 + 1234567 = 1,534,567.
                Assert.Equal("1,534,567", Text(form, "textBox6"));

                var visits = Clinic.Find<DataGridView>(form, "dataGridView1");
                // Moving the current cell to the second visit reloads the per-visit lists.
                visits.CurrentCell = visits.Rows[1].Cells[0];
                Assert.Equal("اکو", Cell(form, "dataGridView2", 0, "ServiceName"));
                Assert.Equal("Atorvastatin", Cell(form, "dataGridView4", 0, "DrugName"));
                Assert.Equal(1, Clinic.Find<DataGridView>(form, "dataGridView4").RowCount);
                // Visit 2's payment: 200000 + 1234567 = 1,434,567.
                Assert.Equal("1,434,567", Text(form, "textBox6"));
            }

            // A patient without invoices: no stale totals and no statement to print.
            Clinic.Insert("INSERT INTO TblPatient (PatientName) VALUES ('رضا نوری')");
            // The patient just inserted gets id 3 on the seeded database.
            using (Form form = Clinic.Show("FrmPatientDoc", "3"))
            {
                Assert.Equal("0", Text(form, "TxtFMablagh"));
                Assert.Equal("0", Text(form, "TxtFMande"));
                Assert.False(Clinic.Find<Button>(form, "BtnPrint").Enabled);
            }
        }

        [Fact]
        public void ButtonsOpenTheStatementTheRestCertificateAndThePhoto()
        {
            Clinic.Seed();
            using (Form form = Clinic.Show("FrmPatientDoc", "1"))
            {
                string statement = null;
                // Keeps the report text only when the dialog is the statement form.
                Clinic.Answer(dialog => statement = dialog is FrmSouratHesabKolli ? Clinic.Report(dialog) : null, DialogResult.OK);
                Clinic.Find<Button>(form, "BtnPrint").PerformClick();
                Assert.Contains("جمع مبلغ: 700,000", statement);
                Assert.Contains("مانده: 150,000", statement);
                Assert.Contains("فاکتور 2", statement);
                Assert.Contains("1405/09/10 | اکو", statement);
                // Invoice 3 belongs to patient 2, so it must not appear.
                Assert.DoesNotContain("فاکتور 3", statement);

                string certificate = null, preview = null;
                Clinic.Answer(dialog =>
                {
                    // The certificate dialog starts with the patient's name and a space; the
                    // callback appends text, prints, and reads the preview before OK closes the
                    // dialog.
                    certificate = Clinic.Find<TextBox>(dialog, "TxtText").Text;
                    Clinic.Find<TextBox>(dialog, "TxtText").Text += "سه روز استراحت";
                    Clinic.Find<Button>(dialog, "BtnPrint").PerformClick();
                    preview = Clinic.Report(dialog);
                }, DialogResult.OK);
                Clinic.Find<Button>(form, "BtnRestPaper").PerformClick();
                Assert.Equal("علی رضایی ", certificate);
                Assert.Contains("متن گواهی: علی رضایی سه روز استراحت", preview);
                Assert.Contains("مطب: مطب نبض", preview);

                var photo = Clinic.Find<PictureBox>(form, "PicPhoto");
                // 8 by 6 is the size of the image from Clinic.Photo.
                Assert.Equal(new Size(8, 6), photo.Image.Size);
                Image shown = null;
                Clinic.Answer(dialog => shown = ((FrmShowPhoto)dialog).img, DialogResult.OK);
                // OnClick is protected, so reflection raises the click on the picture box.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(photo, new object[] { EventArgs.Empty });
                // The photo dialog receives the very Image instance that the picture box shows.
                Assert.Same(photo.Image, shown);
            }
        }
    }
}
