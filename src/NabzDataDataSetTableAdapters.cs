/*
 * Reads a patient's or a visit's drugs, services, visits and payments, and defines
 * NabzTableAdapter, the base that every adapter uses. Each read is one parameterized SELECT passed
 * to Fill. Fill opens a connection, copies each result row into the typed table by column name and
 * marks the rows unchanged. InsertRow and UpdateRow build INSERT and UPDATE text from a typed
 * table's columns and run it through the same Run helper, which closes the connection in every
 * case.
 */
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Linq;

namespace Nabz.NabzDataDataSetTableAdapters
{
    /// <summary>
    /// The drugs prescribed in a visit, with the drug's name.
    /// </summary>
    public class VisitDrugListTableAdapter : NabzTableAdapter
    {
        /// <summary>
        /// Ends with a space so that callers can append a WHERE clause or another join directly.
        /// </summary>
        const string Select = "SELECT TblVisitDrug.IDVisitDrug, TblVisitDrug.FkVisitID, TblDrugs.DrugName, TblVisitDrug.DrugCount, " +
            "TblVisitDrug.DrugDastoor FROM TblVisitDrug INNER JOIN TblDrugs ON TblVisitDrug.FkDrugID = TblDrugs.IDDrug ";

        public int FillByVisitID(NabzDataDataSet.VisitDrugListDataTable dataTable, int VisitID)
        {
            return Fill(dataTable, Select + "WHERE TblVisitDrug.FkVisitID = ? ORDER BY TblVisitDrug.IDVisitDrug", VisitID);
        }

        public int FillByPatID(NabzDataDataSet.VisitDrugListDataTable dataTable, int PatientID)
        {
            // The second join reaches TblVisit so that drugs can be picked by patient rather than
            // by visit. Rows from all of the patient's visits are mixed, ordered only by
            // IDVisitDrug.
            return Fill(dataTable, Select + "INNER JOIN TblVisit ON TblVisitDrug.FkVisitID = TblVisit.VisitId WHERE TblVisit.FkPatientID = ? " +
                "ORDER BY TblVisitDrug.IDVisitDrug", PatientID);
        }
    }

    /// <summary>
    /// The services of all the visits of one patient, with the visit's date.
    /// </summary>
    public class VisitServiceTableAdapter : NabzTableAdapter
    {
        public int FillByPatID(NabzDataDataSet.VisitServiceDataTable dataTable, int PatientID)
        {
            return Fill(dataTable, "SELECT TblVisitService.IDVisitService, TblVisitService.FkVisitID, TblVisit.VisitDate, " +
                "TblVisitService.ServiceName, TblVisitService.ServiceFeeVis, TblVisitService.ServiceDescVis FROM TblVisitService " +
                "INNER JOIN TblVisit ON TblVisitService.FkVisitID = TblVisit.VisitId WHERE TblVisit.FkPatientID = ? " +
                "ORDER BY TblVisitService.IDVisitService", PatientID);
        }
    }

    /// <summary>
    /// The visits of one patient.
    /// </summary>
    public class PatientVisitTableAdapter : NabzTableAdapter
    {
        public int FillByPatID(NabzDataDataSet.PatientVisitDataTable dataTable, int PatientID)
        {
            return Fill(dataTable, "SELECT VisitId, FkPatientID, VisitDate, Alaem, DoctorNote FROM TblVisit WHERE FkPatientID = ? ORDER BY VisitId", PatientID);
        }
    }

    /// <summary>
    /// The payments of all the visits of one patient.
    /// </summary>
    public class VisPayTableAdapter : NabzTableAdapter
    {
        public int FillByPatID(NabzDataDataSet.VisPayDataTable dataTable, int PatientID)
        {
            return Fill(dataTable, "SELECT TblPayment.IDPayment, TblPayment.FkVisitID, TblPayment.PayDate, TblPayment.PayType, TblPayment.PayDesc, " +
                "TblPayment.PayAmount FROM TblPayment INNER JOIN TblVisit ON TblPayment.FkVisitID = TblVisit.VisitId " +
                "WHERE TblVisit.FkPatientID = ? ORDER BY TblPayment.IDPayment", PatientID);
        }
    }
}

namespace Nabz
{
    /// <summary>
    /// What every table adapter shares: the connection from the settings, ClearBeforeFill, a fill
    /// that turns the database's values into the typed columns, and inserts and updates whose SQL
    /// follows the typed table's columns (the first column is the key). Values go as ? parameters.
    /// </summary>
    public class NabzTableAdapter : Component
    {
        /// <summary>
        /// When false, Fill appends the new rows to those already in the table.
        /// </summary>
        public bool ClearBeforeFill { get; set; } = true;

        protected int Fill(DataTable dataTable, string sql, params object[] values)
        {
            if (ClearBeforeFill)
                dataTable.Clear();
            int count = 0;
            Run(sql, values, command =>
            {
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        DataRow row = dataTable.NewRow();
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            // Result columns without a same-named column in dataTable are dropped.
                            // Table columns that the query does not return keep the new row's
                            // default.
                            if (dataTable.Columns.Contains(reader.GetName(i)))
                                row[reader.GetName(i)] = reader.GetValue(i);
                        }
                        dataTable.Rows.Add(row);
                        count++;
                    }
                }
            });
            // Marks the loaded rows as unchanged, so they do not count as added rows in later
            // change tracking.
            dataTable.AcceptChanges();
            return count;
        }

        protected int InsertRow(DataTable schema, params object[] values)
        {
            // Skip(1) drops the key. For columns A, B, C of table T this gives INSERT INTO T (B,
            // C) VALUES (?, ?), so values must hold exactly B and C.
            var columns = schema.Columns.Cast<DataColumn>().Skip(1).Select(c => c.ColumnName).ToList();
            return Execute("INSERT INTO " + schema.TableName + " (" + string.Join(", ", columns) + ") VALUES (" +
                string.Join(", ", columns.Select(c => "?")) + ")", values);
        }

        protected int UpdateRow(DataTable schema, params object[] values)
        {
            var columns = schema.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList();
            // For columns A, B, C this gives UPDATE T SET B = ?, C = ? WHERE A = ?, so values are
            // B, C and then the key A.
            return Execute("UPDATE " + schema.TableName + " SET " + string.Join(", ", columns.Skip(1).Select(c => c + " = ?")) +
                " WHERE " + columns[0] + " = ?", values);
        }

        int Execute(string sql, object[] values)
        {
            int count = 0;
            Run(sql, values, command => count = command.ExecuteNonQuery());
            return count;
        }

        static void Run(string sql, object[] values, System.Action<OleDbCommand> action)
        {
            // Each call opens its own connection from the settings and closes it in the finally
            // block, even when the action throws.
            var connection = new OleDbConnection(Properties.Settings.Default.NabzDataConnectionString);
            var command = new OleDbCommand(sql, connection);
            // OleDb binds ? placeholders by position, not by name, so the order of values must be
            // the order of the ? marks in sql.
            foreach (object value in values)
                command.Parameters.AddWithValue("?", value);
            connection.Open();
            try
            {
                action(command);
            }
            finally
            {
                connection.Close();
            }
        }
    }
}
