/*
 * Declares the ad hoc report component stored in table ADHOCREPORT of owner Core_Reporting,
 * together with its collection. Each row hangs from a DBTABLE row: its REPORTTABLE column holds
 * that row's TABLEKEY, which both the parent linkage and the schema's foreign key describe. The
 * public static GetSchemaTable has the signature SchemaRegistry scans component types for, so this
 * table can be found by CommonID "AdhocReport" or through foreign keys. The collection builds no
 * schema of its own and reuses the component's, and shares its data class for its own fields.
 */
using System;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core.Reporting
{
    /// <summary>
    /// The generated members of a collection of ad hoc reports.
    /// </summary>
    public interface IAdhocReportCollectionBase : IComponentCollection
    {
        int ReportTable { get; set; }
    }

    /// <summary>
    /// The ad hoc reports over one table.
    /// </summary>
    public interface IAdhocReportCollection : IAdhocReportCollectionBase
    {
    }

    /// <summary>
    /// An ad hoc report over a table, a row of CORE_REPORTING.ADHOCREPORT.
    /// </summary>
    [Serializable]
    public class AdhocReport : Component
    {
        private readonly AdhocReportData _data = new AdhocReportData();

        public AdhocReport()
        {
            m_sTableName = "ADHOCREPORT";
            // Registers ADHOCREPORTKEY as the key column, the same column the schema lists as
            // primary key.
            KeyColumns.Add(new DBRef(m_sTableName, "ADHOCREPORTKEY"));
            // Links REPORTTABLE of this row to TABLEKEY of DBTABLE, the table the report runs
            // over.
            ParentLinkages.Add(new DBParentLinkage("REPORTTABLE", "TABLEKEY", "DBTABLE"));
            SetDefaultValues();
        }

        public override string SystemLicense
        {
            get { return ""; }
        }

        public override IComponentData UnderlyingDataStore
        {
            get { return _data; }
        }

        /// <summary>
        /// Found by SchemaRegistry through reflection by name, public static visibility and one out
        /// SchemaTable parameter; renaming it or changing that signature would hide this table from
        /// CommonID and foreign key lookups.
        /// </summary>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            oTable = new SchemaTable
            {
                Name = "ADHOCREPORT",
                Owner = "Core_Reporting",
                CommonID = "AdhocReport",
                ProductFamily = "Core.Reporting",
                Moniker = "Welririx.Core.Reporting.AdhocReport",
                TableType = TableType.TABLE
            };
            oTable.Columns.Add("ADHOCREPORTKEY", new SchemaColumn { Name = "ADHOCREPORTKEY", CommonID = "Key", DataType = "I", ParentObject = oTable, Key = "PRIMARY" });
            oTable.Columns.Add("NAME", new SchemaColumn { Name = "NAME", CommonID = "Name", DataType = "V", Length = 100, ParentObject = oTable });
            // FindByForeignKey splits "MetaData.DBTABLE" at the last dot into family MetaData and
            // name DBTABLE; FKeyColName lets joins use TABLEKEY instead of the target's first
            // primary key column.
            oTable.Columns.Add("REPORTTABLE", new SchemaColumn { Name = "REPORTTABLE", CommonID = "ReportTable", DataType = "I", ParentObject = oTable,
                FKey = "MetaData.DBTABLE", FKeyAsCommonID = "MetaData.Table", FKeyColName = "TABLEKEY" });
            oTable.PrimaryKeyColl.Add("ADHOCREPORTKEY");
            return Result.Success;
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            return GetSchemaTable(out oTable);
        }

        [Serializable]
        public class AdhocReportData : ComponentData<AdhocReportData>
        {
            public int ADHOCREPORTKEY;
            public string NAME;
            public int REPORTTABLE;

            public AdhocReportData() : base(3) { }

            /// <summary>
            /// Copies all three fields, so a column added to this class must also be added here.
            /// </summary>
            protected override void Copy(AdhocReportData from, AdhocReportData to)
            {
                to.ADHOCREPORTKEY = from.ADHOCREPORTKEY;
                to.NAME = from.NAME;
                to.REPORTTABLE = from.REPORTTABLE;
            }
        }
    }

    /// <summary>
    /// The ad hoc reports over one table.
    /// </summary>
    [Serializable]
    public class AdhocReportCollection : ComponentCollection, IAdhocReportCollection
    {
        private readonly AdhocReport.AdhocReportData _data = new AdhocReport.AdhocReportData();

        public AdhocReportCollection()
        {
            m_sTableName = "ADHOCREPORT";
            KeyColumns.Add(new DBRef(m_sTableName, "ADHOCREPORTKEY"));
            ParentLinkages.Add(new DBParentLinkage("REPORTTABLE", "TABLEKEY", "DBTABLE"));
            SetDefaultValues();
        }

        protected override string ChildMoniker
        {
            get { return "Welririx.Core.Reporting.AdhocReport"; }
        }

        public int ReportTable
        {
            // Reads the field of this collection's own data object, which holds the parent table
            // key the collection is filtered by.
            get { return _data.REPORTTABLE; }
            set { SetDataValue("REPORTTABLE", value); }
        }

        public override string SystemLicense
        {
            get { return ""; }
        }

        public override IComponentData UnderlyingDataStore
        {
            get { return _data; }
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            // Reuses the component's schema so the collection and its items describe the same
            // table.
            return AdhocReport.GetSchemaTable(out oTable);
        }
    }
}
