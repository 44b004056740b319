/*
 * Gives typed access to the invoice and echo tables of NabzDataDataSet1. Every method hands its
 * SQL or its values to NabzTableAdapter. Reads go through Fill, which copies columns by name into
 * the typed table. Writes go through InsertRow and UpdateRow, which take a new, empty table of the
 * right type only to learn its name and column order. The Insert and Update parameter lists must
 * therefore stay in the same order as the columns declared in NabzDataDataSet1.
 */
namespace Nabz.NabzDataDataSet1TableAdapters
{
    /// <summary>
    /// The invoices (TblFactor) of all the visits of one patient.
    /// </summary>
    public class FactorListTableAdapter : NabzTableAdapter
    {
        /// <summary>
        /// Returns the number of rows read. With ClearBeforeFill true, which is the default,
        /// dataTable first loses its old rows.
        /// </summary>
        public int FillByPatientID(NabzDataDataSet1.FactorListDataTable dataTable, int PatientID)
        {
            // The join finds each invoice's visit, takes VisitDate from TblVisit and keeps only
            // the visits of PatientID. A patient with no invoices gives an empty table and 0.
            return Fill(dataTable, "SELECT TblFactor.IDFactor, TblFactor.FkVisitId, TblVisit.VisitDate, TblFactor.FDesc, TblFactor.FMablagh, " +
                "TblFactor.FDadeh, TblFactor.FTakhfif, TblFactor.FMandeh FROM TblFactor INNER JOIN TblVisit ON TblFactor.FkVisitId = TblVisit.VisitId " +
                "WHERE TblVisit.FkPatientID = ? ORDER BY TblFactor.IDFactor", PatientID);
        }
    }

    /// <summary>
    /// Reads and writes TblEcho: the visit's rows by FKVisitID, a new row, and a change to the row
    /// whose EchoID is given.
    /// </summary>
    public class TblEchoTableAdapter : NabzTableAdapter
    {
        /// <summary>
        /// Fills the TblEcho rows of one visit; a visit without an echo gives 0 and an empty table.
        /// </summary>
        public int FillBy(NabzDataDataSet1.TblEchoDataTable dataTable, int FKVisitID)
        {
            // SELECT * returns every database column, but Fill keeps only those that
            // TblEchoDataTable also has.
            return Fill(dataTable, "SELECT * FROM TblEcho WHERE FKVisitID = ?", FKVisitID);
        }

        /// <summary>
        /// Builds a new table on each call, so the result is never null and is empty when the visit
        /// has no rows.
        /// </summary>
        public NabzDataDataSet1.TblEchoDataTable GetDataBy1(int FKVisitID)
        {
            var dataTable = new NabzDataDataSet1.TblEchoDataTable();
            FillBy(dataTable, FKVisitID);
            return dataTable;
        }

        /// <summary>
        /// Returns the number of rows affected, 1 when the row is added. EchoID has no parameter:
        /// the INSERT names every column but the first, so its value is left to the database.
        /// </summary>
        public int Insert(int FKVisitID, int FKPatientID, string LVED_D, string LVES_D, string IVS_D, string PW_D,
                string LVEF, string Ao, string LA, string RA, string RV, string Tapse, string LeftVentricle,
                string MitralValve, string MitralValveReg, string MitralValveSten, string AorticValve,
                string AorticValveReg, string AorticValveSten, string TricuspidValve, string TricuspidValveReg,
                string TricuspidValveSten, string PulmonaryValve, string PulmonaryValveReg,
                string PulmonaryValveSten, string RightVentricle, string Pericardium, string Conclusion)
        {
            // The new, empty table serves only as a template. The 28 values here fill the 28 ?
            // placeholders of InsertRow's column list, in order.
            return InsertRow(new NabzDataDataSet1.TblEchoDataTable(),
                FKVisitID, FKPatientID, LVED_D, LVES_D, IVS_D, PW_D, LVEF, Ao, LA, RA, RV, Tapse,
                LeftVentricle, MitralValve, MitralValveReg, MitralValveSten, AorticValve, AorticValveReg,
                AorticValveSten, TricuspidValve, TricuspidValveReg, TricuspidValveSten, PulmonaryValve,
                PulmonaryValveReg, PulmonaryValveSten, RightVentricle, Pericardium, Conclusion);
        }

