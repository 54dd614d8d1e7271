namespace Welririx.MetaData
{
    using System;
    using System.Data;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Data.Paging;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    #region code documentation
    /// <summary>
    /// The Table type. Database Table Definitions
    /// </summary>
    /// <remarks>
    /// <para>
    /// The TableCollection contains the collection of <see cref="ITable"/>.
    /// </para>
    /// </remarks> 
    #endregion
    [GeneratedCode("Northwind Software - Civic Suite Rev 8.4.0.0", "8.4.0.0")]
    public class TableCollection : TableCollectionBase, ITableCollection
    {
        public TableCollection()
            : base()
        {
        }
       
        
        /// <summary>
        /// Deserialize an instance of the TableCollection class.
        /// </summary>
        /// <param name="info">Holds all the data needed to serialize or deserialize an object.</param>
        /// <param name="context">Describes the source and destination of a given serialized stream,
        /// and provides an additional caller-defined context (see <see cref="StreamingContext" />
        /// for additional information).</param>
        public TableCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
       
        /// <summary>
        /// Loads this TableCollection based on their product family domain key
        /// </summary>
        /// <param name="domainKey">The domain key, for which to loads all tables</param>
        /// <returns>Success/failure</returns>
        public Result LoadTablesUsingDomain(int domainKey)
        {
            Result result = Result.Success;

            DBOperativeCollection selections = new DBOperativeCollection();
            selections.Add(new IDOperativeByCommonID("MetaData", "Column.Table"));

            DBOperativeCollection predicates = new DBOperativeCollection();
            predicates.Add(new IDOperativeByCommonID("Metadata", "Column.Domain", ComparisonOperator.Equal, domainKey));
            predicates.Add(new IDOperativeByCommonID("Metadata", "Column.Table.Key", ComparisonOperator.GreaterThan, 1));
            predicates.Add(new IDOperativeByCommonID("Metadata", "Column.Key", ComparisonOperator.GreaterThan, 1));

            result = Load(selections, predicates, null, false, true);

            return result;
        }
        
        /// <summary>
        /// Returns a DataTable that contains the Welririx business objects.
        /// </summary>
        /// <param name="p_dtWelririxObjects">Out parameter containing the Welririx DataTable</param>
        /// <returns>Result</returns>
        public Result GetWelririxBusinessObjects(out DataTable p_dtWelririxObjects)
        {
            Result result = Result.Success;
            result = GetBusinessObjects("Welririx", null, out p_dtWelririxObjects);
            return result;
        }
        /// <summary>
        /// Returns a DataTable that contains the Welririx business objects.
        /// </summary>
        /// <param name="p_sProductFamily">Product Family</param>
        /// <param name="p_dtWelririxObjects">Out parameter containing the Welririx DataTable</param>
        /// <returns>Result</returns>
        public Result GetWelririxBusinessObjects(String p_sProductFamily, out DataTable p_dtWelririxObjects)
        {
            Result result = Result.Success;
            result = GetBusinessObjects("Welririx", p_sProductFamily, out p_dtWelririxObjects);
            return result;
        }
        
        /// <summary>
        /// Returns a DataTable that contains the agency business objects.
        /// </summary>
        /// <param name="p_dtAgencyObjects">Out parameter containing the Agency DataTable</param>
        /// <returns>Result</returns>
        public Result GetAgencyBusinessObjects(out DataTable p_dtAgencyObjects)
        {
            Result result = Result.Success;
            result = GetBusinessObjects(Core.ServerApplication.AgencyName, null, out p_dtAgencyObjects);
            return result;
        }

        /// <summary>
        /// Returns a DataTable that contains the agency business objects.
        /// </summary>
        /// <param name="p_sAgencyName">Name of the agency</param>
        /// <param name="p_dtAgencyObjects">Out parameter containing the Agency DataTable</param>
        /// <returns>Result</returns>
        public Result GetAgencyBusinessObjects(String p_sAgencyName, out DataTable p_dtAgencyObjects)
        {
            Result result = Result.Success;
            result = GetBusinessObjects(p_sAgencyName, null, out p_dtAgencyObjects);
            return result;
        }

        /// <summary>
        /// Returns a DataTable that contains the agency business objects.
        /// </summary>
        /// <param name="p_sAgencyName">Name of the agency</param>
        /// <param name="p_sProductFamily">Product Family</param>
        /// <param name="p_dtAgencyObjects">Out parameter containing the Agency DataTable</param>
        /// <returns>Result</returns>
        public Result GetAgencyBusinessObjects(String p_sAgencyName, String p_sProductFamily, out DataTable p_dtAgencyObjects)
        {
            Result result = Result.Success;
            result = GetBusinessObjects(p_sAgencyName, p_sProductFamily, out p_dtAgencyObjects);
            return result;
        }
        /// <summary>
        /// Sets all Ttable with Table Status to new Status
        /// </summary>
        public Result SetAllTableStatus(MetaDataTableStatus status)
        {
            Result result = Result.Success;

            if (this.Count > 0)
            {
                foreach (ITable itable in this)
                {
                    itable.TableStatus = status;
                    result += itable.Update();
                }
            }
            return result;
        }
        #region Private Methods
        #region GetBusinessObjects
        /// <summary>
        /// Returns a DataTable that contains the business objects, based on the
        /// agency name and product family.
        /// </summary>
        /// <param name="p_sAgencyName">Name of the agency</param>
        /// <param name="p_sProductFamily">Product Family</param>
        /// <param name="p_dtObjects">Out parameter containing the DataTable</param>
        /// <returns>Result</returns>
        private Result GetBusinessObjects(String p_sAgencyName, String p_sProductFamily, out DataTable p_dtObjects)
        {
            Result result = Result.Success;
            p_dtObjects = new DataTable();
            p_dtObjects.Columns.Add("BUSINESSOBJECT", typeof(String));
            DBOperativeCollection selections = new DBOperativeCollection();
            DBOperativeCollection predicates = new DBOperativeCollection();
            DBOperativeCollection sorts = new DBOperativeCollection();

            selections.IsDistinctSelection = true;
            selections.Add(new IDOperativeByCommonID(TablesProductFamily, "Table.CommonID"));

            predicates.Add(new IDOperativeByCommonID(TablesProductFamily, "Table.ProductFamily.Owner", ComparisonOperator.Equal, p_sAgencyName));

            if (p_sProductFamily != null && p_sProductFamily.Trim().Length > 0)
            {
                if (p_sProductFamily.StartsWith(p_sAgencyName + "."))
                {
                    p_sProductFamily = p_sProductFamily.Replace(p_sAgencyName + ".", "");
                }
                predicates.Add(new IDOperativeByCommonID(TablesProductFamily, "Table.ProductFamily.Name", ComparisonOperator.Equal, p_sProductFamily));
            }
            sorts.Add(new IDOperativeByCommonID(TablesProductFamily, "Table.CommonID", OrderByDirection.Ascending));
            
            CDBSchema oSchema = null;
            DataSource oTables = new DataSource();
            SchemaLoader oLoader = new SchemaLoader(((IReadOnlyComponent)UserInfo).GetProvider());

            result += oLoader.GenerateSchemaByCommonID(TablesProductFamily, "Table", ref oSchema);
            
            if (result.IsSuccess)
            {
                result += oLoader.AddToSchemaByCommonID(TablesProductFamily, "Table.ProductFamily", ref oSchema);
           
                if (result.IsSuccess)
                {
                    result += oTables.Init(oSchema, ((IReadOnlyComponent)UserInfo).GetProvider());

                    if (result.IsSuccess)
                    {
                        DataSetPager pgTables;
                        result += oTables.Select_AsSingleTable(selections, predicates, sorts, out pgTables);
                        if (result.IsSuccess && pgTables.Tables.Count > 0)
                        {
                            foreach (DataRow row in pgTables.Tables[0].Rows)
                            {
                                p_dtObjects.Rows.Add(new Object[] {
                                    Core.Converter.CastToString(row["COMMONID"])});

                            }
                        }
                    }
                }
            }
            return result;
        }
        #endregion
        #endregion
    }
}
