/*
 * Loads one visit's two stored rows, one from each of two table adapters keyed by FkVisitID, into
 * this form's fields, radio groups and text boxes. It writes them back from the controls: it
 * inserts both rows when UpdatID is -1 and updates them by their keys otherwise. Grade radio
 * groups are stored as the strings "No", "Mild", "Moderate" or "Severe", and the other values are
 * plain text copied unchanged. IsDirtyEcho is set by change handlers and cleared after a save. The
 * closing prompt and the second print button read it to decide whether to save first.
 */
using System;
using System.Windows.Forms;
using Nabz.Classes;
using Nabz.Properties;

namespace Nabz.Forms6_GHalb
{
    public partial class FrmEcho : Form
    {
        /// <summary>
        /// Fills the form from stored data and records both row keys, so a later save updates these
        /// rows. Only the first table's eight grade fields go to controls here; its text columns
        /// are not loaded into any text box. Each table must return at least one row for FkVisitID,
        /// and only Rows[0] is used.
        /// </summary>
        private void SetRadios()
        {
            // On an empty result, Rows[0] throws IndexOutOfRangeException, so this must only run
            // once rows exist for the visit.
            var echo = tblEchoTableAdapter1.GetDataBy1(FkVisitID);
            // The stored EchoID replaces the -1 marker, and the save handler then takes its update
            // branch. The cast expects the column to hold a boxed int.
            UpdatID = (int)echo.Rows[0]["EchoID"];
            // ToString turns a DBNull column into an empty string, which matches none of the four
            // grades below and leaves that radio group untouched.
            MitralValveReg = echo.Rows[0]["MitralValveReg"].ToString();
            MitralValveSten = echo.Rows[0]["MitralValveSten"].ToString();
            AorticValveReg = echo.Rows[0]["AorticValveReg"].ToString();
            AorticValveSten = echo.Rows[0]["AorticValveSten"].ToString();
            TricuspidValveReg = echo.Rows[0]["TricuspidValveReg"].ToString();
            TricuspidValveSten = echo.Rows[0]["TricuspidValveSten"].ToString();
            PulmonaryValveReg = echo.Rows[0]["PulmonaryValveReg"].ToString();
            PulmonaryValveSten = echo.Rows[0]["PulmonaryValveSten"].ToString();

            // Each of the eight blocks maps a grade string to radio 1 to 4: "No" to 1, "Mild" to
            // 2, "Moderate" to 3, "Severe" to 4. The comparison is exact and case-sensitive, so
            // "moderate" or "" checks nothing. For example, "Moderate" checks RdoMitralValveReg3.
            if (MitralValveReg == "No")
                RdoMitralValveReg1.Checked = true;
            else if (MitralValveReg == "Mild")
                RdoMitralValveReg2.Checked = true;
            else if (MitralValveReg == "Moderate")
                RdoMitralValveReg3.Checked = true;
            else if (MitralValveReg == "Severe")
                RdoMitralValveReg4.Checked = true;

            if (MitralValveSten == "No")
                RdoMitralValveSten1.Checked = true;
            else if (MitralValveSten == "Mild")
                RdoMitralValveSten2.Checked = true;
            else if (MitralValveSten == "Moderate")
                RdoMitralValveSten3.Checked = true;
            else if (MitralValveSten == "Severe")
                RdoMitralValveSten4.Checked = true;

            if (AorticValveReg == "No")
                RdoAorticValveReg1.Checked = true;
            else if (AorticValveReg == "Mild")
                RdoAorticValveReg2.Checked = true;
            else if (AorticValveReg == "Moderate")
                RdoAorticValveReg3.Checked = true;
            else if (AorticValveReg == "Severe")
                RdoAorticValveReg4.Checked = true;

            if (AorticValveSten == "No")
                RdoAorticValveSten1.Checked = true;
            else if (AorticValveSten == "Mild")
                RdoAorticValveSten2.Checked = true;
            else if (AorticValveSten == "Moderate")
                RdoAorticValveSten3.Checked = true;
            else if (AorticValveSten == "Severe")
                RdoAorticValveSten4.Checked = true;

            if (TricuspidValveReg == "No")
                RdoTricuspidValveReg1.Checked = true;
            else if (TricuspidValveReg == "Mild")
                RdoTricuspidValveReg2.Checked = true;
            else if (TricuspidValveReg == "Moderate")
                RdoTricuspidValveReg3.Checked = true;
            else if (TricuspidValveReg == "Severe")
                RdoTricuspidValveReg4.Checked = true;

            if (TricuspidValveSten == "No")
                RdoTricuspidValveSten1.Checked = true;
            else if (TricuspidValveSten == "Mild")
                RdoTricuspidValveSten2.Checked = true;
            else if (TricuspidValveSten == "Moderate")
                RdoTricuspidValveSten3.Checked = true;
            else if (TricuspidValveSten == "Severe")
                RdoTricuspidValveSten4.Checked = true;

            if (PulmonaryValveReg == "No")
                RdoPulmonaryValveReg1.Checked = true;
            else if (PulmonaryValveReg == "Mild")
                RdoPulmonaryValveReg2.Checked = true;
            else if (PulmonaryValveReg == "Moderate")
                RdoPulmonaryValveReg3.Checked = true;
            else if (PulmonaryValveReg == "Severe")
                RdoPulmonaryValveReg4.Checked = true;

            // This is the last of the eight groups, and the save handler turns the same four
            // radios back into the same four strings, so a stored grade survives a load and save
            // unchanged.
            if (PulmonaryValveSten == "No")
                RdoPulmonaryValveSten1.Checked = true;
            else if (PulmonaryValveSten == "Mild")
                RdoPulmonaryValveSten2.Checked = true;
            else if (PulmonaryValveSten == "Moderate")
                RdoPulmonaryValveSten3.Checked = true;
            else if (PulmonaryValveSten == "Severe")
                RdoPulmonaryValveSten4.Checked = true;



            // The second table is read by its own adapter and has the same one-row precondition.
            // Its key, IDEcho1, goes to UpdatID2, which is separate from UpdatID.
            var echo1 = tblEcho1TableAdapter1.GetDataBy1(FkVisitID);
            UpdatID2 = (int)echo1.Rows[0]["IDEcho1"];

            // The chained assignment puts each column's text in both the field and its text box.
            // SetPage2ForSave later reads the text boxes again, so edits made after loading are
            // what gets saved.
            TxtRVID.Text = RVID = echo1.Rows[0]["RVID"].ToString();
            TxtLVIDd.Text = LVIDd = echo1.Rows[0]["LVIDd"].ToString();
            TxtLVIDs.Text = LVIDs = echo1.Rows[0]["LVIDs"].ToString();
            TxtIVSD.Text = IVSD = echo1.Rows[0]["IVSD"].ToString();
            TxtPWd.Text = PWd = echo1.Rows[0]["PWd"].ToString();
            // The second table's LVEF column is held in LVEF2 and TxtLVEF2, because LVEF and
            // TxtLVEF carry the first table's value of the same name.
            TxtLVEF2.Text = LVEF2 = echo1.Rows[0]["LVEF"].ToString();
            TxtSimpsonEF.Text = SimpsonEF = echo1.Rows[0]["SimpsonEF"].ToString();
            TxtLVmass.Text = LVmass = echo1.Rows[0]["LVmass"].ToString();
            TxtSm.Text = Sm = echo1.Rows[0]["Sm"].ToString();
            TxtVP.Text = VP = echo1.Rows[0]["VP"].ToString();
            TxtTelIndex.Text = TelIndex = echo1.Rows[0]["TelIndex"].ToString();
            TxtAVAnnulus.Text = AVAnnulus = echo1.Rows[0]["AVAnnulus"].ToString();
            TxtSinusValsalva.Text = SinusValsalva = echo1.Rows[0]["SinusValsalva"].ToString();
            TxtSTjunction.Text = STjunction = echo1.Rows[0]["STjunction"].ToString();
            TxtACS.Text = ACS = echo1.Rows[0]["ACS"].ToString();
            TxtAscAo.Text = AscAo = echo1.Rows[0]["AscAo"].ToString();
            TxtLAarea.Text = LAarea = echo1.Rows[0]["LAarea"].ToString();
            TxtLADia.Text = LADia = echo1.Rows[0]["LADia"].ToString();
            TxtLAVolume.Text = LAVolume = echo1.Rows[0]["LAVolume"].ToString();
            TxtEDV.Text = EDV = echo1.Rows[0]["EDV"].ToString();
            TxtESV.Text = ESV = echo1.Rows[0]["ESV"].ToString();
            TxtMVE.Text = MVE = echo1.Rows[0]["MVE"].ToString();
            TxtMVA.Text = MVA = echo1.Rows[0]["MVA"].ToString();
            TxtMVDT.Text = MVDT = echo1.Rows[0]["MVDT"].ToString();
            TxtMVPHT.Text = MVPHT = echo1.Rows[0]["MVPHT"].ToString();
            TxtMVmean.Text = MVmean = echo1.Rows[0]["MVmean"].ToString();
            TxtMVArea.Text = MVArea = echo1.Rows[0]["MVArea"].ToString();
            TxtMVannulus.Text = MVannulus = echo1.Rows[0]["MVannulus"].ToString();
            TxtPVSmax.Text = PVSmax = echo1.Rows[0]["PVSmax"].ToString();
            TxtPVDmax.Text = PVDmax = echo1.Rows[0]["PVDmax"].ToString();
            TxtPVamax.Text = PVamax = echo1.Rows[0]["PVamax"].ToString();
            TxtDTIEm.Text = DTIEm = echo1.Rows[0]["DTIEm"].ToString();
            TxtDTIAm.Text = DTIAm = echo1.Rows[0]["DTIAm"].ToString();
            TxtMRERO.Text = MRERO = echo1.Rows[0]["MRERO"].ToString();
            TxtMRRV.Text = MRRV = echo1.Rows[0]["MRRV"].ToString();
            TxtSeptale.Text = Septale = echo1.Rows[0]["Septale"].ToString();
            TxtLaterale.Text = Laterale = echo1.Rows[0]["Laterale"].ToString();
            TxtSs.Text = Ss = echo1.Rows[0]["Ss"].ToString();
            TxtAa.Text = Aa = echo1.Rows[0]["Aa"].ToString();
            TxtEesep.Text = Eesep = echo1.Rows[0]["Eesep"].ToString();
            TxtEelat.Text = Eelat = echo1.Rows[0]["Eelat"].ToString();
            TxtEeav.Text = Eeav = echo1.Rows[0]["Eeav"].ToString();
            TxtTEe.Text = TEe = echo1.Rows[0]["TEe"].ToString();
            TxtIVRTTEe.Text = IVRTTEe = echo1.Rows[0]["IVRTTEe"].ToString();
            TxtAOVmax.Text = AOVmax = echo1.Rows[0]["AOVmax"].ToString();
            TxtLVOTVmax.Text = LVOTVmax = echo1.Rows[0]["LVOTVmax"].ToString();
            TxtLVOTVII.Text = LVOTVII = echo1.Rows[0]["LVOTVII"].ToString();
            TxtAVVTI.Text = AVVTI = echo1.Rows[0]["AVVTI"].ToString();
            TxtLVOTVTIAVVTI.Text = LVOTVTIAVVTI = echo1.Rows[0]["LVOTVTIAVVTI"].ToString();
            TxtAOPeak.Text = AOPeak = echo1.Rows[0]["AOPeak"].ToString();
            TxtAOmean.Text = AOmean = echo1.Rows[0]["AOmean"].ToString();
            TxtAVA.Text = AVA = echo1.Rows[0]["AVA"].ToString();
            TxtAIPHT.Text = AIPHT = echo1.Rows[0]["AIPHT"].ToString();
            TxtAIRV.Text = AIRV = echo1.Rows[0]["AIRV"].ToString();
            TxtAIERO.Text = AIERO = echo1.Rows[0]["AIERO"].ToString();
            TxtATz.Text = ATz = echo1.Rows[0]["ATz"].ToString();
            TxtMG1.Text = MG1 = echo1.Rows[0]["MG1"].ToString();
            TxtPG1.Text = PG1 = echo1.Rows[0]["PG1"].ToString();
            TxtTRGmax.Text = TRGmax = echo1.Rows[0]["TRGmax"].ToString();
            TxtRVSP.Text = RVSP = echo1.Rows[0]["RVSP"].ToString();
            TxtPAP.Text = PAP = echo1.Rows[0]["PAP"].ToString();
            TxtTVmean.Text = TVmean = echo1.Rows[0]["TVmean"].ToString();
            TxtTVannulus.Text = TVannulus = echo1.Rows[0]["TVannulus"].ToString();
            TxtMG2.Text = MG2 = echo1.Rows[0]["MG2"].ToString();
            TxtPG2.Text = PG2 = echo1.Rows[0]["PG2"].ToString();
            TxtPvmax.Text = Pvmax = echo1.Rows[0]["Pvmax"].ToString();
            TxtPVPG.Text = PVPG = echo1.Rows[0]["PVPG"].ToString();
            TxtPVVII.Text = PVVII = echo1.Rows[0]["PVVII"].ToString();
            TxtPVOTVTI.Text = PVOTVTI = echo1.Rows[0]["PVOTVTI"].ToString();
            TxtPIPHT.Text = PIPHT = echo1.Rows[0]["PIPHT"].ToString();
            TxtIVC.Text = IVC = echo1.Rows[0]["IVC"].ToString();
            TxtRAarea.Text = RAarea = echo1.Rows[0]["RAarea"].ToString();
            TxtMG3.Text = MG3 = echo1.Rows[0]["MG3"].ToString();
            TxtPG3.Text = PG3 = echo1.Rows[0]["PG3"].ToString();
            TxtSmTDI.Text = SmTDI = echo1.Rows[0]["SmTDI"].ToString();
            // The second table's Tapse column goes to Tapse2 for the same reason: Tapse holds the
            // first table's value.
            TxtTapse2.Text = Tapse2 = echo1.Rows[0]["Tapse"].ToString();

        }