        /// <summary>
        /// Overwrites every other column of the row whose EchoID equals Original_EchoID. It returns
        /// how many rows changed, so 0 means no such row exists.
        /// </summary>
        public int Update(int FKVisitID, int FKPatientID, string LVED_D, string LVES_D, string IVS_D, string PW_D,
                string LVEF, string Ao, string LA, string RA, string RV, string Tapse, string LeftVentricle,
                string MitralValve, string MitralValveReg, string MitralValveSten, string AorticValve,
                string AorticValveReg, string AorticValveSten, string TricuspidValve, string TricuspidValveReg,
                string TricuspidValveSten, string PulmonaryValve, string PulmonaryValveReg,
                string PulmonaryValveSten, string RightVentricle, string Pericardium, string Conclusion, int Original_EchoID)
        {
            // Original_EchoID goes last because UpdateRow places its ? after the SET list, in the
            // WHERE clause on the first column. The other 28 values are bound to SET in column
            // order.
            return UpdateRow(new NabzDataDataSet1.TblEchoDataTable(),
                FKVisitID, FKPatientID, LVED_D, LVES_D, IVS_D, PW_D, LVEF, Ao, LA, RA, RV, Tapse,
                LeftVentricle, MitralValve, MitralValveReg, MitralValveSten, AorticValve, AorticValveReg,
                AorticValveSten, TricuspidValve, TricuspidValveReg, TricuspidValveSten, PulmonaryValve,
                PulmonaryValveReg, PulmonaryValveSten, RightVentricle, Pericardium, Conclusion, Original_EchoID);
        }
    }

    /// <summary>
    /// Reads and writes TblEcho1: the visit's rows by FKVisitID, a new row, and a change to the row
    /// whose IDEcho1 is given.
    /// </summary>
    public class TblEcho1TableAdapter : NabzTableAdapter
    {
        /// <summary>
        /// Works like TblEchoTableAdapter.FillBy over TblEcho1, keeping only the columns that
        /// TblEcho1DataTable declares.
        /// </summary>
        public int FillBy(NabzDataDataSet1.TblEcho1DataTable dataTable, int FKVisitID)
        {
            return Fill(dataTable, "SELECT * FROM TblEcho1 WHERE FKVisitID = ?", FKVisitID);
        }

        /// <summary>
        /// Never returns null; a visit without a TblEcho1 row gives an empty table.
        /// </summary>
        public NabzDataDataSet1.TblEcho1DataTable GetDataBy1(int FKVisitID)
        {
            var dataTable = new NabzDataDataSet1.TblEcho1DataTable();
            FillBy(dataTable, FKVisitID);
            return dataTable;
        }

        /// <summary>
        /// IDEcho1, the first column of TblEcho1DataTable, has no parameter. Every other column has
        /// one, in declaration order, from FKVisitID to Tapse.
        /// </summary>
        public int Insert(int FKVisitID, int FKPatientID, string RVID, string LVIDd, string LVIDs, string IVSD,
                string PWd, string LVEF, string SimpsonEF, string LVmass, string Sm, string VP,
                string TelIndex, string AVAnnulus, string SinusValsalva, string STjunction, string ACS,
                string AscAo, string LAarea, string LADia, string LAVolume, string EDV, string ESV, string MVE,
                string MVA, string MVDT, string MVPHT, string MVmean, string MVArea, string MVannulus,
                string PVSmax, string PVDmax, string PVamax, string DTIEm, string DTIAm, string MRERO,
                string MRRV, string Septale, string Laterale, string Ss, string Aa, string Eesep, string Eelat,
                string Eeav, string TEe, string IVRTTEe, string AOVmax, string LVOTVmax, string LVOTVII,
                string AVVTI, string LVOTVTIAVVTI, string AOPeak, string AOmean, string AVA, string AIPHT,
                string AIRV, string AIERO, string ATz, string MG1, string PG1, string TRGmax, string RVSP,
                string PAP, string TVmean, string TVannulus, string MG2, string PG2, string Pvmax, string PVPG,
                string PVVII, string PVOTVTI, string PIPHT, string IVC, string RAarea, string MG3, string PG3,
                string SmTDI, string Tapse)
        {
            // Values passed in any order other than the table's columns would each be stored in
            // the wrong column, since the placeholders are positional and carry no names.
            return InsertRow(new NabzDataDataSet1.TblEcho1DataTable(),
                FKVisitID, FKPatientID, RVID, LVIDd, LVIDs, IVSD, PWd, LVEF, SimpsonEF, LVmass, Sm, VP,
                TelIndex, AVAnnulus, SinusValsalva, STjunction, ACS, AscAo, LAarea, LADia, LAVolume, EDV, ESV,
                MVE, MVA, MVDT, MVPHT, MVmean, MVArea, MVannulus, PVSmax, PVDmax, PVamax, DTIEm, DTIAm, MRERO,
                MRRV, Septale, Laterale, Ss, Aa, Eesep, Eelat, Eeav, TEe, IVRTTEe, AOVmax, LVOTVmax, LVOTVII,
                AVVTI, LVOTVTIAVVTI, AOPeak, AOmean, AVA, AIPHT, AIRV, AIERO, ATz, MG1, PG1, TRGmax, RVSP, PAP,
                TVmean, TVannulus, MG2, PG2, Pvmax, PVPG, PVVII, PVOTVTI, PIPHT, IVC, RAarea, MG3, PG3, SmTDI,
                Tapse);
        }

