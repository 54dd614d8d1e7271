using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Data;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;


namespace Welririx.MetaData
{
    /// <summary>
    /// CColumn Business Component Class Implementation File 
    /// Contains all instance behaviors of the component.
    /// </summary>
    [Serializable()]
    public class Column : Welririx.MetaData.ColumnBase, IColumn
    {		
        /// <summary>
        /// We add and delete DBColumn records at various parts of the application.
        /// Some of these records use HITS versioned tables to autoincrement 
        /// their primary keys. The following variable holds the provider's HITS type,
        /// which decides how a column is added.
        /// </summary>
        private ProviderHITSType m_oProviderHITSType = ProviderHITSType.Unknown;
        
		#region Constructors
		public Column() :
            base()
		{}

		public Column(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{}
		#endregion Constructors

		#region Public Methods


        /// <summary>
        /// Override the base class's add column method to check to see if
        /// the name is a reserved word and set a flag to use a different 
        /// add method if it is.
        /// </summary>
        /// <returns>Result</returns>
        public override Result Add()
        {
            Result oResult = Result.Success;

            //we only need to set this once per instance
            if(m_oProviderHITSType==ProviderHITSType.Unknown)
            {
                // The HITS type is looked up once and cached in the field, so later calls to Add
                // on the same instance skip the lookup.
                ProductFamily.SetProviderHITSTypeVariable(this.GetProvider(), ref m_oProviderHITSType);
            }
            
            /*
             * Column uses the add internal method for several different products. in a protected member.
             * if we are currently doing something that requires us to check for precisiting iteems or reserved words 
             * do so in the public override.
             */
            oResult = this.CheckPreExistingCommonID(); 

            // The duplicate common ID check runs first. The reserved word check and every add path
            // run only when it passes.
            if( oResult.IsSuccess )
            {      
                if( Column.IsReservedWord( this.Name ) )
                {
                    oResult = new Result( 2993, ResultSeverity.Error, "Column name is a database or application reserved word" );
                }
                else if (this.m_oProviderHITSType == ProviderHITSType.OlderVersionHITS)
                {
                    //the developer is trying to add a column on an older version database.
                    oResult = oResult.Add(new Result(29010, ResultSeverity.Trivial, "Adding a Column is not allowed in older Versions of the MetaData (use HITS current version to add.)"));
                }
                else if (this.m_oProviderHITSType == ProviderHITSType.Other)
                {
                    //no versioned tables.
                    oResult = this.AddColumn();

                }
                else if (this.m_oProviderHITSType == ProviderHITSType.HITS)
                {
                    // The order matters. The identities are reseeded across all databases before
                    // the insert, so the new key lies above every key already used in any of them.
                    // The copies to the older databases are made only after the insert here has
                    // succeeded. Each step runs only if the one before it succeeded.
                    if( oResult.IsSuccess )
                        oResult = this.SynchHITSVersionedIdentities();
          
                    if( oResult.IsSuccess )
                        oResult = this.AddColumn();

                    if( oResult.IsSuccess )
                        oResult = this.AddColumnToOlderVersions();
                }
            }
            return oResult;
        }

        /// <summary>
        /// This method wraps the internal add in a transaction for use on column add.
        /// </summary>
        /// <returns></returns>
        private Result AddColumn()
        {
            Result oResult = Result.Success;
            // The same transaction name must be passed to begin, commit and rollback.
            oResult = base.BeginTransaction("A_1072_2");

            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = base.AddInternal();
                    if (oResult.IsSuccess)
                        oResult = base.CommitTransaction("A_1072_2");
                    else
                        oResult += base.RollBackTransaction("A_1072_2");
                }
                catch (Exception e)
                {
                    oResult += base.RollBackTransaction("A_1072_2"); ;
                    // The exception is turned into a Result with code 2031 instead of propagating
                    // to the caller.
                    oResult += new Result(2031, ResultSeverity.Trivial, e);
                }
            }

            return oResult;
        }

