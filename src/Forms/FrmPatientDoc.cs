/*
 * Shows one patient's file, chosen by PatientID. A direct OLE DB query loads the name and photo,
 * and table adapters load the visits, visit services, drugs, payments and invoices into two typed
 * data sets. Selecting a visit filters the service, drug and payment lists by that visit's
 * VisitId. List-change handlers keep row counts and money totals in text boxes. The invoice totals
 * worked out in the factor list handler are passed to the statement dialog by the print button,
 * and the same handler enables that button only when the invoice grid has rows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Nabz.Forms;

namespace Nabz.Forms
{
    public partial class FrmPatientDoc : Form
    {
        #region Event Handlers

        /// <summary>
        /// Fills the file of PatientID: name and photo from TblPatient, then the visits, their
        /// services, drugs and payments, and the invoices.
        /// </summary>
        private void FrmPatientDoc_Load(object sender, EventArgs e)
        {
            var connection = new OleDbConnection(Properties.Settings.Default.NabzDataConnectionString);
            // OLE DB binds "?" placeholders by position, not by name, so the "ID" parameter name
            // is only a label and the order in which parameters are added is what counts.
            var command = new OleDbCommand("SELECT PatientName, PatientImageDb FROM TblPatient WHERE ID = ?", connection);
            command.Parameters.AddWithValue("ID", PatientID);
            connection.Open();
            using (var reader = command.ExecuteReader())
            {
                if (reader.Read())
                {
                    TxtName1.Text = reader["PatientName"].ToString();
                    // A DBNull or non-binary column gives null through "as", so a patient with no
                    // stored photo leaves the picture box unchanged.
                    var photo = reader["PatientImageDb"] as byte[];
                    if (photo != null)
                        PicPhoto.Image = Image.FromStream(new MemoryStream(photo));
                }
            }
            connection.Close();
            // Each FillByPatID query loads only this patient's rows. The visits grid's current row
            // then narrows the three child lists through their filters.
            patientVisitTableAdapter.FillByPatID(nabzDataDataSet.PatientVisit, PatientID);
            visitServiceTableAdapter.FillByPatID(nabzDataDataSet.VisitService, PatientID);
            visitDrugListTableAdapter.FillByPatID(nabzDataDataSet.VisitDrugList, PatientID);
            visPayTableAdapter.FillByPatID(nabzDataDataSet.VisPay, PatientID);
            factorListTableAdapter.FillByPatientID(nabzDataDataSet1.FactorList, PatientID);
        }

        /// <summary>
        /// The service, drug and payment lists show the rows of the visit selected in the visits
        /// grid.
        /// </summary>
        private void patientVisitBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            var visit = patientVisitBindingSource.Current as DataRowView;
            // For example, a current visit with VisitId 17 gives "FkVisitID = 17". When no visit
            // is current, -1 is used, so the child lists show only rows carrying that key.
            string filter = "FkVisitID = " + (visit == null ? -1 : visit["VisitId"]);
            // One filter string serves all three lists, because each child table links to its
            // visit through the same FkVisitID column.
            visitServiceBindingSource.Filter = filter;
            visitDrugListBindingSource.Filter = filter;
            visPayBindingSource.Filter = filter;
        }

        /// <summary>
        /// The account statement of this patient, with the four totals as they stand here.
        /// </summary>
        private void BtnPrint_Click(object sender, EventArgs e)
        {
            var f = new Nabz.Forms3.FrmSouratHesabKolli();
            f.PatientID = PatientID;
            f.PatientName = TxtName1.Text;
            f.TxtFMablagh = TxtFMablagh.Text;
            f.TxtFDade = TxtFDade.Text;
            f.TxtFTakhfif = TxtFTakhfif.Text;
            f.TxtFMande = TxtFMande.Text;
            f.ShowDialog();
        }

        private void factorListBindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            try
            {
                // Numbers the invoice rows from 1 in the Radif column. Any exception, such as a
                // missing column, is swallowed so that the totals below still run.
                for (int i = 0; i < dataGridView5.RowCount; i++)
                {
                    dataGridView5.Rows[i].Cells["Radif"].Value = i + 1;
                }
            }
            catch
            {
            }
            // Each total casts the cell value to int, so these cells must hold boxed ints.
            int m = 0;
            for (int i = 0; i < dataGridView5.RowCount; i++)
            {
                m += (int)dataGridView5.Rows[i].Cells["fMablaghDataGridViewTextBoxColumn"].Value;
            }

            TxtFMablagh.Text = string.Format("{0:N0}", m);
            int m2 = 0;
            for (int i = 0; i < dataGridView5.RowCount; i++)
            {
                m2 += (int)dataGridView5.Rows[i].Cells["fDadehDataGridViewTextBoxColumn"].Value;
            }

            TxtFDade.Text = string.Format("{0:N0}", m2);
            int tk = 0;
            for (int i = 0; i < dataGridView5.RowCount; i++)
            {
                tk += (int)dataGridView5.Rows[i].Cells["fTakhfifDataGridViewTextBoxColumn"].Value;
            }

            TxtFTakhfif.Text = string.Format("{0:N0}", tk);
            
            // Remaining balance is amount minus paid minus discount. For example, 800000 - 600000
            // - 50000 gives 150000, shown with N0 group separators.
            int M = m - m2 - tk;
            TxtFMande.Text = string.Format("{0:N0}", M);
            for (int i = 0; i < dataGridView5.RowCount; i++)
            {
                try
                {
                    // Applies the same remainder formula to each row. A row that fails the casts
                    // keeps its old MandehRow value and the loop goes on.
                    dataGridView5.Rows[i].Cells["MandehRow"].Value = (((int)dataGridView5.Rows[i]
                        .Cells["fMablaghDataGridViewTextBoxColumn"].Value) - ((int)dataGridView5.Rows[i]
                        .Cells["fDadehDataGridViewTextBoxColumn"].Value) - ((int)dataGridView5.Rows[i]
                        .Cells["fTakhfifDataGridViewTextBoxColumn"].Value));
                }
                catch
                {
                }
            }
            if (dataGridView5.RowCount != 0)
                this.BtnPrint.Enabled = true;
            else
                this.BtnPrint.Enabled = false;
        }
        private void BtnEdit_Click(object sender, EventArgs e)
        {
        }
        private void PicPhoto_Click(object sender, EventArgs e)
        {
            var f1 = new FrmShowPhoto();
            f1.img = PicPhoto.Image;
            f1.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is released here.
            f1.Dispose();
        }
        private void patientVisitBindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            // TxtFilter shows the rows visible through the binding source, and TxtAll shows every
            // visit row loaded for this patient.
            TxtFilter.Text = patientVisitBindingSource.Count.ToString();
            TxtAll.Text = nabzDataDataSet.PatientVisit.Count.ToString();
        }
        private void BtnRestPaper_Click(object sender, EventArgs e)
        {
            FrmPrintOffDay f2 = new FrmPrintOffDay();
            // A space is appended after the name before it is handed to the leave-letter form.
            f2.PatientName = TxtName1.Text + " ";
            f2.ShowDialog();
            f2.Dispose();
        }
        private void BtnAddDetails_Click(object sender, EventArgs e)
        {
            // Shows a fixed notice and does nothing else.
            MessageBox.Show("این قسمت فعلا کار نمیکند. با عرض پوزش");
        }

        private void visitServiceBindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            textBox2.Text = visitServiceBindingSource.Count.ToString();
            textBox1.Text = nabzDataDataSet.VisitService.Count.ToString();
        }

        private void visitDrugListBindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            textBox4.Text = visitDrugListBindingSource.Count.ToString();
            textBox3.Text = nabzDataDataSet.VisitDrugList.Count.ToString();
        }

        private void visPayBindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            // textBox5 counts every payment row in the table, not only the rows that pass the
            // visit filter.
            textBox5.Text = nabzDataDataSet.VisPay.Count.ToString();
            int row = dataGridView3.RowCount;
            int sum = 0;
            for (int i = 0; i < row; i++)
            {
                // Assumes grid column index 5 holds the payment amount as an int.
                sum += (int)dataGridView3.Rows[i].Cells[5].Value;
            }

            // Setting the raw sum here raises textBox6_TextChanged, which regroups the digits.
            textBox6.Text = sum.ToString();
        }

        private void textBox6_TextChanged(object sender, EventArgs e)
        {
            if (textBox6.Text != string.Empty)
            {
                // Commas are removed before parsing, so text that is already formatted, such as
                // "1,234", parses back to 1234 and is written again as "1,234".
                textBox6.Text = string.Format("{0:N0}", int.Parse(textBox6.Text.Replace(",", string.Empty)));
                // Reassigning Text moves the caret, so it is put back at the end of the text.
                textBox6.Select(textBox6.TextLength, 0);
            }
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
