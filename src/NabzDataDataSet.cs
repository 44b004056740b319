using System;
using System.Data;

namespace Nabz
{
    /// <summary>
    /// The patient file's lists as typed tables: a visit's drugs and a patient's visit services.
    /// </summary>
    public class NabzDataDataSet : DataSet
    {
        public NabzDataDataSet()
        {
            DataSetName = "NabzDataDataSet";
            Tables.Add(VisitDrugList = new VisitDrugListDataTable());
            Tables.Add(VisitService = new VisitServiceDataTable());
        }

        public VisitDrugListDataTable VisitDrugList { get; private set; }
        public VisitServiceDataTable VisitService { get; private set; }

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