        /// <summary>
        /// Overwrites every column but IDEcho1 on the row whose IDEcho1 is Original_IDEcho1. The
        /// result is the number of rows changed.
        /// </summary>
        public int Update(int FKVisitID, int FKPatientID, string RVID, string LVIDd, string LVIDs, string IVSD,
                string PWd, string LVEF, string SimpsonEF, string LVmass, string Sm, string VP,
                string TelIndex, string AVAnnulus, string SinusValsalva, string STjunction, string ACS,
                string AscAo, string LAarea, string LADia, string LAVolume, string EDV, string ESV, string MVE,
                string MVA, string MVDT, string MVPHT, string MVmean, string MVArea, string MVannulus,
                string PVSmax, string PVDmax, string PVamax, string DTIEm, string DTIAm, string MRERO,
                string MRRV, string Septale, string Laterale, string Ss, string Aa, string Eesep, string Eelat,
                string Eeav, string TEe, string IVRTTEe, string AOVmax, string LVOTVmax, string LVOTVII,
                string AVVTI, string LVOTVTIAVVTI, string AOPeak, string AOmean, string AVA, string AIPHT,
                string AIRV, string AIERO, string ATz, string MG1, string PG1, string TRGmax, string RVSP,
                string PAP, string TVmean, string TVannulus, string MG2, string PG2, string Pvmax, string PVPG,
                string PVVII, string PVOTVTI, string PIPHT, string IVC, string RAarea, string MG3, string PG3,
                string SmTDI, string Tapse, int Original_IDEcho1)
        {
            // Original_IDEcho1 is the final value, so it binds to the WHERE placeholder that
            // follows the SET list.
            return UpdateRow(new NabzDataDataSet1.TblEcho1DataTable(),
                FKVisitID, FKPatientID, RVID, LVIDd, LVIDs, IVSD, PWd, LVEF, SimpsonEF, LVmass, Sm, VP,
                TelIndex, AVAnnulus, SinusValsalva, STjunction, ACS, AscAo, LAarea, LADia, LAVolume, EDV, ESV,
                MVE, MVA, MVDT, MVPHT, MVmean, MVArea, MVannulus, PVSmax, PVDmax, PVamax, DTIEm, DTIAm, MRERO,
                MRRV, Septale, Laterale, Ss, Aa, Eesep, Eelat, Eeav, TEe, IVRTTEe, AOVmax, LVOTVmax, LVOTVII,
                AVVTI, LVOTVTIAVVTI, AOPeak, AOmean, AVA, AIPHT, AIRV, AIERO, ATz, MG1, PG1, TRGmax, RVSP, PAP,
                TVmean, TVannulus, MG2, PG2, Pvmax, PVPG, PVVII, PVOTVTI, PIPHT, IVC, RAarea, MG3, PG3, SmTDI,
                Tapse, Original_IDEcho1);
        }
    }
}
