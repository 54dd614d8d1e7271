/*
 * Loads the column definitions of a table and overlays each column's domain details onto the
 * loaded items. Each public loader builds filter collections (DBOperativeCollection) and either
 * passes them to the base Load or runs its own DataSource select over a custom schema, filling the
 * list through MakeItemList. LoadAllWithDomains and LoadPrimaryKeyColumns attach a private
 * AfterPage handler and also call it at once. The handler fetches domain rows through
 * LoadDomainInfo, copies them onto the columns with LoadDomainInDataSet, and then raises
 * CollectionPaged. The table key stored in the inherited Table property is what the table-wide
 * domain lookup reads back.
 */
namespace Welririx.MetaData
{
    #region Using Directives

    using System;
    using System.Runtime.Serialization;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Data.Paging;
    using Welririx.MetaData;

    #endregion Using Directives

    /// <summary>
    /// Encapsulates a collection of database column definitions
    /// </summary>
    [Serializable]
    public class ColumnCollection : ColumnCollectionBase, IColumnCollection
    {
        #region Events

        /// <summary>
        /// Occurs when the collection is paged
        /// </summary>
        public new event EventHandler<PagerEventArgs> CollectionPaged;

        #endregion Events

        /// <summary>
        /// Constructor
        /// </summary>
        public ColumnCollection()
        {
        }

        /// <summary>
        /// Constructor that re-constructs the object from its serialized state
        /// </summary>
        /// <param name="info">SerializationInfo object</param>
        /// <param name="context">StreamingContext for serialization</param>
        public ColumnCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #region Public Methods
        /// <summary>
        /// Loads all columns for a specific table with their corresponding domain (if not 1)
        /// </summary>
        /// <param name="iTableKey">The table whose columns to return</param>
        /// <returns>Result containing success/failure of operation</returns>
        public Result LoadAllWithDomains(int iTableKey)
        {
            // The initial Success is overwritten by Clear, and loading only proceeds if clearing
            // the collection succeeded.
            Result res = Result.Success;
            res = this.Clear();
            if (res.IsSuccess)
            {
                DBOperativeCollection DBOpColumnOperativeCollection = new DBOperativeCollection();
                // The key filter is strictly greater than 1, so column keys of 0 and 1 are never
                // loaded here.
                DBOpColumnOperativeCollection.Add(new IDOperativeByCommonID("MetaData", "Column.Key", ComparisonOperator.Greater, 1));
                DBOpColumnOperativeCollection.Add(new IDOperativeByCommonID("MetaData", "Column.Table", ComparisonOperator.Equal, iTableKey));
                // The key is stored in Table before loading because LoadDomainInDataSet_AfterPage
                // later reads it back through GetDataValue("TABLEKEY") to pick which table's
                // domains to fetch.
                this.Table = iTableKey;
                res = this.Load(DBOpColumnOperativeCollection);
            }
            // Domain data is only fetched when the load succeeded and returned rows, so an empty
            // table leaves the handler unattached.
            if (res.IsSuccess && !res.IsNoDataFound)
            {
                // Removing the handler before adding it means repeated calls to this method leave
                // at most one subscription of this handler for this instance, so paging does not
                // run the domain lookup several times.
                this.AfterPage -= new EventHandler<PagerEventArgs>(LoadDomainInDataSet_AfterPage);
                this.AfterPage += new EventHandler<PagerEventArgs>(LoadDomainInDataSet_AfterPage);
                // The handler is called directly so the first page gets its domain details without
                // waiting for a paging event. In that case the event arguments are null.
                LoadDomainInDataSet_AfterPage(this, null);
            }
            return res;
        }