        /// <summary>
        /// Copies the first-page controls into fields and turns each radio group into its grade
        /// string. It then inserts or updates both tables, depending on UpdatID.
        /// FrmEcho_FormClosing and BtnPrint2_Click call it with null arguments, which works because
        /// sender and e are never read.
        /// </summary>
        private void BtnSaveImplant_Click(object sender, System.EventArgs e)
        {


            // Text is copied exactly as typed, with no parsing, so empty or non-numeric entries
            // are stored as they are.
            LVED_D = TxtLVED_D.Text;
            LVES_D = TxtLVES_D.Text;
            IVS_D = TxtIVS_D.Text;
            PW_D = TxtPW_D.Text;
            LVEF = TxtLVEF.Text;
            Ao = TxtAo.Text;
            LA = TxtLA.Text;
            RA = TxtRA.Text;
            RV = TxtRV.Text;
            Tapse = TxtTapse.Text;

            LeftVentricle = TxtLeftVentricle.Text;


            MitralValve = TxtMitralValve.Text;

            // Clearing to "" before the checks means a group with no radio checked saves an empty
            // grade, not the value SetRadios loaded.
            MitralValveReg = "";

            // This is the reverse of the mapping in SetRadios. The checks run in order 1 to 4, so
            // the first checked radio decides the value.
            if (RdoMitralValveReg1.Checked)
                MitralValveReg = "No";
            else if (RdoMitralValveReg2.Checked)
                MitralValveReg = "Mild";
            else if (RdoMitralValveReg3.Checked)
                MitralValveReg = "Moderate";
            else if (RdoMitralValveReg4.Checked)
                MitralValveReg = "Severe";

            MitralValveSten = "";

            if (RdoMitralValveSten1.Checked)
                MitralValveSten = "No";
            else if (RdoMitralValveSten2.Checked)
                MitralValveSten = "Mild";
            else if (RdoMitralValveSten3.Checked)
                MitralValveSten = "Moderate";
            else if (RdoMitralValveSten4.Checked)
                MitralValveSten = "Severe";

            AorticValve = TxtAorticValve.Text;

            AorticValveReg = "";

            if (RdoAorticValveReg1.Checked)
                AorticValveReg = "No";
            else if (RdoAorticValveReg2.Checked)
                AorticValveReg = "Mild";
            else if (RdoAorticValveReg3.Checked)
                AorticValveReg = "Moderate";
            else if (RdoAorticValveReg4.Checked)
                AorticValveReg = "Severe";

            AorticValveSten = "";

            if (RdoAorticValveSten1.Checked)
                AorticValveSten = "No";
            else if (RdoAorticValveSten2.Checked)
                AorticValveSten = "Mild";
            else if (RdoAorticValveSten3.Checked)
                AorticValveSten = "Moderate";
            else if (RdoAorticValveSten4.Checked)
                AorticValveSten = "Severe";

            TricuspidValve = TxtTricuspidValve.Text;

            TricuspidValveReg = "";

            if (RdoTricuspidValveReg1.Checked)
                TricuspidValveReg = "No";
            else if (RdoTricuspidValveReg2.Checked)
                TricuspidValveReg = "Mild";
            else if (RdoTricuspidValveReg3.Checked)
                TricuspidValveReg = "Moderate";
            else if (RdoTricuspidValveReg4.Checked)
                TricuspidValveReg = "Severe";

            TricuspidValveSten = "";

            if (RdoTricuspidValveSten1.Checked)
                TricuspidValveSten = "No";
            else if (RdoTricuspidValveSten2.Checked)
                TricuspidValveSten = "Mild";
            else if (RdoTricuspidValveSten3.Checked)
                TricuspidValveSten = "Moderate";
            else if (RdoTricuspidValveSten4.Checked)
                TricuspidValveSten = "Severe";

            PulmonaryValve = TxtPulmonaryValve.Text;

            PulmonaryValveReg = "";

            if (RdoPulmonaryValveReg1.Checked)
                PulmonaryValveReg = "No";
            else if (RdoPulmonaryValveReg2.Checked)
                PulmonaryValveReg = "Mild";
            else if (RdoPulmonaryValveReg3.Checked)
                PulmonaryValveReg = "Moderate";
            else if (RdoPulmonaryValveReg4.Checked)
                PulmonaryValveReg = "Severe";

            // Same pattern for the last group: if none of the four radios is checked,
            // PulmonaryValveSten stays "".
            PulmonaryValveSten = "";
            if (RdoPulmonaryValveSten1.Checked)
                PulmonaryValveSten = "No";
            else if (RdoPulmonaryValveSten2.Checked)
                PulmonaryValveSten = "Mild";
            else if (RdoPulmonaryValveSten3.Checked)
                PulmonaryValveSten = "Moderate";
            else if (RdoPulmonaryValveSten4.Checked)
                PulmonaryValveSten = "Severe";

            RightVentricle = TxtRightVentricle.Text;

            Pericardium = TxtPericardium.Text;

            Conclusion = TxtConclusion.Text;

            // UpdatID equal to -1 means no first-table row has been loaded for this visit yet, so
            // both rows are created. Any other value is taken as an existing EchoID.
            if (UpdatID == -1)
            {
                // The arguments follow the adapter's column order. Adding a column means changing
                // this call, the Update call below and SetRadios together.
                tblEchoTableAdapter1.Insert(FkVisitID, FkPatientID, LVED_D, LVES_D, IVS_D, PW_D, LVEF, Ao, LA, RA, RV, Tapse,
                                            LeftVentricle, MitralValve, MitralValveReg, MitralValveSten, AorticValve,
                                            AorticValveReg, AorticValveSten, TricuspidValve, TricuspidValveReg,
                                            TricuspidValveSten, PulmonaryValve, PulmonaryValveReg, PulmonaryValveSten,
                                            RightVentricle, Pericardium, Conclusion);
                // This must run before the second Insert, which reads the RVID to Tapse2 fields.
                // Without it those fields would still hold what SetRadios last loaded, or their
                // initial values.
                SetPage2ForSave();
                // The second-table row is created for the same visit and patient as the first.
                tblEcho1TableAdapter1.Insert(FkVisitID, FkPatientID, RVID, LVIDd, LVIDs, IVSD, PWd, LVEF2, SimpsonEF, LVmass, Sm,
                                            VP, TelIndex, AVAnnulus, SinusValsalva, STjunction, ACS, AscAo, LAarea, LADia,
                                            LAVolume, EDV, ESV, MVE, MVA, MVDT, MVPHT, MVmean, MVArea, MVannulus, PVSmax,
                                            PVDmax, PVamax, DTIEm, DTIAm, MRERO, MRRV, Septale, Laterale, Ss, Aa, Eesep,
                                            Eelat, Eeav, TEe, IVRTTEe, AOVmax, LVOTVmax, LVOTVII, AVVTI, LVOTVTIAVVTI, AOPeak,
                                            AOmean, AVA, AIPHT, AIRV, AIERO, ATz, MG1, PG1, TRGmax, RVSP, PAP, TVmean,
                                            TVannulus, MG2, PG2, Pvmax, PVPG, PVVII, PVOTVTI, PIPHT, IVC, RAarea, MG3, PG3,
                                            SmTDI, Tapse2);
                // Reloading picks up the new EchoID and IDEcho1 into UpdatID and UpdatID2. Without
                // this, a second save would take the insert branch again and add duplicate rows
                // for the visit.
                SetRadios();
                // The modal message appears only after both inserts have returned.
                var m = new MyMessageBox(".با موفقیت ثبت شد", "پیام");
                m.ShowDialog();
            }
            else
            {
                // The second-table key is read again before updating, so UpdatID2 matches the row
                // stored for this visit. The same one-row precondition applies.
                var echo1 = tblEcho1TableAdapter1.GetDataBy1(FkVisitID);
                UpdatID2 = (int)echo1.Rows[0]["IDEcho1"];

                // The second-page fields are refreshed from the text boxes before either Update
                // call uses them.
                SetPage2ForSave();
                // UpdatID, the last argument, selects which first-table row is overwritten.
                tblEchoTableAdapter1.Update(FkVisitID, FkPatientID, LVED_D, LVES_D, IVS_D, PW_D, LVEF, Ao, LA, RA, RV, Tapse,
                                            LeftVentricle, MitralValve, MitralValveReg, MitralValveSten, AorticValve,
                                            AorticValveReg, AorticValveSten, TricuspidValve, TricuspidValveReg,
                                            TricuspidValveSten, PulmonaryValve, PulmonaryValveReg, PulmonaryValveSten,
                                            RightVentricle, Pericardium, Conclusion, UpdatID);

                // UpdatID2 selects the second-table row, which is independent of the first table's
                // key.
                tblEcho1TableAdapter1.Update(FkVisitID, FkPatientID, RVID, LVIDd, LVIDs, IVSD, PWd, LVEF2, SimpsonEF, LVmass, Sm,
                                            VP, TelIndex, AVAnnulus, SinusValsalva, STjunction, ACS, AscAo, LAarea, LADia,
                                            LAVolume, EDV, ESV, MVE, MVA, MVDT, MVPHT, MVmean, MVArea, MVannulus, PVSmax,
                                            PVDmax, PVamax, DTIEm, DTIAm, MRERO, MRRV, Septale, Laterale, Ss, Aa, Eesep,
                                            Eelat, Eeav, TEe, IVRTTEe, AOVmax, LVOTVmax, LVOTVII, AVVTI, LVOTVTIAVVTI, AOPeak,
                                            AOmean, AVA, AIPHT, AIRV, AIERO, ATz, MG1, PG1, TRGmax, RVSP, PAP, TVmean,
                                            TVannulus, MG2, PG2, Pvmax, PVPG, PVVII, PVOTVTI, PIPHT, IVC, RAarea, MG3, PG3,
                                            SmTDI, Tapse2, UpdatID2);


                var m = new MyMessageBox(".با موفقیت ثبت شد", "پیام");
                m.ShowDialog();
            }

            // The flag is cleared after either branch, so closing or BtnPrint2_Click will not save
            // again. If an adapter call throws, this line is skipped and the flag stays set.
            IsDirtyEcho = false;

           

        }

