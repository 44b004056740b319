/*
 * Loads and shows the echo findings of one visit. The caller sets FkVisitID, PatientName and
 * VisitDate before the form is shown. On Load, the form fills both echo tables of its typed
 * dataset for that visit ID. If neither binding source then holds a row, UpdatID becomes -1;
 * otherwise SetRadios is called. The header boxes are then filled from PatientName and VisitDate,
 * and the edit flag is cleared last. The constructor passes the form to a Need helper right after
 * the designer setup.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Nabz.Classes;


namespace Nabz.Forms6_GHalb
{
    public partial class FrmEcho : Form
    {
        /// <summary>
        /// Created once in the constructor and given this form through init, so it lives exactly as
        /// long as the form instance.
        /// </summary>
        Need need;


        #region Properties

        /// <summary>
        /// Filter key for both FillBy calls in FrmEcho_Load, so it must be assigned before the form
        /// is shown; if the caller never sets it, the default 0 is passed to both queries
        /// unchanged.
        /// </summary>
        public int FkVisitID;
        public int FkPatientID;
        /// <summary>
        /// Read only on load: PatientName goes into TxtPatientName and VisitDate into the masked
        /// TxtDate, after both tables have been filled, so setting them later has no effect on an
        /// already loaded form.
        /// </summary>
        public string PatientName;
        public string VisitDate;

        /// <summary>
        /// FrmEcho_Load writes -1 here only when neither echo table returned a row for the visit;
        /// when either one did, load leaves the current value as it was and calls SetRadios
        /// instead.
        /// </summary>
        public int UpdatID;
        public int UpdatID2;

        /// <summary>
        /// One string per first-tab entry, named after its text box or, for the Reg and Sten names,
        /// after the matching group of four radio buttons.
        /// </summary>
        public string LVED_D, LVES_D, IVS_D, PW_D, LVEF, Ao, LA, RA, RV, Tapse, LeftVentricle, MitralValve, MitralValveReg,
               MitralValveSten, AorticValve, AorticValveReg, AorticValveSten, TricuspidValve, TricuspidValveReg,
               TricuspidValveSten, PulmonaryValve, PulmonaryValveReg, PulmonaryValveSten, RightVentricle,
               Pericardium, Conclusion;
        private bool IsDirtyEcho;

        /// <summary>
        /// Integer kept alongside the detailed-measurement strings that follow, each string named
        /// after the Txt box that shares its name.
        /// </summary>
        public int IDEcho1;
        public string RVID, LVIDd, LVIDs, IVSD, PWd, LVEF2, SimpsonEF, LVmass, Sm, VP, TelIndex, AVAnnulus, SinusValsalva,
                       STjunction, ACS, AscAo, LAarea, LADia, LAVolume,
                       EDV, ESV, MVE, MVA, MVDT, MVPHT, MVmean, MVArea, MVannulus,
                       PVSmax, PVDmax, PVamax, DTIEm, DTIAm,  MRERO,  MRRV,  Septale,  Laterale, Ss, Aa, Eesep,  Eelat,  Eeav,  TEe,   IVRTTEe;

        /// <summary>
        /// Second block of detailed-measurement strings; MG1 to MG3, PG1 to PG3 and Tapse2 have
        /// matching boxes, TxtMG1 to TxtMG3, TxtPG1 to TxtPG3 and TxtTapse2, each a separate field.
        /// </summary>
        public string AOVmax, LVOTVmax, LVOTVII, AVVTI, LVOTVTIAVVTI, AOPeak, AOmean,
                       AVA,  AIPHT,  AIRV,  AIERO,  ATz,  MG1,  PG1,  TRGmax,  RVSP,  PAP,  TVmean,  TVannulus,  MG2,
                       PG2,  Pvmax,  PVPG,  PVVII,  PVOTVTI,  PIPHT,  IVC,  RAarea,  MG3,  PG3,  SmTDI,  Tapse2;

        #endregion

        #region Controls

        private Label label1;
        private Panel panel1;
        private Button BtnSaveImplant;
        /// <summary>
        /// The only public control among these fields, so code outside the form can reach the visit
        /// date box directly; every load overwrites its text with VisitDate.
        /// </summary>
        public MaskedTextBox TxtDate;
        private TextBox TxtPatientName;
        private Label label3;
        private Label label2;
        /// <summary>
        /// The first of two adapter and binding-source pairs, TblEcho and TblEcho1, both filling
        /// tables of the one dataset instance nabzDataDataSet11, each adapter with its own table
        /// and the same visit ID.
        /// </summary>
        private NabzDataDataSet1TableAdapters.TblEchoTableAdapter tblEchoTableAdapter1;
        private NabzDataDataSet1 nabzDataDataSet11;
        private BindingSource tblEchoBindingSource;
        private Button BtnPrint;
        private TabPage tabPage2;
        private Panel panel11;
        private Label label111;
        private Panel panel17;
        private TextBox TxtSmTDI;
        private Label label103;
        private Label label102;
        private TextBox TxtTapse2;
        private Label label110;
        private Panel panel16;
        private TextBox TxtTRGmax;
        private Label label101;
        private Label label100;
        private TextBox TxtRVSP;
        private Label label99;
        private TextBox TxtPAP;
        private Label label98;
        private TextBox TxtTVmean;
        private Label label97;
        private TextBox TxtTVannulus;
        private Label label96;
        private TextBox TxtMG2;
        private Label label95;
        private TextBox TxtPG3;
        private TextBox TxtPG2;
        private Label label104;
        private Label label94;
        private TextBox TxtMG3;
        private TextBox TxtPvmax;
        private Label label105;
        private Label label93;
        private TextBox TxtRAarea;
        private TextBox TxtPVPG;
        private Label label88;
        private Label label92;
        private TextBox TxtIVC;
        private TextBox TxtPVVII;
        private Label label89;
        private Label label91;
        private TextBox TxtPIPHT;
        private TextBox TxtPVOTVTI;
        private Label label90;
        private Label label109;
        private Panel panel15;
        private TextBox TxtAOVmax;
        private Label label87;
        private Label label86;
        private TextBox TxtLVOTVmax;
        private Label label85;
        private TextBox TxtLVOTVII;
        private Label label84;
        private TextBox TxtAVVTI;
        private Label label83;
        private TextBox TxtLVOTVTIAVVTI;
        private Label label82;
        private TextBox TxtAOPeak;
        private Label label81;
        private TextBox TxtAOmean;
        private Label label80;
        private TextBox TxtAVA;
        private Label label79;
        private TextBox TxtAIPHT;
        private Label label78;
        private TextBox TxtAIRV;
        private Label label77;
        private TextBox TxtAIERO;
        private Label label76;
        private TextBox TxtATz;
        private Label label75;
        private TextBox TxtMG1;
        private Label label74;
        private TextBox TxtPG1;
        private Label label108;
        private Panel panel14;
        private TextBox TxtSeptale;
        private Label label57;
        private Label label56;
        private TextBox TxtLaterale;
        private Label label55;
        private TextBox TxtSs;
        private Label label54;
        private TextBox TxtAa;
        private TextBox TxtEesep;
        private Label label53;
        private Label label52;
        private TextBox TxtEelat;
        private Label label51;
        private TextBox TxtEeav;
        private Label label73;
        private TextBox TxtTEe;
        private Label label72;
        private TextBox TxtIVRTTEe;
        private Label label107;
        private Panel panel13;
        private TextBox TxtMVE;
        private Label label71;
        private Label label70;
        private TextBox TxtMVA;
        private Label label69;
        private TextBox TxtMVDT;
        private Label label68;
        private TextBox TxtMVPHT;
        private Label label67;
        private TextBox TxtMVmean;
        private Label label66;
        private TextBox TxtMVArea;
        private Label label65;
        private TextBox TxtMVannulus;
        private Label label64;
        private TextBox TxtPVSmax;
        private Label label63;
        private TextBox TxtPVDmax;
        private Label label62;
        private TextBox TxtPVamax;
        private Label label61;
        private TextBox TxtDTIEm;
        private Label label60;
        private TextBox TxtDTIAm;
        private Label label59;
        private TextBox TxtMRERO;
        private Label label58;
        private TextBox TxtMRRV;
        private Label label106;
        private Panel panel12;
        private TextBox TxtRVID;
        private Label label30;
        private Label label31;
        private TextBox TxtLVIDd;
        private Label label33;
        private TextBox TxtLVIDs;
        private Label label32;
        private TextBox TxtIVSD;
        private Label label37;
        private TextBox TxtPWd;
        private Label label36;
        private TextBox TxtLVEF2;
        private Label label35;
        private TextBox TxtSimpsonEF;
        private Label label34;
        private TextBox TxtLVmass;
        private Label label45;
        private TextBox TxtSm;
        private Label label44;
        private TextBox TxtVP;
        private Label label43;
        private TextBox TxtTelIndex;
        private Label label42;
        private TextBox TxtAVAnnulus;
        private Label label41;
        private TextBox TxtSinusValsalva;
        private Label label40;
        private TextBox TxtSTjunction;
        private Label label39;
        private TextBox TxtACS;
        private Label label38;
        private TextBox TxtAscAo;
        private Label label50;
        private TextBox TxtLAarea;
        private Label label49;
        private TextBox TxtLADia;
        private Label label48;
        private TextBox TxtLAVolume;
        private Label label47;
        private TextBox TxtEDV;
        private Label label46;
        private TextBox TxtESV;
        private TabPage tabPage1;
        private Panel panel2;
        private TextBox TxtConclusion;
        private Label label29;
        private TextBox TxtPericardium;
        private Label label27;
        private TextBox TxtRightVentricle;
        private Label label28;
        private Panel panel9;
        /// <summary>
        /// Each of the four valves gets two sets of four radio buttons, one set for regurgitation
        /// and one for stenosis, each numbered 1 to 4; the Reg and Sten string fields carry the
        /// same valve names.
        /// </summary>
        private RadioButton RdoPulmonaryValveSten4;
        private RadioButton RdoPulmonaryValveSten3;
        private RadioButton RdoPulmonaryValveSten2;
        private RadioButton RdoPulmonaryValveSten1;
        private Panel panel10;
        private RadioButton RdoPulmonaryValveReg4;
        private RadioButton RdoPulmonaryValveReg3;
        private RadioButton RdoPulmonaryValveReg2;
        private RadioButton RdoPulmonaryValveReg1;
        private Label label24;
        private Label label25;
        private TextBox TxtPulmonaryValve;
        private Label label26;
        private Panel panel7;
        private RadioButton RdoTricuspidValveSten4;
        private RadioButton RdoTricuspidValveSten3;
        private RadioButton RdoTricuspidValveSten2;
        private RadioButton RdoTricuspidValveSten1;
        private Panel panel8;
        private RadioButton RdoTricuspidValveReg4;
        private RadioButton RdoTricuspidValveReg3;
        private RadioButton RdoTricuspidValveReg2;
        private RadioButton RdoTricuspidValveReg1;
        private Label label17;
        private Label label20;
        private TextBox TxtTricuspidValve;
        private Label label21;
        private Panel panel5;
        private RadioButton RdoAorticValveSten4;
        private RadioButton RdoAorticValveSten3;
        private RadioButton RdoAorticValveSten2;
        private RadioButton RdoAorticValveSten1;
        private Panel panel6;
        private RadioButton RdoAorticValveReg4;
        private RadioButton RdoAorticValveReg3;
        private RadioButton RdoAorticValveReg2;
        private RadioButton RdoAorticValveReg1;
        private Label label13;
        private Label label14;
        private TextBox TxtAorticValve;
        private Label label15;
        private Panel panel4;
        private RadioButton RdoMitralValveSten4;
        private RadioButton RdoMitralValveSten3;
        private RadioButton RdoMitralValveSten2;
        private RadioButton RdoMitralValveSten1;
        private Panel panel3;
        private RadioButton RdoMitralValveReg4;
        private RadioButton RdoMitralValveReg3;
        private RadioButton RdoMitralValveReg2;
        private RadioButton RdoMitralValveReg1;
        private Label label7;
        private Label label6;
        private TextBox TxtMitralValve;
        private Label label5;
        private TextBox TxtLeftVentricle;
        private Label label4;
        private TextBox TxtLVED_D;
        private TextBox TxtLVEF;
        private TextBox TxtIVS_D;
        private TextBox TxtLA;
        private TextBox TxtRV;
        private TextBox TxtPW_D;
        private TextBox TxtLVES_D;
        private TextBox TxtTapse;
        private TextBox TxtAo;
        private TextBox TxtRA;
        private Label label16;
        private Label label22;
        private Label label23;
        private Label label18;
        private Label label19;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label12;
        private Label label11;
        private TabControl tabControl1;
        /// <summary>
        /// Second adapter and binding source, used by FrmEcho_Load next to the TblEcho pair; the
        /// load check needs both binding sources to be empty before it treats the visit as having
        /// no rows.
        /// </summary>
        private NabzDataDataSet1TableAdapters.TblEcho1TableAdapter tblEcho1TableAdapter1;
        private BindingSource tblEcho1BindingSource;
        private Button BtnPrint2;

        #endregion


        /// <summary>
        /// InitializeComponent runs first, so every designer-created control and data component
        /// already exists when the form is handed to need.init.
        /// </summary>
        public FrmEcho()
        {
            InitializeComponent();
            need = new Need();
            need.init(this);
        }

        /// <summary>
        /// Order matters here: fill both tables, decide between the -1 marker and SetRadios, write
        /// the header text, and only then clear the edit flag.
        /// </summary>
        private void FrmEcho_Load(object sender, EventArgs e)
        {
            // Both fills run before the count check below, so the check reflects the results of
            // both queries for this visit.
            tblEchoTableAdapter1.FillBy(nabzDataDataSet11.TblEcho, FkVisitID);
            tblEcho1TableAdapter1.FillBy(nabzDataDataSet11.TblEcho1, FkVisitID);

            // Example: a visit with zero rows in both tables gives counts 0 and 0, so UpdatID
            // becomes -1 and SetRadios is skipped; one row in TblEcho and none in TblEcho1 is
            // already enough to call SetRadios and keep UpdatID.
            if (tblEchoBindingSource.Count == 0 && tblEcho1BindingSource.Count == 0) UpdatID = -1;
            else SetRadios();

            // The header text is written after the data fill and the SetRadios branch, so these
            // two boxes always end up showing the values the caller supplied.
            TxtPatientName.Text = PatientName;
            TxtDate.Text = VisitDate;

            // Cleared as the very last step, after the header text is written, so a freshly loaded
            // form starts unmarked no matter what the loading steps did to the flag.
            IsDirtyEcho = false;
        }

    }
}