        /// <summary>
        /// Handles the AfterPage event of the LoadDomainInDataSet control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Welririx.Core.Data.Paging.PagerEventArgs"/> instance containing the event data.</param>
        private void LoadDomainInDataSet_AfterPage(object sender, PagerEventArgs e)
        {
            DataSetPager objDomainData;
            // This is the table key stored by LoadAllWithDomains, and it drives the table-wide
            // form of LoadDomainInfo.
            object keyVal = this.GetDataValue("TABLEKEY");
            // If the domain query fails, the overlay is skipped, but CollectionPaged is still
            // raised below.
            if (LoadDomainInfo(false, Convert.ToInt32(keyVal), null, null, out objDomainData).IsSuccess)
                LoadDomainInDataSet(objDomainData);

            // CollectionPaged is only raised when it has subscribers. It passes on the incoming
            // arguments, which are null when called directly from LoadAllWithDomains.
            if (this.CollectionPaged != null)
            {
                this.CollectionPaged(this, e);
            }
        }

        /// <summary>
        /// Loads all columns for a specific table with their corresponding domain (if not 1)
        /// </summary>
        /// <returns>Result containing success/failure of operation</returns>
        public Result LoadDomains()
        {
            /**
             * Operation:
             * This will only load all columns whose ready for deploy value is yes
             */
            Result result = Result.Success;


            // Only columns of table key 1 whose ReadyForDeployment flag is "Y" are selected. No
            // domain overlay is attached here, unlike LoadAllWithDomains.
            DBOperativeCollection DBOpColumnOperativeCollection = null;

            // append select ready for deployment = 'Y' to the expression
            DBOpColumnOperativeCollection = new DBOperativeCollection();
            DBOpColumnOperativeCollection.Add(new IDOperativeByCommonID("MetaData", "Column.Table", ComparisonOperator.Equal, 1));
            DBOpColumnOperativeCollection.Add(new IDOperativeByCommonID("MetaData", "Column.ReadyForDeployment", ComparisonOperator.Equal, "Y"));

            // A null first argument is passed to Load, with the two filters as the second.
            result = this.Load(null, DBOpColumnOperativeCollection);

            return result;
        }

        /// <summary>
        /// This method fetch all the columns belonging to the Primary Key constraint
        /// </summary>
        /// <param name="iTableKey">Table key to look up Primary key columns</param>
        /// <returns></returns>
        public Result LoadPrimaryKeyColumns(int iTableKey)
        {
            Result result = Result.Success;



            DBOperativeCollection DBOpColumnOperativeCollection = new DBOperativeCollection();
            // The select list names the whole Column entity, so each joined row carries the column
            // fields MakeItemList needs.
            DBOpColumnOperativeCollection.Add(new IDOperativeByCommonID("MetaData", "Column"));

            DBOperativeCollection DBOpJoinOperativeCollectin = new DBOperativeCollection();
            // Constraint type "P" limits the join to primary-key constraints; LoadUniqueKeyColumns
            // is identical except it uses "U".
            DBOpJoinOperativeCollectin.Add(new IDOperativeByCommonID("Metadata", "Constraint.Type", ComparisonOperator.Equal, "P"));
            // The free-form entries are appended verbatim as join conditions, which is why each
            // begins with AND. They link the column-constraint link row to both its constraint and
            // its column.
            DBOpJoinOperativeCollectin.Add(new IDOpFreeForm("AND DBCOLUMNCONSTRAINTLINK.CONSTRAINTKEY = DBCONSTRAINT.CONSTRAINTKEY"));
            DBOpJoinOperativeCollectin.Add(new IDOpFreeForm("AND DBCOLUMN.COLUMNKEY = DBCOLUMNCONSTRAINTLINK.COLUMNKEY"));
            // Link rows with a ColumnOrder of 0 are excluded.
            DBOpJoinOperativeCollectin.Add(new IDOperativeByCommonID("Metadata", "ColumnConstraintLink.ColumnOrder", ComparisonOperator.NotEqual, 0));
            DBOpJoinOperativeCollectin.Add(new IDOperativeByCommonID("Metadata", "Column.Table", ComparisonOperator.Equal, iTableKey));
            DataSource NewUCDS = new DataSource();
            DataSetPager oUCDS = null;
            // The schema combines the link's Column and Constraint relations so one single-table
            // select can filter on constraint type and column table together.
            SchemaLoader UCschemaLoader = ServerApplication.GetSchemaLoader(base.GetProvider());
            CDBSchema UCschema = null;
            UCschemaLoader.GenerateSchemaByCommonID("MetaData", "ColumnConstraintLink.Column", ref UCschema);
            UCschemaLoader.AddToSchemaByCommonID("MetaData", "ColumnConstraintLink.Constraint", ref UCschema);
            NewUCDS.Init(UCschema, base.GetProvider());

            // The select fills oUCDS, and its first table becomes the item list below.
            result = NewUCDS.Select_AsSingleTable(DBOpColumnOperativeCollection, DBOpJoinOperativeCollectin, ref oUCDS);

            // The collection is cleared only after a successful select. MakeItemList then runs
            // whatever the select returned, and its result is folded into result with the Result
            // type's += operator.
            if (result.IsSuccess)
            {
                result = this.Clear();
            }
            result += this.MakeItemList(oUCDS.Tables[0]);

            if (result.IsSuccess)
            {
                // Same attach-once and immediate-call pattern as LoadAllWithDomains, but using the
                // per-column domain handler.
                this.AfterPage -= new EventHandler<PagerEventArgs>(LoadPrimaryKeyColumns_AfterPage);
                this.AfterPage += new EventHandler<PagerEventArgs>(LoadPrimaryKeyColumns_AfterPage);
                LoadPrimaryKeyColumns_AfterPage(this, null);
            }

            // IsLoaded is set even when the select or item build reported a failure.
            this.IsLoaded = true;

            return result;
        }