        /// <summary>
        /// Mirrors the assignments at the end of SetRadios, copying each second-page text box into
        /// its field. The second adapter's Insert and Update get their values only from here, so
        /// both lists must stay in step when a field is added.
        /// </summary>
        private void SetPage2ForSave()
        {
            RVID = TxtRVID.Text;
            LVIDd = TxtLVIDd.Text;
            LVIDs = TxtLVIDs.Text;
            IVSD = TxtIVSD.Text;
            PWd = TxtPWd.Text;
            LVEF2 = TxtLVEF2.Text;
            SimpsonEF = TxtSimpsonEF.Text;
            LVmass = TxtLVmass.Text;
            Sm = TxtSm.Text;
            VP = TxtVP.Text;
            TelIndex = TxtTelIndex.Text;
            AVAnnulus = TxtAVAnnulus.Text;
            SinusValsalva = TxtSinusValsalva.Text;
            STjunction = TxtSTjunction.Text;
            ACS = TxtACS.Text;
            AscAo = TxtAscAo.Text;
            LAarea = TxtLAarea.Text;
            LADia = TxtLADia.Text;
            LAVolume = TxtLAVolume.Text;
            EDV = TxtEDV.Text;
            ESV = TxtESV.Text;
            MVE = TxtMVE.Text;
            MVA = TxtMVA.Text;
            MVDT = TxtMVDT.Text;
            MVPHT = TxtMVPHT.Text;
            MVmean = TxtMVmean.Text;
            MVArea = TxtMVArea.Text;
            MVannulus = TxtMVannulus.Text;
            PVSmax = TxtPVSmax.Text;
            PVDmax = TxtPVDmax.Text;
            PVamax = TxtPVamax.Text;
            DTIEm = TxtDTIEm.Text;
            DTIAm = TxtDTIAm.Text;
            MRERO = TxtMRERO.Text;
            MRRV = TxtMRRV.Text;
            Septale = TxtSeptale.Text;
            Laterale = TxtLaterale.Text;
            Ss = TxtSs.Text;
            Aa = TxtAa.Text;
            Eesep = TxtEesep.Text;
            Eelat = TxtEelat.Text;
            Eeav = TxtEeav.Text;
            TEe = TxtTEe.Text;
            IVRTTEe = TxtIVRTTEe.Text;
            AOVmax = TxtAOVmax.Text;
            LVOTVmax = TxtLVOTVmax.Text;
            LVOTVII = TxtLVOTVII.Text;
            AVVTI = TxtAVVTI.Text;
            LVOTVTIAVVTI = TxtLVOTVTIAVVTI.Text;
            AOPeak = TxtAOPeak.Text;
            AOmean = TxtAOmean.Text;
            AVA = TxtAVA.Text;
            AIPHT = TxtAIPHT.Text;
            AIRV = TxtAIRV.Text;
            AIERO = TxtAIERO.Text;
            ATz = TxtATz.Text;
            MG1 = TxtMG1.Text;
            PG1 = TxtPG1.Text;
            TRGmax = TxtTRGmax.Text;
            RVSP = TxtRVSP.Text;
            PAP = TxtPAP.Text;
            TVmean = TxtTVmean.Text;
            TVannulus = TxtTVannulus.Text;
            MG2 = TxtMG2.Text;
            PG2 = TxtPG2.Text;
            Pvmax = TxtPvmax.Text;
            PVPG = TxtPVPG.Text;
            PVVII = TxtPVVII.Text;
            PVOTVTI = TxtPVOTVTI.Text;
            PIPHT = TxtPIPHT.Text;
            IVC = TxtIVC.Text;
            RAarea = TxtRAarea.Text;
            MG3 = TxtMG3.Text;
            PG3 = TxtPG3.Text;
            SmTDI = TxtSmTDI.Text;
            // TxtTapse2 feeds Tapse2, kept apart from Tapse, which the save handler fills from
            // TxtTapse.
            Tapse2 = TxtTapse2.Text; 
        }

