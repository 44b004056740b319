/*
 * Calls the program's generated table adapters directly against a seeded database and checks what
 * they write and read back. The echo test inserts rows for two visits through both echo adapters,
 * reads them back by visit, and updates one by its key. It then checks that the other row and the
 * row count are unchanged. The fill test checks that a repeated fill replaces earlier rows and
 * that each query keeps to its patient or visit.
 */
extern alias nabz;
using System.Linq;
using Xunit;
using DataSet = nabz::Nabz.NabzDataDataSet;
using DataSet1 = nabz::Nabz.NabzDataDataSet1;
using Adapters = nabz::Nabz.NabzDataDataSetTableAdapters;
using Adapters1 = nabz::Nabz.NabzDataDataSet1TableAdapters;

namespace Nabz.Tests
{
    public class DataLayerTests
    {
        /// <summary>
        /// Gives each column a distinct value, so a value landing in the wrong column shows; for
        /// example, Strings(3, "a") gives a0, a1 and a2.
        /// </summary>
        static string[] Strings(int count, string prefix)
        {
            return Enumerable.Range(0, count).Select(i => prefix + i).ToArray();
        }

        [Fact]
        public void EchoRowsAreInsertedReadBackByVisitAndUpdatedByKeyAlone()
        {
            Clinic.Seed();
            var echo = new Adapters1.TblEchoTableAdapter();
            var v = Strings(26, "a");
            echo.Insert(1, 1, v[0], v[1], v[2], v[3], v[4], v[5], v[6], v[7], v[8], v[9], v[10], v[11], v[12], v[13], v[14],
                v[15], v[16], v[17], v[18], v[19], v[20], v[21], v[22], v[23], v[24], v[25]);
            // The second row, for visit 2, differs in its first and last values; "05" also checks
            // that a leading zero survives.
            echo.Insert(2, 1, "05", v[1], v[2], v[3], v[4], v[5], v[6], v[7], v[8], v[9], v[10], v[11], v[12], v[13], v[14],
                v[15], v[16], v[17], v[18], v[19], v[20], v[21], v[22], v[23], v[24], "other");

            DataSet1.TblEchoDataTable first = echo.GetDataBy1(1);
            Assert.Equal(1, first.Count);
            // The 26 values fill columns 3 through 28, in the order passed.
            Assert.Equal(v, Enumerable.Range(3, 26).Select(i => (string)first.Rows[0][i]).ToArray());
            int key = (int)first.Rows[0]["EchoID"];
            Assert.Equal("05", echo.GetDataBy1(2).Rows[0]["LVED_D"]);

            // The key is the last argument; the checks below show that only the row with that key
            // changed and no row was added.
            echo.Update(1, 1, "changed", v[1], v[2], v[3], v[4], v[5], v[6], v[7], v[8], v[9], v[10], v[11], v[12], v[13], v[14],
                v[15], v[16], v[17], v[18], v[19], v[20], v[21], v[22], v[23], v[24], v[25], key);
            Assert.Equal("changed", echo.GetDataBy1(1).Rows[0]["LVED_D"]);
            Assert.Equal("05", echo.GetDataBy1(2).Rows[0]["LVED_D"]);
            Assert.Equal(2L, Clinic.Scalar("SELECT COUNT(*) FROM TblEcho"));

            var echo1 = new Adapters1.TblEcho1TableAdapter();
            var w = Strings(76, "b");
            echo1.Insert(1, 1, w[0], w[1], w[2], w[3], w[4], w[5], w[6], w[7], w[8], w[9], w[10], w[11], w[12], w[13], w[14], w[15],
                w[16], w[17], w[18], w[19], w[20], w[21], w[22], w[23], w[24], w[25], w[26], w[27], w[28], w[29], w[30], w[31], w[32],
                w[33], w[34], w[35], w[36], w[37], w[38], w[39], w[40], w[41], w[42], w[43], w[44], w[45], w[46], w[47], w[48], w[49],
                w[50], w[51], w[52], w[53], w[54], w[55], w[56], w[57], w[58], w[59], w[60], w[61], w[62], w[63], w[64], w[65], w[66],
                w[67], w[68], w[69], w[70], w[71], w[72], w[73], w[74], w[75]);
            DataSet1.TblEcho1DataTable page2 = echo1.GetDataBy1(1);
            // The 76 values fill columns 3 through 78.
            Assert.Equal(w, Enumerable.Range(3, 76).Select(i => (string)page2.Rows[0][i]).ToArray());
            // The last value before the key becomes "tapse" and is read back from the Tapse
            // column.
            echo1.Update(1, 1, w[0], w[1], w[2], w[3], w[4], w[5], w[6], w[7], w[8], w[9], w[10], w[11], w[12], w[13], w[14], w[15],
                w[16], w[17], w[18], w[19], w[20], w[21], w[22], w[23], w[24], w[25], w[26], w[27], w[28], w[29], w[30], w[31], w[32],
                w[33], w[34], w[35], w[36], w[37], w[38], w[39], w[40], w[41], w[42], w[43], w[44], w[45], w[46], w[47], w[48], w[49],
                w[50], w[51], w[52], w[53], w[54], w[55], w[56], w[57], w[58], w[59], w[60], w[61], w[62], w[63], w[64], w[65], w[66],
                w[67], w[68], w[69], w[70], w[71], w[72], w[73], w[74], "tapse", (int)page2.Rows[0]["IDEcho1"]);
            Assert.Equal("tapse", echo1.GetDataBy1(1).Rows[0]["Tapse"]);
            // Nothing was inserted for visit 2 in this table, so its query returns no rows.
            Assert.Equal(0, echo1.GetDataBy1(2).Count);
        }

        [Fact]
        public void FillsKeepToTheirPatientOrVisitAndReplaceEarlierRows()
        {
            Clinic.Seed();
            var invoices = new DataSet1().FactorList;
            // With ClearBeforeFill set, the second fill replaces the first, leaving 2 rows rather
            // than 4.
            var factorList = new Adapters1.FactorListTableAdapter { ClearBeforeFill = true };
            factorList.FillByPatientID(invoices, 1);
            factorList.FillByPatientID(invoices, 1);
            // Patient 1 has visits 1 and 2, with amounts 500000 and 200000.
            Assert.Equal(new[] { 500000, 200000 }, invoices.Rows.Cast<System.Data.DataRow>().Select(r => (int)r["FMablagh"]));
            Assert.Equal(150000, (int)invoices.Rows[0]["FMandeh"]);

            var services = new DataSet().VisitService;
            // Patient 2 owns visits 3 and 4, so only their services come back; visit 3's fee is 3
            // * 100000 = 300000.
            new Adapters.VisitServiceTableAdapter().FillByPatID(services, 2);
            Assert.Equal(new[] { "نوار قلب", "تست ورزش" }, services.Rows.Cast<System.Data.DataRow>().Select(r => (string)r["ServiceName"]));
            Assert.Equal(300000, (int)services.Rows[0]["ServiceFeeVis"]);
            Assert.Equal("1405/08/01", services.Rows[0]["VisitDate"]);

            var drugs = new DataSet().VisitDrugList;
            // Visit 2 has one drug, id 1 % 3 + 1 = 2, with count 20, which the table returns as
            // text.
            new Adapters.VisitDrugListTableAdapter().FillByVisitID(drugs, 2);
            Assert.Equal(1, drugs.Count);
            Assert.Equal("Atorvastatin", drugs.Rows[0]["DrugName"]);
            Assert.Equal("20", drugs.Rows[0]["DrugCount"]);
        }
    }
}