        /// <summary>
        /// Handles the AfterPage event of the LoadPrimaryKeyColumns_AfterPage control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Welririx.Core.Data.Paging.PagerEventArgs"/> instance containing the event data.</param>
        private void LoadPrimaryKeyColumns_AfterPage(object sender, PagerEventArgs e)
        {
            Result result = Result.Success;
            // Each column is handled separately: its own domain row is queried by column key and
            // domain key, then overlaid.
            for (int iCounter = 0; iCounter < this.List.Count; iCounter++)
            {
                IColumn objTempCol = (IColumn)this[iCounter];
                // NullDefault.IntDefault is the value stored for a null DOMAINKEY, so columns
                // without a domain are skipped.
                if (Convert.ToInt32(objTempCol.GetDataValue("DOMAINKEY")) != NullDefault.IntDefault)
                {
                    DataSetPager objDomainData;
                    // The outcome is accumulated into result, so the IsSuccess test below reflects
                    // every earlier column's query, not just this one.
                    result += LoadDomainInfo(true, null, objTempCol.Key, objTempCol.Domain.Key, out objDomainData);
                    if (result.IsSuccess && objDomainData != null)
                    {
                        // LoadDomainInDataSet walks the whole list, so any other column sharing
                        // this domain key is also updated from the returned row.
                        result += LoadDomainInDataSet(objDomainData);
                    }
                }
            }


            // CollectionPaged is raised once, after every column has been processed.
            if (this.CollectionPaged != null)
            {
                this.CollectionPaged(this, e);
            }
        }