        /// <summary>
        /// Opens FrmEchoPrint modally with the visit and patient keys, the patient name and the
        /// visit date. Unlike BtnPrint2_Click, it does not save pending edits first.
        /// </summary>
        private void BtnPrint_Click(object sender, System.EventArgs e)
        {
            var F = new FrmEchoPrint();
            F.FkVisitID = FkVisitID;
            F.FkPatientID = FkPatientID;
            F.PatientName = PatientName;
            F.VisitDate = VisitDate;
            F.ShowDialog();
        }

        /// <summary>
        /// Marks the form as changed. FrmEcho_FormClosing and BtnPrint2_Click read this flag.
        /// </summary>
        private void TxtLVED_D_TextChanged(object sender, EventArgs e)
        {
            IsDirtyEcho = true;
        }

        /// <summary>
        /// CheckedChanged fires when the radio is checked and also when it is unchecked, so either
        /// change sets the flag.
        /// </summary>
        private void RdoMitralValveReg1_CheckedChanged(object sender, EventArgs e)
        {
            IsDirtyEcho = true;
        }

        /// <summary>
        /// When there are unsaved changes, asks a yes/no question. Yes saves and then calls Close.
        /// e.Cancel is never set, so the form closes whatever the answer, and answering No discards
        /// the edits.
        /// </summary>
        private void FrmEcho_FormClosing(object sender, FormClosingEventArgs e)
        {


                if (IsDirtyEcho)
                {
                    var ff = new MyMessageBoxYesNo("  آیا تغییرات ایجاد شده ذخیره شود؟", "ذخیره تغییرات");
                    if (ff.ShowDialog() == DialogResult.Yes)
                    {
                        // The save clears IsDirtyEcho, so if Close raises FormClosing again, the
                        // prompt is not shown a second time.
                        BtnSaveImplant_Click(null, null);
                        Close();
                    }
                }
            
        }

        /// <summary>
        /// Saves first only when the flag is set, so pending edits reach both tables before
        /// FrmEcho1Print opens.
        /// </summary>
        private void BtnPrint2_Click(object sender, EventArgs e)
        {
            if (IsDirtyEcho)
            {
                BtnSaveImplant_Click(null, null);
            }

            // FrmEcho1Print receives the same four values that BtnPrint_Click passes to
            // FrmEchoPrint.
            var F = new FrmEcho1Print();
            F.FkVisitID = FkVisitID;
            F.FkPatientID = FkPatientID;
            F.PatientName = PatientName;
            F.VisitDate = VisitDate;
            F.ShowDialog();

        }
    }
}