        /// <summary>
        /// overrides the delete method in order to handle deleting
        /// any checkconstraitns attached to this column.
        /// </summary>
        /// <returns></returns>
        public override Result Delete()
        {
            Result oResult = Result.Success;

            // Constraints are deleted one by one, and their results are summed. If any of them
            // fails, the column is not deleted. These deletes run before the transaction below
            // begins, so they are not covered by it.
            foreach (ICheckConstraint oConstraint in this.CheckConstraints)
            {
                oResult += oConstraint.Delete();
            }

            if (oResult.IsSuccess)
                oResult = base.BeginTransaction("D_1072_2");

            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = base.DeleteInternal();
                    if (oResult.IsSuccess)
                        oResult = base.CommitTransaction("D_1072_2");
                    else
                        oResult += base.RollBackTransaction("D_1072_2");
                }
                catch (Exception e)
                {
                    oResult += base.RollBackTransaction("D_1072_2"); ;
                    oResult += new Result(2031, ResultSeverity.Trivial, e);
                }
            }
            
            return oResult;
        }


        /// <summary>
        /// This method wraps the internal update in a transaction for use on column update.
        /// </summary>
        /// <returns></returns>
        public override Result Update()
        {
            Result oResult = Result.Success;
            oResult = base.BeginTransaction("U_1072_2");

            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = base.UpdateInternal();
                    if (oResult.IsSuccess)
                        oResult = base.CommitTransaction("U_1072_2");
                    else
                        oResult += base.RollBackTransaction("U_1072_2");
                }
                catch (Exception e)
                {
                    oResult += base.RollBackTransaction("U_1072_2"); ;
                    // Update failures carry code 2032, while add and delete failures carry 2031.
                    oResult += new Result(2032, ResultSeverity.Trivial, e);
                }
            }

            return oResult;
        }


        /// <summary>
        /// Load all DBColumns that use a specified domain
        /// </summary>
        /// <param name="domainName">Name of domain</param>
        /// <returns>A Welririx.Core.Result object with the operation status.
        /// <see cref="Welririx.Core.Result"/></returns>
        public Welririx.Core.Result LoadByDomainName(string domainName)
        {
            Welririx.Core.Result oResult = Result.Success;
            DBOperativeCollection oOperatives = null; 

            oOperatives = new Welririx.Core.Data.DBOperativeCollection();
            oOperatives.Add(new IDOperativeByCommonID("MetaData", "Column.Table", ComparisonOperator.Null, 1));
            oOperatives.Add(new IDOperativeByCommonID("MetaData", "Column.Key", ComparisonOperator.NotNull, 1));
            oOperatives.Add(new IDOperativeByCommonID("MetaData", "Column.Name", ComparisonOperator.Null, domainName));
            oResult = this.Load(null,oOperatives);
            return oResult;
        }

        #region IColumn Members

        /// <summary>
        /// Get Associated Column References for this Column
        /// </summary>
        /// <returns>List of references</returns>
        public IList<IAssociatedColumnReference> GetAssociatedColumnReferences()
        {
            IList<IAssociatedColumnReference> returnValue = new List<IAssociatedColumnReference>();
            // This finds columns in any product family whose constraint link refers to this
            // column. The source table is matched by COMMONID, not by NAME.
            string sQuery = @"
Select associatedPF.NAME as productFamily, associatedTable.NAME as tableName, associatedColumn.NAME As columnName  From metadata.DBCOLUMN associatedColumn
Inner Join metadata.DBTABLE associatedTable On associatedTable.TABLEKEY = associatedColumn.TABLEKEY
Inner Join metadata.PRODUCTFAMILY associatedPF on associatedPF.PRODFAMILYKEY = associatedTable.PRODFAMILYKEY
Inner Join metadata.DBCOLUMNCONSTRAINTLINK linkedColumn On linkedColumn.COLUMNKEY = associatedColumn.COLUMNKEY
Inner Join metadata.DBCOLUMN sourceColumn On sourceColumn.COLUMNKEY = linkedColumn.REFCOLUMNKEY
Inner Join metadata.DBTABLE sourceTable On sourceTable.TABLEKEY = sourceColumn.TABLEKEY
Inner Join metadata.PRODUCTFAMILY sourcePF On sourcePF.PRODFAMILYKEY = sourceTable.PRODFAMILYKEY
Where sourcePF.NAME = @productFamily And sourceTable.COMMONID = @tableName And sourceColumn.COLUMNKEY = @columnKey
";
            DBParameterCollection parameterCollection = new DBParameterCollection();
            parameterCollection.Add(new DBParameter("@productFamily", Table.ProductFamily.Name));
            parameterCollection.Add(new DBParameter("@tableName", Table.CommonID));
            parameterCollection.Add(new DBParameter("@columnKey", this.Key));
            IDataReader results;
            Result sqlResult = DataServices.ExecSQL(this.GetProvider(), sQuery, parameterCollection, out results);
            // Unlike the other methods here, a query failure is passed to Assert rather than
            // returned as a Result.
            sqlResult.Assert();
            // The using block disposes the reader even when reading a row throws.
            using (results)
            {
                while (results.Read())
                {
                    returnValue.Add(new AssociatedColumnReference(results["productFamily"].ToString(), results["tableName"].ToString(), results["columnName"].ToString()));
                }
            }
            return returnValue;
        }
        #endregion

        private Result SynchHITSVersionedIdentities()
        {
            Result oResult = Result.Success;
            System.Data.DataSet oDataSet = null;
            System.Collections.ArrayList oDBNames;
            System.Collections.ArrayList oCurrentMaxPK = new System.Collections.ArrayList();
            // The coalesce yields 0 for an empty table, so Convert.ToInt32 is never handed a
            // DBNull.
            string sQuery = @"select coalesce( max( columnKey ), 0 ) from METADATA.DBCOLUMN";

            oResult = ProductFamily.GetDataBaseNames(this.GetProvider(), out oDBNames);

            if (oDBNames != null && oResult.IsSuccess)
            {
                oResult = DataServices.ExecSQL(this.GetProvider(), sQuery, null, out oDataSet);
                if (oResult.HasFailed)
                    return oResult;
                if (oDataSet.Tables[0].Rows.Count > 0)
                {
                    oCurrentMaxPK.Add(Convert.ToInt32(oDataSet.Tables[0].Rows[0][0]));
                }

                foreach (string s in oDBNames)
                {
                    // Each database name is used as a three-part name prefix, so every listed
                    // database must be reachable through this provider's connection.
                    sQuery = "select coalesce( max( columnKey ), 0 ) from " + s + ".METADATA.DBCOLUMN";
                    oResult = DataServices.ExecSQL(this.GetProvider(), sQuery, null, out oDataSet);
                    if (oResult.HasFailed)
                        return oResult;
                    if (oDataSet.Tables[0].Rows.Count > 0)
                    {
                        oCurrentMaxPK.Add(Convert.ToInt32(oDataSet.Tables[0].Rows[0][0]));
                    }
                }

                // After the sort, the last entry is the highest key across all databases. For
                // example, maxima of 120, 95 and 130 become 130, and the reseed value is 131.
                oCurrentMaxPK.Sort();

                oCurrentMaxPK[oCurrentMaxPK.Count - 1] = (Int32)oCurrentMaxPK[oCurrentMaxPK.Count - 1] + 1;

                // This database is reseeded first. The older databases are reseeded only if that
                // succeeds, and the loop stops at the first failure, leaving earlier databases
                // already reseeded.
                sQuery = "DBCC CHECKIDENT( 'METADATA.DBCOLUMN', RESEED, " + oCurrentMaxPK[oCurrentMaxPK.Count - 1] + " )";

                oResult = DataServices.ExecSQL(this.GetProvider(), sQuery, null, out oDataSet);

                if (oResult.IsSuccess)
                {
                    foreach (string s in oDBNames)
                    {
                        sQuery = "DBCC CHECKIDENT( '" + s + ".METADATA.DBCOLUMN', RESEED, " + oCurrentMaxPK[oCurrentMaxPK.Count - 1] + " )";
                        oResult = DataServices.ExecSQL(this.GetProvider(), sQuery, null, out oDataSet);
                        if (oResult.HasFailed)
                            break;
                    }
                }
            }

            return oResult;
        }

        /// <summary>
        /// This method is used to add a versioned record. It adds the column and 
        /// updates the old version tables of its table.
        /// </summary>
        /// <returns></returns>
        protected Result AddVersionedRecord()
        {
            Result oResult = Result.Success;
            /*
             * the add and the update of the old version tables
             * are kept in one transaction for possible rollback.
             */
            oResult = base.BeginTransaction(this.ProviderName + "_ColumnDuplication");

            // AddColumn begins and commits its own named transaction inside this one, and the old
            // version tables are updated only after the add succeeds.
            if (oResult.IsSuccess)
            {
                oResult = this.AddColumn();
                if (oResult.IsSuccess)
                    oResult = Welririx.MetaData.Table.UpdateOldVersionTables(this.GetProvider(), this.Table.Key);
            }

            if (oResult.IsSuccess)
            {
                oResult = base.CommitTransaction(this.ProviderName + "_ColumnDuplication");
            }
            else
            {
                // The rollback result is discarded, so the caller sees the failure that caused the
                // rollback.
                base.RollBackTransaction(this.ProviderName + "_ColumnDuplication");
            }
            return oResult;
        }

        /// <summary>
        /// Adds this column to every older version database.
        /// </summary>
        /// <returns></returns>
        protected Result AddColumnToOlderVersions()
        {
            Result oResult = Result.Success;
            ArrayList arlstDB = null;

            oResult = ProductFamily.GetDataBaseNames(this.GetProvider(), out arlstDB);

            // The database names also serve as provider names in AddOlderVersionedColumn, so each
            // one must be a configured provider. The loop stops at the first failure, and copies
            // already added to earlier databases remain.
            foreach (string s in arlstDB)
            {
                oResult = AddOlderVersionedColumn(s);
                if (oResult.HasFailed)
                    break;
            }

            return oResult;
        }

        /// <summary>
        /// This method is called from addColumnToOlderVersions and creates a column in an older version
        /// by copying the properties of this column to a new column on the given provider.
        /// </summary>
        /// <param name="sProviderName"></param>
        /// <returns></returns>
        private Result AddOlderVersionedColumn(string sProviderName)
        {
            Result oResult= Result.Success;
            CDBProvider oProvider;

            oResult = ServerApplication.SysConfig.GetProvider(sProviderName, out oProvider);
            IColumn oOlderVersionColumn = null;

            if (oResult.IsSuccess)
            {
                IAccessUser oUser;

                // A user is created on the older provider and loaded with this user's key, so the
                // copy is added under the same identity there.
                oResult = ServerApplication.NewUserComponent(oProvider, out oUser);
                if (oResult.IsSuccess)
                {
                    oUser.PrimaryKey = this.UserInfo.PrimaryKey;
                    oResult = oUser.LoadByKey();
                }

                if (oResult.IsSuccess)
                {
                    // The copy created below goes through this user, whose default provider is now
                    // the older database.
                    oUser.UsersDefaultProvider = oProvider;
                    oUser.UserName = this.UserInfo.UserName;
                }

                if (oResult.IsSuccess)
                {
                    oOlderVersionColumn = (IColumn)ServerApplication.NewComponent("Welririx.MetaData.Column", null, oUser);
                }
            
                if (oResult.IsSuccess)
                {
                    oOlderVersionColumn.Name = this.Name;
                    oOlderVersionColumn.CommonID = this.CommonID;
                    oOlderVersionColumn.DataPrecision = this.DataPrecision;
                    oOlderVersionColumn.DataScale = this.DataScale;
                    oOlderVersionColumn.DefaultValue = this.DefaultValue;
                    oOlderVersionColumn.Description = this.Description;
                    // The domain and table are set by key, so the older database must hold rows
                    // with those same keys.
                    oOlderVersionColumn.Domain.Key = this.Domain.Key;
                    oOlderVersionColumn.Length = this.Length;
                    oOlderVersionColumn.Remarks = this.Remarks;
                    oOlderVersionColumn.SqlType = this.SqlType;
                    oOlderVersionColumn.Table.Key = this.Table.Key;
                    // The copy is never marked ready for deployment, whatever this column holds.
                    oOlderVersionColumn.ReadyForDeployment = false;
                    oOlderVersionColumn.IsNullable = this.IsNullable;
                    oOlderVersionColumn.ShowSearchOrder = this.ShowSearchOrder;
                    oOlderVersionColumn.UseSearchOrder = this.UseSearchOrder;
                    oOlderVersionColumn.IsRequired = this.IsRequired;
                    oOlderVersionColumn.DisplayDescription = this.DisplayDescription;
                    oOlderVersionColumn.DisplayTitle = this.DisplayTitle;
                    oOlderVersionColumn.DisplayTitleLong = this.DisplayTitleLong;
                }

                if (oResult.IsSuccess)
                {
                    // The copy is added through AddVersionedRecord rather than Add, so the common
                    // ID, reserved word and HITS steps do not run again on the older database.
                    oResult = ((Column)oOlderVersionColumn).AddVersionedRecord();
                }
            }
            return oResult;
        }
        

        /// <summary>
        /// Make sure the common Id is not duplicate inside one table 
        /// </summary>
        /// <returns>Result</returns>
        private Result CheckPreExistingCommonID()
        {
            Result oResult = Result.Success;

            string sSQL = "SELECT COLUMNKEY FROM METADATA.DBCOLUMN WHERE TABLEKEY = {0} AND COMMONID = '{1}' AND DOMAINKEY = 1";
            string sSQL2 = "SELECT COL.COLUMNKEY FROM METADATA.DBCOLUMN COL, METADATA.DBCOLUMN DOM WHERE COL.TABLEKEY = {0} AND DOM.COLUMNKEY = COL.DOMAINKEY AND DOM.COMMONID = '{1}'";

            int iTableKey = this.Table.Key;
            string sCommonID = this.CommonID;
            // Single quotes are doubled because the value is formatted into a SQL literal. A null
            // common ID stays null, and string.Format writes it as an empty string.
            if (sCommonID != null)
                sCommonID = sCommonID.Replace("'", "''");
            object oReturn = null;
            CDBProvider oProvider = this.GetProvider();

            // First check that the column has no own commonID that matches the commonID of the one being added
            oResult = oProvider.ExecuteAScalarCall(string.Format(sSQL, iTableKey, sCommonID), ref oReturn);
            if (oResult.IsSuccess)
            {
                // Any non-null scalar means a matching row was found. The second query runs only
                // when the first finds nothing.
                if (oReturn != null)
                    oResult = oResult.Add(new Result(1, ResultSeverity.Error, "The commonid entered already exists in this table."));
                else
                {
                    // Check that the domain does not have a commonID that matches the commonID of the one being added
                    oResult = oProvider.ExecuteAScalarCall(string.Format(sSQL2, iTableKey, sCommonID), ref oReturn);
                    if (oResult.IsSuccess)
                    {
                        if (oReturn != null)
                            oResult = oResult.Add(new Result(1, ResultSeverity.Error, "The commonid entered already exists in this table."));
                    }
                }
            }
            return oResult;
        }


        /// <summary>
        /// Make sure the column name is not duplicate inside one table 
        /// </summary>
        /// <returns>Result</returns>
        private Result CheckPreExistingName()
        {
            Result oResult = Result.Success;

            string sSQL = "SELECT COLUMNKEY FROM METADATA.DBCOLUMN WHERE TABLEKEY = {0} AND NAME LIKE '{1}'";
            string sSQL2 = "SELECT COL.COLUMNKEY FROM METADATA.DBCOLUMN COL, METADATA.DBCOLUMN DOM WHERE COL.TABLEKEY = {0} AND DOM.COLUMNKEY = COL.DOMAINKEY AND DOM.NAME LIKE '{1}'";

            int iTableKey = this.Table.Key;
            string sName = this.Name;
            if (sName != null)
                sName = sName.Replace("'", "''");
            object oReturn = null;
            CDBProvider oProvider = this.GetProvider();

            // First check that the column has no own name that matches the name of the one being added
            oResult = oProvider.ExecuteAScalarCall(string.Format(sSQL, iTableKey, sName), ref oReturn);
            if (oResult.IsSuccess)
            {
                if (oReturn != null)
                    oResult = oResult.Add(new Result(1, ResultSeverity.Error, "The commonid entered already exists in this table."));
                else
                {
                    // Check that the domain does not have a name that matches the name of the one being added
                    oResult = oProvider.ExecuteAScalarCall(string.Format(sSQL2, iTableKey, sName), ref oReturn);
                    if (oResult.IsSuccess)
                    {
                        if (oReturn != null)
                            oResult = oResult.Add(new Result(1, ResultSeverity.Error, "The commonid entered already exists in this table."));
                    }
                }
            }
            return oResult;
        }

        /// <summary>
        /// Make sure Name is valid
        /// Overrode to add checks for Name and CommonID of the column
        /// </summary>
        /// <returns>Result</returns>
        protected override Result CheckAllRequired()
        {
            Result oResult = Result.Success;

            // The base checks run first, and the name and common ID errors are added to their
            // result.
            oResult = base.CheckAllRequired();

            if (Name != null && Name.Length > 0)
            {
                // check that the only characters used are letters, numbers & underscore
                Regex regexNaughty = new Regex("[^a-zA-Z0-9_]+");
                // The negated character class matches any disallowed run. For example,
                // "Order-Date" yields "-", while a valid name yields an empty match rather than
                // null.
                Match mtNaughty = regexNaughty.Match(Name);
                
                // check that the name is not using an invalid starting character
                Regex regexValid = new Regex("[a-zA-Z]");
                // Only the first character is examined. For example, "9Lives" and "_x" both fail,
                // while "x_9" passes.
                Match mtValid = regexValid.Match(Name, 0, 1);
                
                if (mtNaughty == null || mtNaughty.Groups[0].ToString().Length > 0)
                    oResult += oResult.Add(new Result(2993, ResultSeverity.Error, "The name cannot contain characters other than letters, numbers or the underscore."));

                if (mtValid == null || mtValid.Groups[0].ToString().Length == 0)
                    oResult += oResult.Add(new Result(2994, ResultSeverity.Error, "The name cannot start with any character other than a letter."));
            }

            // The common ID follows the same character and first-letter rules as the name, with
            // codes 2995 and 2996.
            if (this.CommonID != null && this.CommonID.Length > 0)
            {
                // check that the only characters used are letters, numbers & underscore
                Regex regexNaughty = new Regex("[^a-zA-Z0-9_]+");
                Match mtNaughty = regexNaughty.Match(CommonID);
                
                // check that the name is not using an invalid starting character
                Regex regexValid = new Regex("[a-zA-Z]");
                Match mtValid = regexValid.Match(CommonID, 0, 1);
                
                if (mtNaughty == null || mtNaughty.Groups[0].ToString().Length > 0)
                    oResult += oResult.Add(new Result(2995, ResultSeverity.Error, "The commonid cannot contain characters other than letters, numbers or the underscore."));

                if (mtValid == null || mtValid.Groups[0].ToString().Length == 0)
                    oResult += oResult.Add(new Result(2996, ResultSeverity.Error, "The commonid cannot start with any character other than a letter."));

            }
            return oResult;
        }
        #endregion Public Methods

        /// <summary>
        /// Word List for database and application reserved words.
        /// </summary>
        private const string _wordList = ";ABSTRACT;ACCESS;ADD;ALL;ALTER;AND;ANY;ARRAYLEN;AS;ASC;AUDIT;AUTHORIZATION;BACKUP;BASE;BEGIN;BETWEEN;BOOL;BREAK;BROWSE;BULK;BY;BYTE;CASCADE;CASE;CATCH;CHAR;CHECK;CHECKED;CHECKPOINT;CLASS;CLOSE;CLUSTER;CLUSTERED;COALESCE;COLLATE;COLUMN;COMMENT;COMMIT;COMPRESS;COMPUTE;CONNECT;CONST;CONSTRAINT;CONTAINS;CONTAINSTABLE;CONTINUE;CONVERT;CREATE;CROSS;CURRENT;CURRENT_DATE;CURRENT_TIME;CURRENT_TIMESTAMP;CURRENT_USER;CURSOR;DATABASE;DATE;DBCC;DEALLOCATE;DECIMAL;DECLARE;DELEGATE;DEFAULT;DELETE;DENY;DESC;DISK;DISTINCT;DISTRIBUTED;DO;DOUBLE;DROP;DUMMY;DUMP;ELSE;ENUM;END;ERRLVL;ESCAPE;EVENT;EXCEPT;EXCLUSIVE;EXEC;EXECUTE;EXISTS;EXIT;EXPLICIT;EXTERN;FALSE;FETCH;FILE;FILLFACTOR;FINALLY;FIXED;FLOAT;FOR;FOREACH;FOREIGN;FREETEXT;FREETEXTTABLE;FROM;FULL;FUNCTION;GOTO;GRANT;GROUP;HAVING;HOLDLOCK;IDENTIFIED;IDENTITY;IDENTITY_INSERT;IDENTITYCOL;IF;IMMEDIATE;IMPLICIT;IN;INCREMENT;INDEX;INITIAL;INNER;INSERT;INT;INTEGER;INTERFACE;INTERNAL;INTERSECT;INTO;IS;JOIN;KEY;KILL;LEFT;LEVEL;LIKE;LINENO;LOAD;LOCK;LONG;MAXEXTENTS;MINUS;MODE;MODIFY;NAMESPACE;NATIONAL;NEW;NOAUDIT;NOCHECK;NOCOMPRESS;NONCLUSTERED;NOT;NOTFOUND;NOWAIT;NULL;NULLIF;NUMBER;OBJECT;OF;OFF;OFFLINE;OFFSETS;ON;ONLINE;OPEN;OPENDATASOURCE;OPENQUERY;OPENROWSET;OPENXML;OPERATOR;OPTION;OR;ORDER;OUT;OUTER;OVER;OVERRIDE;PARAMS;PCTFREE;PERCENT;PLAN;PRECISION;PRIMARY;PRINT;PRIOR;PRIVATE;PRIVILEGES;PROC;PROCEDURE;PROTECTED;PUBLIC;RAISERROR;RAW;READ;READONLY;READTEXT;RECONFIGURE;REF;REFERENCES;RENAME;REPLICATION;RESOURCE;RESTORE;RESTRICT;RETURN;REVOKE;RIGHT;ROLLBACK;ROW;ROWCOUNT;ROWGUIDCOL;ROWID;ROWLABEL;ROWNUM;ROWS;RULE;SAVE;SBYTE;SCHEMA;SEALED;SELECT;SESSION;SESSION_USER;SET;SETUSER;SHARE;SHORT;SHUTDOWN;SIZE;SIZEOF;SMALLINT;SOME;SQLBUF;STACKALLOC;STATIC;STRING;STRUCT;SWITCH;START;STATISTICS;SUCCESSFUL;SYNONYM;SYSDATE;SYSTEM_USER;TABLE;TEXTSIZE;THEN;THIS;THROW;TO;TOP;TRAN;TRANSACTION;TRIGGER;TRUE;TRY;TRUNCATE;TYPEOF;TSEQUAL;UID;UINT;ULONG;UNCHECKED;UNION;UNIQUE;UPDATE;UPDATETEXT;USE;USER;USING;USHORT;VALIDATE;VALUES;VARCHAR;VARCHAR2;VARYING;VIEW;VIRTUAL;VOID;VOLATILE;WAITFOR;WHEN;WHENEVER;WHERE;WHILE;WITH;WRITETEXT;";

        /// <summary>
        /// Evaluates if a word is in the reserved words list.
        /// </summary>
        /// <param name="word">The word to be evaluated.</param>
        /// <returns>Returns true if the word is in the list.</returns>
        private static bool IsReservedWord(string word)
        {
            bool returnValue = false;

            // The word is upper-cased because the list holds upper-case entries only. A null or
            // empty word returns false.
            word = (word != null) ? word.ToUpper() : null;
            if (word != null && word.Length > 0)
            {
                // Wrapping the word in semicolons makes only whole entries match. For example,
                // "add" matches ";ADD;", but "address" does not. Because the list starts and ends
                // with ';', its first and last entries match too.
                word = ";" + word + ";";
                if ( _wordList.IndexOf(word) > -1)
                {
                    returnValue = true;
                }
            }
            return returnValue;
        }
	}
}
