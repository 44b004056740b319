using System;
using System.Data;

namespace Nabz
{
    /// <summary>
    /// The patient file's lists as typed tables: a patient's visits, and the drugs, services and
    /// payments of visits, each with its visit's FkVisitID.
    /// </summary>
    public class NabzDataDataSet : DataSet
    {
        public NabzDataDataSet()
        {
            DataSetName = "NabzDataDataSet";
            Tables.Add(PatientVisit = new PatientVisitDataTable());
            Tables.Add(VisitDrugList = new VisitDrugListDataTable());
            Tables.Add(VisitService = new VisitServiceDataTable());
            Tables.Add(VisPay = new VisPayDataTable());
        }

        public PatientVisitDataTable PatientVisit { get; private set; }
        public VisPayDataTable VisPay { get; private set; }

        public VisitDrugListDataTable VisitDrugList { get; private set; }
        public VisitServiceDataTable VisitService { get; private set; }

        public class PatientVisitDataTable : NabzDataTable
        {
            public PatientVisitDataTable() : base("PatientVisit", "VisitId int, FkPatientID int, VisitDate, Alaem, DoctorNote")
            {
            }
        }

        public class VisPayDataTable : NabzDataTable
        {
            public VisPayDataTable() : base("VisPay", "IDPayment int, FkVisitID int, PayDate, PayType, PayDesc, PayAmount int")
            {
            }
        }

        public class VisitDrugListDataTable : NabzDataTable
        {
            public VisitDrugListDataTable() : base("VisitDrugList",
                "IDVisitDrug int, FkVisitID int, DrugName, DrugCount, DrugDastoor")
            {
            }
        }

        public class VisitServiceDataTable : NabzDataTable
        {
            public VisitServiceDataTable() : base("VisitService",
                "IDVisitService int, FkVisitID int, VisitDate, ServiceName, ServiceFeeVis int, ServiceDescVis")
            {
            }
        }
    }

    /// <summary>
    /// A typed table: its columns in order, each "Name" (text), "Name int" or "Name bytes", and
    /// Count, as generated typed tables have.
    /// </summary>
    public class NabzDataTable : DataTable
    {
        public NabzDataTable(string tableName, string columns) : base(tableName)
        {
            foreach (string column in columns.Split(','))
            {
                string[] nameAndType = column.Trim().Split(' ');
                Type type = nameAndType.Length == 1 ? typeof(string) : nameAndType[1] == "int" ? typeof(int) : typeof(byte[]);
                Columns.Add(nameAndType[0], type);
            }
        }

        public int Count
        {
            get { return Rows.Count; }
        }
    }
}