        /// <summary>
        /// This method fetch all the columns belonging to the Unique Key constraint
        /// </summary>
        /// <param name="iTableKey">Table key to look up Unique key columns</param>
        /// <returns></returns>
        public Result LoadUniqueKeyColumns(int iTableKey)
        {
            // This mirrors LoadPrimaryKeyColumns with constraint type "U", but attaches no domain
            // handler, so the columns keep the values from their own rows.
            Result result = Result.Success;

            DBOperativeCollection DBOpColumnOperativeCollection = new DBOperativeCollection();
            DBOpColumnOperativeCollection.Add(new IDOperativeByCommonID("MetaData", "Column"));

            DBOperativeCollection DBOpJoinOperativeCollectin = new DBOperativeCollection();
            DBOpJoinOperativeCollectin.Add(new IDOperativeByCommonID("Metadata", "Constraint.Type", ComparisonOperator.Equal, "U"));
            DBOpJoinOperativeCollectin.Add(new IDOpFreeForm("AND DBCOLUMNCONSTRAINTLINK.CONSTRAINTKEY = DBCONSTRAINT.CONSTRAINTKEY"));
            DBOpJoinOperativeCollectin.Add(new IDOpFreeForm("AND DBCOLUMN.COLUMNKEY = DBCOLUMNCONSTRAINTLINK.COLUMNKEY"));
            DBOpJoinOperativeCollectin.Add(new IDOperativeByCommonID("Metadata", "ColumnConstraintLink.ColumnOrder", ComparisonOperator.NotEqual, 0));
            DBOpJoinOperativeCollectin.Add(new IDOperativeByCommonID("Metadata", "Column.Table", ComparisonOperator.Equal, iTableKey));
            DataSource NewUCDS = new DataSource();
            DataSetPager oUCDS = null;
            SchemaLoader UCschemaLoader = ServerApplication.GetSchemaLoader(base.GetProvider());
            CDBSchema UCschema = null;
            UCschemaLoader.GenerateSchemaByCommonID("MetaData", "ColumnConstraintLink.Column", ref UCschema);
            UCschemaLoader.AddToSchemaByCommonID("MetaData", "ColumnConstraintLink.Constraint", ref UCschema);
            NewUCDS.Init(UCschema, base.GetProvider());

            result = NewUCDS.Select_AsSingleTable(DBOpColumnOperativeCollection, DBOpJoinOperativeCollectin, ref oUCDS);

            if (result.IsSuccess)
            {
                result = this.Clear();
            }
            result += this.MakeItemList(oUCDS.Tables[0]);
            this.IsLoaded = true;
            return result;
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Load the domain details of the columns from the supplied table.
        /// </summary>
        /// <param name="loadSpecificCol">if set to <c>true</c> [load specific col].</param>
        /// <param name="iTableKey">The i table key.</param>
        /// <param name="iColumnKey">The i column key.</param>
        /// <param name="iDomainKey">The i domain key.</param>
        /// <param name="oDataSet">The loaded domain data.</param>
        /// <returns></returns>
        private Result LoadDomainInfo(bool loadSpecificCol, int? iTableKey, int? iColumnKey, int? iDomainKey, out DataSetPager oDataSet)
        {
            Result rslt = Result.Success;
            SchemaLoader schemaLoader = null;
            CDBSchema schema = null;
            DataSource dataSrc = null;
            // The out parameter is set to null first so that every return path, including a schema
            // failure, leaves it assigned.
            oDataSet = null;

            DBOperativeCollection dbOpSelectCollection = null;
            DBOperativeCollection dbOpExpressionCollection = null;
            schemaLoader = ServerApplication.GetSchemaLoader(base.GetProvider());

            // A failed schema build skips both the filter setup and the select, and the method
            // returns that failure with oDataSet still null.
            rslt = schemaLoader.GenerateSchemaByCommonID("MetaData", "Column", ref schema);

            if (rslt.IsSuccess)
            {
                dbOpSelectCollection = new DBOperativeCollection();
                // Each select entry names a domain field reached through the column's DOMAINKEY
                // link. LoadDomainInDataSet later reads these fields by their plain names (NAME,
                // COMMONID and so on).
                dbOpSelectCollection.Add(new IDOperative("MetaData", "DBCOLUMN.DOMAINKEY.COLUMNKEY"));
                dbOpSelectCollection.Add(new IDOperative("MetaData", "DBCOLUMN.DOMAINKEY.NAME"));
                dbOpSelectCollection.Add(new IDOperative("MetaData", "DBCOLUMN.DOMAINKEY.COMMONID"));
                dbOpSelectCollection.Add(new IDOperative("MetaData", "DBCOLUMN.DOMAINKEY.SQLTYPE"));
                dbOpSelectCollection.Add(new IDOperative("MetaData", "DBCOLUMN.DOMAINKEY.LENGTH"));
                dbOpSelectCollection.Add(new IDOperative("MetaData", "DBCOLUMN.DOMAINKEY.DEFAULTVALUE"));
                dbOpSelectCollection.Add(new IDOperative("MetaData", "DBCOLUMN.DOMAINKEY.COLUMNDESC"));
                dbOpSelectCollection.Add(new IDOperative("MetaData", "DBCOLUMN.DOMAINKEY.REMARKS"));
                dbOpExpressionCollection = new DBOperativeCollection();
                // In specific mode the filter is one domain key plus one column key, as used per
                // column by LoadPrimaryKeyColumns_AfterPage. Otherwise it selects every column of
                // the table whose domain key exceeds 1.
                if (loadSpecificCol)
                {

                    dbOpExpressionCollection.Add(new IDOperative("MetaData", "DBCOLUMN.DOMAINKEY", ComparisonOperator.Equal, iDomainKey));
                    dbOpExpressionCollection.Add(new IDOperative("MetaData", "DBCOLUMN.COLUMNKEY", ComparisonOperator.Equal, iColumnKey));
                }
                else
                {
                    dbOpExpressionCollection.Add(new IDOperative("MetaData", "DBCOLUMN.DOMAINKEY", ComparisonOperator.Greater, 1));
                    dbOpExpressionCollection.Add(new IDOperative("MetaData", "DBCOLUMN.TABLEKEY", ComparisonOperator.Equal, iTableKey));
                }
            }
            // Rechecked so that no select runs when the schema step failed.
            if (rslt.IsSuccess)
            {
                dataSrc = new DataSource();
                dataSrc.Init(schema, base.GetProvider());
                rslt = dataSrc.Select_AsSingleTable(dbOpSelectCollection, dbOpExpressionCollection, ref oDataSet);
            }

            return rslt;
        }

        /// <summary>
        /// Loads column domain details into dataset after a the paretnt collection has been paged.
        /// </summary>
        /// <param name="oDataSet">The o data set.</param>
        /// <returns></returns>
        private Result LoadDomainInDataSet(DataSetPager oDataSet)
        {
            // The result is never changed below, so this method reports Success once the loop
            // finishes without throwing.
            Result rslt = Result.Success;
            for (int iCounter = 0; iCounter < this.List.Count; iCounter++)
            {
                IColumn objTempCol = this.List[iCounter] as IColumn;
                // Only domain keys above 1 are overlaid, matching the Greater-than-1 filter of the
                // table-wide query.
                if (objTempCol.Domain.Key > 1)
                {
                    foreach (System.Data.DataRow DataRows in oDataSet.Tables[0].Rows)
                    {
                        // Keys are compared as text, so a column domain key of 12 matches a row
                        // DOMAINKEY whose string form is "12", whatever its stored numeric type.
                        if (objTempCol.Domain.Key.ToString().CompareTo(DataRows["DOMAINKEY"].ToString()) == 0)
                        {
                            objTempCol.Name = DataRows["NAME"].ToString();
                            objTempCol.CommonID = DataRows["COMMONID"].ToString();
                            // SQLTYPE is read as text, and the code of its first character becomes
                            // the enum value; for example "C" yields 67. An empty SQLTYPE would
                            // make the index [0] throw.
                            objTempCol.SqlType = (SqlDatabaseType)((int)DataRows["SQLTYPE"].ToString().ToCharArray()[0]);
                            // LENGTH is parsed from its text form, e.g. "40" gives 40; empty or
                            // non-numeric text throws a FormatException.
                            objTempCol.Length = Int16.Parse(DataRows["LENGTH"].ToString());
                            objTempCol.DefaultValue = DataRows["DEFAULTVALUE"].ToString();
                            objTempCol.Description = DataRows["COLUMNDESC"].ToString();
                            objTempCol.Remarks = DataRows["REMARKS"].ToString();
                            // Only the first matching row is applied to each column.
                            break;
                        }
                    }
                }
            }
            // The collection is marked clean after the domain values are copied in through the
            // property setters.
            this.SetClean();
            return rslt;
        }
        #endregion
    }
}
