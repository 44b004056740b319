/*
 * Holds three DataTables in one DataSet: FactorList for invoices, and TblEcho and TblEcho1 for
 * echo measurements. Each nested table class only passes its table name and column list to
 * NabzDataTable. The table adapters fill these tables by column name. They build their INSERT and
 * UPDATE statements from the column order, so that order is part of the contract with every Insert
 * and Update parameter list.
 */
using System.Data;

namespace Nabz
{
    /// <summary>
    /// The invoices and the two pages of the echo report, as typed tables.
    /// </summary>
    public class NabzDataDataSet1 : DataSet
    {
        public NabzDataDataSet1()
        {
            DataSetName = "NabzDataDataSet1";
            // Each property is assigned only here, so it always refers to the same table object
            // that was added to Tables.
            Tables.Add(FactorList = new FactorListDataTable());
            Tables.Add(TblEcho = new TblEchoDataTable());
            Tables.Add(TblEcho1 = new TblEcho1DataTable());
        }

        public FactorListDataTable FactorList { get; private set; }
        public TblEchoDataTable TblEcho { get; private set; }
        public TblEcho1DataTable TblEcho1 { get; private set; }

        public class FactorListDataTable : NabzDataTable
        {
            /// <summary>
            /// Fill copies by name, so these names must match the aliases-free column names that
            /// FactorListTableAdapter's SELECT returns.
            /// </summary>
            public FactorListDataTable() : base("FactorList",
                "IDFactor int, FkVisitId int, VisitDate, FDesc, FMablagh int, FDadeh int, FTakhfif int, FMandeh int")
            {
            }
        }

        public class TblEchoDataTable : NabzDataTable
        {
            /// <summary>
            /// EchoID comes first, so InsertRow leaves it out and UpdateRow matches it in its WHERE
            /// clause. The 28 columns after it line up one by one with the parameters of
            /// TblEchoTableAdapter.Insert.
            /// </summary>
            public TblEchoDataTable() : base("TblEcho", "EchoID int, FKVisitID int, FKPatientID int, " +
                "LVED_D, LVES_D, IVS_D, PW_D, LVEF, Ao, LA, RA, RV, Tapse, LeftVentricle, MitralValve, " +
                "MitralValveReg, MitralValveSten, AorticValve, AorticValveReg, AorticValveSten, TricuspidValve, " +
                "TricuspidValveReg, TricuspidValveSten, PulmonaryValve, PulmonaryValveReg, PulmonaryValveSten, " +
                "RightVentricle, Pericardium, Conclusion")
            {
            }
        }

        public class TblEcho1DataTable : NabzDataTable
        {
            /// <summary>
            /// IDEcho1 is first and acts as the key in the same way. Adding, removing or moving a
            /// column here shifts every value that TblEcho1TableAdapter.Insert and Update bind.
            /// </summary>
            public TblEcho1DataTable() : base("TblEcho1", "IDEcho1 int, FKVisitID int, FKPatientID int, " +
                "RVID, LVIDd, LVIDs, IVSD, PWd, LVEF, SimpsonEF, LVmass, Sm, VP, TelIndex, AVAnnulus, " +
                "SinusValsalva, STjunction, ACS, AscAo, LAarea, LADia, LAVolume, EDV, ESV, MVE, MVA, MVDT, " +
                "MVPHT, MVmean, MVArea, MVannulus, PVSmax, PVDmax, PVamax, DTIEm, DTIAm, MRERO, MRRV, Septale, " +
                "Laterale, Ss, Aa, Eesep, Eelat, Eeav, TEe, IVRTTEe, AOVmax, LVOTVmax, LVOTVII, AVVTI, " +
                "LVOTVTIAVVTI, AOPeak, AOmean, AVA, AIPHT, AIRV, AIERO, ATz, MG1, PG1, TRGmax, RVSP, PAP, " +
                "TVmean, TVannulus, MG2, PG2, Pvmax, PVPG, PVVII, PVOTVTI, PIPHT, IVC, RAarea, MG3, PG3, SmTDI, " +
                "Tapse")
            {
            }
        }
    }
}
