namespace Nabz.Forms6_GHalb
{
    /// <summary>
    /// Print preview of page 2 of a visit's echo report: the measurements of its TblEcho1 row, in
    /// the layout of FrmEchoPrint.
    /// </summary>
    public class FrmEcho1Print : FrmEchoPrint
    {
        public FrmEcho1Print()
        {
            this.echoBindingSource.DataMember = "TblEcho1";
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "Nabz.Reports.RptEcho1.rdlc";
            this.label5.Text = "چاپ اکو - صفحه 2";
            this.Name = "FrmEcho1Print";
        }

        protected override void FillEcho()
        {
            new NabzDataDataSet1TableAdapters.TblEcho1TableAdapter().FillBy(nabzDataDataSet11.TblEcho1, FkVisitID);
        }
    }
}
