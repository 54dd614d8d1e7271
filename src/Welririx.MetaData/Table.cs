/*
 * Manages one row of the METADATA.DBTABLE catalog as a persisted component: adding, deleting,
 * updating and loading it by name, and building the foreign-key, unique-key and enumeration
 * columns and constraints attached to it. Add picks a path from the provider's HITS type. On the
 * HITS path it first aligns the DBTABLE identity seed across the main database and each versioned
 * database, then inserts here, then copies the row into every versioned database through a fresh
 * Table bound to that database's provider. The Populate helpers only build Column, Constraint,
 * ColumnConstraintLink and CheckConstraint objects in memory and attach them to this table's
 * collections. They reserve names through GetUnusedValue, which probes the catalog with SQL until
 * a value is free. Add, Delete and Update each wrap their work in a named transaction that is
 * committed on success and rolled back on a failed result or an exception.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.ConfigurationNew;
using Welririx.Core.ConfigurationNew.Derived.CodeDefAccess;
using Welririx.Core.Data;
using Welririx.Core.Data.Mapping;
using Welririx.Core.Data.Paging;

namespace Welririx.MetaData
{
	/// <summary>
	/// Serializable table metadata component; the cached provider type below belongs to each
	/// instance and is resolved on the first Add.
	/// </summary>
	[Serializable()]
	public class Table : TableBase, ITable
	{
		/// <summary>
		/// HITS kind of the current user's provider; starts Unknown, is filled in once by Add, and
		/// is then reused by later Add calls on the same instance.
		/// </summary>
		private ProviderHITSType m_oProviderHITSType = ProviderHITSType.Unknown;

		public Table() { }

		#region Constructor - used for serialization
		/// <summary>
		/// Deserialization constructor; all state is restored by TableBase.
		/// </summary>
		public Table(SerializationInfo info, StreamingContext context)	: base(info, context){		}
		#endregion


		/// <summary>
		/// Updates the last changed time of a table after a new constraint is added to it
		/// </summary>
		public static Result UpdateOldVersionTables(CDBProvider oProvider, int iTableKey )
		{
			// Builds a single UPDATE that stamps LATESTCHANGEDTTM with the server's current date
			// for the row whose TABLEKEY equals iTableKey. It runs on the given provider rather
			// than this instance's and returns ExecSQL's result; the returned DataSet is not used.
			Result oResult = Result.Success; 

			DataSet dstResult;


			string strSql = "UPDATE METADATA.DBTABLE ";
			string strWhere = "WHERE TABLEKEY = ";
	
			// The date text is placed inside quotes exactly as GetDateNow produces it, so its
			// format must be one the database accepts as a date literal.
			strSql += "SET LATESTCHANGEDTTM = '" + ServerApplication.GetDateNow() + "' ";			
			strWhere += iTableKey.ToString();

			strSql = strSql + strWhere; 

			oResult = Welririx.Core.DataServices.ExecSQL(oProvider, strSql, null, out dstResult); 
			
			return oResult;
		}

		#region Database Manipulation Functions
		public override Result Add() 
		{			
			Result oResult = Result.Success;
			// Enhancement-family tables always get a null record; AddTable sets the same flag
			// again on its own path.
			if(this.ProductFamily.IsEnhancementFamily)
				this.HasANullRec = true;
			
			// Check Provider type 
			if (m_oProviderHITSType == ProviderHITSType.Unknown)
			{
				// Resolved once from the user's provider and stored in the field, so a second Add
				// on the same instance skips this lookup.
				Welririx.MetaData.ProductFamily.SetProviderHITSTypeVariable(UserInfo.GetProvider(), ref m_oProviderHITSType);
			}

			// OlderVersionHITS refuses with 29010, Other does a plain insert, and HITS aligns
			// identity seeds, inserts and then copies into versioned databases, each step running
			// only if the previous one succeeded. A value not listed here, including Unknown left
			// unresolved, adds nothing and returns Success.
			switch(m_oProviderHITSType)
			{
				case ProviderHITSType.OlderVersionHITS:
					// CANT add To older versions 
					oResult = oResult.Add(new Result(29010, ResultSeverity.Severe, 
						"Adding a Column is not allowed in older Versions of the MetaData (use HITS current version to add.)")); 
					break; 					

				case ProviderHITSType.Other:
					oResult = AddTable(); 
					break; 

				case ProviderHITSType.HITS :
					if(oResult.IsSuccess)
					{
						// Seeds are aligned before the insert so that the key this insert receives
						// lies above every existing table key in all databases.
						oResult = SynchHITSVersionedIdentities();
					}

					if(oResult.IsSuccess)
					{
						oResult = AddTable(); 
					}				

					if(oResult.IsSuccess)
					{
						// Runs after the local insert has committed in its own transaction, so a
						// failure while copying leaves the local row in place.
						oResult = AddTableToOlderVersions(); 
					}
					break; 
			}
			return oResult; 

		}

		/// <summary>
		/// The actual add table function 
		/// </summary>
		private Result AddTable()
		{
			Result oResult = Result.Success;

			// The same transaction name is used for begin, commit and rollback; a begin failure
			// skips the insert and returns that failure.
			oResult = BeginTransaction("A_1072_11");
			if (oResult.IsSuccess)
			{
				try
				{
					if(this.ProductFamily.IsEnhancementFamily)
						this.HasANullRec = true;

					// AddInternal performs the insert; a failed result triggers a rollback, and
					// the rollback's result is merged into the returned one.
					oResult = AddInternal();
					
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("A_1072_11");
					}
					else
						oResult += RollBackTransaction("A_1072_11");
					
				}
				catch (Exception e)
				{
					// An exception from the insert is turned into a severe 2032 result carrying
					// the exception, added after the rollback result.
					oResult += RollBackTransaction("A_1072_11");
					oResult += new Result(2032, ResultSeverity.Severe, e);
				}
			}			
			return oResult;
		}

		
		public override Result Delete()
		{	
			return DeleteTable(); 
		}
		
		/// <summary>
		/// Actual Delete function 
		/// </summary>
		private Result DeleteTable() 
		{
			Result oResult = Result.Success;
			
			oResult = BeginTransaction("D_1072_11");
			if (oResult.IsSuccess)
			{
				try
				{
					// Dependent collections are removed first, in the order columns, constraints,
					// check constraints, indices, and the table row last. Each step runs only
					// while all earlier ones succeeded, and any failure rolls back all of them.
					oResult += Columns.Delete();

					if (oResult.IsSuccess)
					{
						oResult += Constraints.Delete();
					}


					if (oResult.IsSuccess)
					{
						oResult += CheckConstraints.Delete();
					}


					if (oResult.IsSuccess)
					{
						oResult += Indices.Delete();
					}

					if (oResult.IsSuccess)
					{
						// Assigned rather than merged, so DeleteInternal's result replaces the
						// accumulated child results, which at this point are all successes.
						oResult = DeleteInternal();
					}
					

					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("D_1072_11");
					}
					else
						oResult += RollBackTransaction("D_1072_11");
				}
				catch (Exception e)
				{
					oResult += RollBackTransaction("D_1072_11");
					oResult += new Result(2032, ResultSeverity.Severe, e);
				}
			}

			return oResult;
		}

		#endregion

		#region Populate Tables Functions
		public Result AddFullForeignKeyReference(string sPrimaryTableProductFamily, string sPrimaryTableCommonID, 
			out ArrayList aColumns, out IConstraint oConstraintToBindToLinks, out ArrayList aLinksNeedingConstraintKey)
		{
			// Convenience overload with no forced column name, so the new column's name is derived
			// from the parent's key columns.
			return AddFullForeignKeyReference(sPrimaryTableProductFamily, sPrimaryTableCommonID, out aColumns, out oConstraintToBindToLinks, out aLinksNeedingConstraintKey, null);
		}

		public Result AddFullForeignKeyReference(string sPrimaryTableProductFamily, string sPrimaryTableCommonID, 
			out ArrayList aColumns, out IConstraint oConstraintToBindToLinks, out ArrayList aLinksNeedingConstraintKey, string sForcedColumnName)
		{
			
			Result oResult = Result.Success;
			DataSet dstResult = null; 
			aColumns = null;

			string strConstraintCommonID = null; 
			string strConstraintName = null; 

			oConstraintToBindToLinks = null; 
			aLinksNeedingConstraintKey = null; 
			
			//
			//Get all the Key columns in the parent table
			//
			oResult = base.DataSrc.ExecSQL( @"SELECT COL.*, LINK.COLORDER, TBL.COMMONID TBLCOMMONID, TBL.NAME TBLNAME 
				FROM METADATA.DBCOLUMN COL, METADATA.DBTABLE TBL, METADATA.PRODUCTFAMILY PFAM, METADATA.DBCONSTRAINT CON, METADATA.DBCOLUMNCONSTRAINTLINK LINK 
				WHERE PFAM.NAME LIKE '"
				+ EscapeSqlValue(sPrimaryTableProductFamily)
				+ @"' AND PFAM.PRODFAMILYKEY = TBL.PRODFAMILYKEY 
				AND TBL.COMMONID LIKE '"
				+ EscapeSqlValue(sPrimaryTableCommonID) 
				+ @"' AND COL.TABLEKEY = TBL.TABLEKEY 
				AND LINK.COLUMNKEY = COL.COLUMNKEY 
				AND CON.CONSTRAINTKEY = LINK.CONSTRAINTKEY 
				AND COL.READYFORDEPLOYMENT = 'Y'
				AND CON.TYPE LIKE 'P'", ref dstResult);

			// The query returns one row per deployment-ready column of the parent table's
			// primary-key constraint (type P), with its order in that key and the parent table's
			// CommonID and name. Only a failed query is replaced by the 11999 error; how an empty
			// result is reported is left to ExecSQL.
			if (oResult.HasFailed)
			{
				oResult = new Result(11999, ResultSeverity.Severe, sPrimaryTableCommonID + " does not have a primary key defined for it"); 
			}


			//
			//Create a new column to hold the foreign key value in this table
			//Use the same commonid and name from the parent table's primary key meber
			string tmpColName;
			string tmpColCommonID;			
			if (oResult.IsSuccess)
			{
				if (sForcedColumnName != null)
				{
					// A forced name is upper-cased for Name and kept as given for CommonID.
					tmpColName = sForcedColumnName.ToUpper();
					tmpColCommonID = sForcedColumnName;						
				}
				else
				{
					tmpColName = null;
					tmpColCommonID = null;
					// Without a forced name the loop leaves the values of the last key row, so for
					// a composite key the candidate comes from the final column returned.
					foreach (DataRow dr in dstResult.Tables[0].Rows)
					{
						tmpColName = dr["NAME"].ToString(); 
						tmpColCommonID = dr["COMMONID"].ToString();						
						if (oResult.HasFailed)
							break; 
					}
				}

				// Replaces both values with ones not already used by a column of this table; see
				// GetUnusedValue for how a suffix is applied.
				oResult = GetUnusedColumnNameAndCommonID(ref tmpColName, ref tmpColCommonID); 

				// 
				// Over write the newly generated col names with the given forced name 
				if(oResult.IsSuccess && sForcedColumnName != null)
				{
					// Only the first row is renamed, because the loop breaks after one pass. With
					// a forced name, the first key member's column uses the reserved name and any
					// others keep the parent's names.
					foreach (DataRow dr in dstResult.Tables[0].Rows)
					{
						dr["NAME"] = tmpColName; 
						dr["COMMONID"] = tmpColCommonID; 
						break;
					}
				}
			}



			//
			//Create the constraint which will contain the FK column node we are creating
			//Name: "FK_ + current table name + primary table name" Common Id: "this table commonID + primary table commonid"			 
			
			if (oResult.IsSuccess)
			{
				// Proposed names are FK_ plus this table's Name, an underscore and the parent
				// table name, and this CommonID followed directly by the parent CommonID; for a
				// table ORDERS referencing CUSTOMER this asks for FK_ORDERS_CUSTOMER.
				oResult = GetUnusedConstraintNameAndCommonID( "FK_" + Name + "_" + dstResult.Tables[0].Rows[ 0 ][ "TBLNAME" ].ToString(), 
					CommonID + dstResult.Tables[0].Rows[ 0 ][ "TBLCOMMONID" ].ToString(), 
					out strConstraintName, 
					out strConstraintCommonID); 
			}

			if (oResult.IsSuccess)
			{
				IConstraint oConstraint = (IConstraint)ServerApplication.NewComponent(
					"Welririx.MetaData.Constraint", 
					null, 
					this.UserInfo );

				oConstraint.Name = strConstraintName;
				oConstraint.CommonID = strConstraintCommonID; 
				oConstraint.CardinalityChild = CardinalityRelation.ManyMandatory;
				oConstraint.CardinalityParent = CardinalityRelation.ManyMandatory;
				oConstraint.Description = 
					"Foreign Key to " + dstResult.Tables[0].Rows[ 0 ][ "TBLCOMMONID" ].ToString();
				oConstraint.Type = ConstraintType.ForeignKey; 

				//store the constraint in an out param so that later, all links
				//can be bound to the constraint record after it has been comitted.
				oConstraintToBindToLinks = oConstraint;

				// Each parent key member produces one ColumnConstraintLink pointing at that parent
				// column. It also produces one new column here that copies the member's name,
				// CommonID, domain, length, SQL type, scale and precision wherever those are not
				// null.
				foreach (DataRow dr in dstResult.Tables[0].Rows)
				{
					//Create the mappings for each key member of the parent table's key
					IColumnConstraintLink oColumnConstraintLink = (IColumnConstraintLink)ServerApplication.NewComponent(
						 "Welririx.MetaData.ColumnConstraintLink", 
						 null, 
						 this.UserInfo );

					// COLORDER keeps the member's position in the parent key so that multi-column
					// keys line up.
					oColumnConstraintLink.ColumnOrder = short.Parse(dr["COLORDER"].ToString()); 
					oColumnConstraintLink.ReferencedColumn.Key = base.GetProvider().GetInt(dr["COLUMNKEY"]);
					// The property is reassigned to itself after its Key is set, which runs the
					// setter with the updated object.
					oColumnConstraintLink.ReferencedColumn = oColumnConstraintLink.ReferencedColumn; 
					
					// The links list is created only when a row arrives, so it stays null when the
					// parent key has no rows.
					if (aLinksNeedingConstraintKey == null)
						aLinksNeedingConstraintKey = new ArrayList(1);
						
					aLinksNeedingConstraintKey.Add(oColumnConstraintLink);

					//create the FK reference node 
					IColumn oForeignKeyColumn = (IColumn)ServerApplication.NewComponent(
						"Welririx.MetaData.Column", 
						null, 
						this.UserInfo );
		
					oForeignKeyColumn.Name = dr["NAME"].ToString();
					oForeignKeyColumn.CommonID = dr["COMMONID"].ToString();	
					oForeignKeyColumn.Description = dr["TBLCOMMONID"].ToString();
									
					if (dr["DOMAINKEY"] != System.DBNull.Value)
					{
						oForeignKeyColumn.Domain.Key = base.GetProvider().GetInt(dr["DOMAINKEY"]);
					}
					if (dr["LENGTH"] != System.DBNull.Value)
					{
						oForeignKeyColumn.Length =  Int16.Parse(dr["LENGTH"].ToString()); 
					}
					if (dr["SQLTYPE"] != System.DBNull.Value)
					{
						// SQLTYPE is read as text, and the character code of its first character
						// is cast to SqlDatabaseType.
						oForeignKeyColumn.SqlType = (SqlDatabaseType)((int)(dr["SQLTYPE"].ToString())[0]);
					}
					if (dr["DATASCALE"] != System.DBNull.Value)
					{
						oForeignKeyColumn.DataScale =  Int16.Parse(dr["DATASCALE"].ToString()); 
					}
					if (dr["DATAPRECISION"] != System.DBNull.Value)
					{
						oForeignKeyColumn.DataPrecision =  Int16.Parse(dr["DATAPRECISION"].ToString()); 
					}


					//
					//link the FK reference node with its constraint mapping object
					oForeignKeyColumn.ColumnConstraintLinks.AddItemUseParentLineage(oColumnConstraintLink);

					oForeignKeyColumn.ProcessCollectionsRecursively = true;
						
					//
					// Finally add the column which will hold the foreign key value, to this table 
					this.Columns.Add(oForeignKeyColumn); 
					// Like the links list, aColumns stays null if no key rows exist.
					if (aColumns == null)
						aColumns = new ArrayList(0);
					aColumns.Add(oForeignKeyColumn);
			
				}


			}

			return oResult;
		}

		public Result AddUniqueKeyReference(
			string sPrimaryTableProductFamily, 
			string sPrimaryTableCommonID, 
			out IConstraint oConstraintToBindToLinks, 
			out ArrayList aLinksNeedingConstraintKey)
		{
			//
			// Add a foreign key to the primary table, 
			// then change the constraint name, commonid, type, and descrition to "Unique"
			string strName = null;
			string strCommonID = null;						
			ArrayList aColumns = new ArrayList();
			
			Result oResult = Result.Success;
			oResult = AddFullForeignKeyReference(sPrimaryTableProductFamily, sPrimaryTableCommonID, out aColumns, out oConstraintToBindToLinks, out aLinksNeedingConstraintKey);

			// Reuses the foreign-key construction and then turns the constraint into a unique one;
			// the new columns and links are the same as for a foreign key.
			if (oResult.IsSuccess && oConstraintToBindToLinks != null)
			{
				oConstraintToBindToLinks.Description = oConstraintToBindToLinks.Description.Replace("Foreign", "Unique");

				// Example: FK_ORDERS_CUSTOMER becomes U_ORDERS_CUSTOMER, and the CommonID gains a
				// _Unique suffix; Replace changes every occurrence, not only the prefix.
				oConstraintToBindToLinks.Name = oConstraintToBindToLinks.Name.Replace("FK_", "U_"); 
			
				oConstraintToBindToLinks.CommonID = oConstraintToBindToLinks.CommonID + "_Unique"; 

				oConstraintToBindToLinks.Type = ConstraintType.Unique; 
				// The renamed values are checked again against DBCONSTRAINT, since the first
				// reservation covered only the FK_ forms.
				oResult = GetUnusedConstraintNameAndCommonID(oConstraintToBindToLinks.Name, oConstraintToBindToLinks.CommonID, out strName, out strCommonID); 
				if (oResult.IsSuccess)
				{
					oConstraintToBindToLinks.CommonID = strCommonID; 
					oConstraintToBindToLinks.Name= strName; 
				}
					
			}
			return oResult;
		}

		public Result AddEnumerationColumn(int iEnumerationGroupingKey, string sColumnCommonID, out IColumn oColumn)
		{
			Result oResult = Result.Success; 
			oColumn = null; 
			DataSet dstResult = null; 
			SqlDatabaseType oSqlType = SqlDatabaseType.CharacterType;


			string strColName = null; 
			string strColCommonID = null;
			string strCCName = null;
			string strCCCommonID= null;			

			//determine the type of the enumeration group
			oResult = base.DataSrc.ExecSQL("SELECT ENMCOLL.NAME, ENM.ENUMVAL FROM " 
				+ "METADATA.DBENUM ENM, " 
				+ "METADATA.DBENUMCOLL ENMCOLL"  
				+ " WHERE ENMCOLL.ENUMCOLLKEY = " 
				+ iEnumerationGroupingKey 
				+ " AND ENM.ENUMCOLLKEY = ENMCOLL.ENUMCOLLKEY", ref dstResult);

			// The query returns one row per enumeration value together with the collection's name;
			// no rows means the key matches no collection with values.
			if (oResult.IsNoDataFound)
			{
				oResult = new Result(11998, ResultSeverity.Severe, "No enumeration defition of key " + iEnumerationGroupingKey.ToString() + " could be found."); 
			}
			
			//if one enumeration is text, the whole enumeration group becomes char as a precaution
			if (oResult.IsSuccess)
			{
				foreach (DataRow dr in dstResult.Tables[0].Rows)
				{
					// Any value containing a single quote switches the whole column to MemoType;
					// otherwise it stays CharacterType.
					if (dr["ENUMVAL"].ToString().IndexOf("\'") > - 1)
					{
						oSqlType = SqlDatabaseType.MemoType;
					}
				}
			}

			//
			// the validity of the column name must be ensured
			if (oResult.IsSuccess)
			{			
				strColName = sColumnCommonID.ToUpper();
				strColCommonID = sColumnCommonID; 
						
				// Names are cut to 30 characters and CommonIDs to 50, both before and after the
				// uniqueness search.
				ChangeMaxLength(ref strColName, 30); 
				ChangeMaxLength(ref strColCommonID, 50); 

				oResult = GetUnusedColumnNameAndCommonID(ref strColName, ref strColCommonID);

				ChangeMaxLength(ref strColName, 30); 
				ChangeMaxLength(ref strColCommonID, 50); 
			}


			//
			// the validity of the check constraint name must be ensuged 
			if (oResult.IsSuccess)
			{
				// Name and CommonID share one proposal, CC_ plus the table Name, an underscore and
				// the column name, e.g. CC_ORDERS_STATUS. The two are reserved separately against
				// DBCHECKCONSTRAINT.
				strCCName = "CC_" + Name + "_" + strColName;
				strCCCommonID = "CC_" + Name + "_" + strColName; 

				ChangeMaxLength(ref strCCName, 30); 
				ChangeMaxLength(ref strCCCommonID, 50); 

				oResult = GetUnusedCCNameAndCommonID(strCCName, strCCCommonID, out strCCName, out strCCCommonID);
				
				ChangeMaxLength(ref strCCName, 30); 
				ChangeMaxLength(ref strCCCommonID, 50); 
			}

			if (oResult.IsSuccess)
			{
				// create the column 
				oColumn = (IColumn)ServerApplication.NewComponent(
					"Welririx.MetaData.Column", 
					null, 
					this.UserInfo );

				oColumn.Name = strColName;
				oColumn.CommonID = strColCommonID;
				// The description is the enumeration collection's name, taken from the first query
				// row.
				oColumn.Description = dstResult.Tables[0].Rows[0]["NAME"].ToString(); 
				oColumn.SqlType = oSqlType; 
				if (oSqlType == SqlDatabaseType.MemoType)
				{
					oColumn.Length = 1; 
				}				

				//add the column to the list of columns
				Columns.Add(oColumn);
				ProcessCollectionsRecursively = true; 

				// add the check constraint to the column that mandates the enumeration 

				ICheckConstraint oConstraint = (ICheckConstraint)ServerApplication.NewComponent(
					"Welririx.MetaData.CheckConstraint", 
					null, 
					this.UserInfo );

				oConstraint.CommonID = strCCCommonID; 
				oConstraint.Name = strCCName;
				oConstraint.Description = "Check constraint on " + Name + "." + strColCommonID;
				// The check constraint refers to the enumeration collection by key only; the
				// allowed values are not copied into it.
				oConstraint.EnumerationGrouping.Key = iEnumerationGroupingKey;  
				
				oColumn.CheckConstraints.Add(oConstraint); 

				oColumn.ProcessCollectionsRecursively = true; 
			}

			return oResult;
		}

		private Result GetUnusedCCNameAndCommonID(
			string sDesiredName, 
			string sDesiredCommonID, 
			out string sResultingName, 
			out string sResultingCommonID	)
		{
			Result oResult = Result.Success;
			sResultingName = null;
			sResultingCommonID = null;

			// Check-constraint names are made unique across the whole DBCHECKCONSTRAINT table, not
			// just this table's; the CommonID is searched only if the name search succeeds.
			oResult = GetUnusedValue( "DBCHECKCONSTRAINT", "NAME", false, sDesiredName, out sResultingName);
			if (oResult.IsSuccess)
			{
				oResult = GetUnusedValue( "DBCHECKCONSTRAINT", "COMMONID", false, sDesiredCommonID, out sResultingCommonID);				
			}

			ChangeMaxLength(ref sResultingName, 30); 
			ChangeMaxLength(ref sResultingCommonID, 50); 

			return oResult; 
		}

		private Result GetUnusedConstraintNameAndCommonID(
			string sDesiredName, 
			string sDesiredCommonID, 
			out string sResultingName, 
			out string sResultingCommonID	)
		{
			Result oResult = Result.Success;
			sResultingName = null;
			sResultingCommonID = null;

			//shorten the strings as a precaution because Constraint names and commonids can be longer than Column names or commonids
			if (sDesiredName.Length >= 30)
			{
				ChangeMaxLength(ref sDesiredName, 29); 
			}

			if (sDesiredCommonID.Length >= 50)
			{
				ChangeMaxLength(ref sDesiredCommonID, 49); 
			}

			// Constraint names are checked against all DBCONSTRAINT rows, not only this table's.
			oResult = GetUnusedValue( "DBCONSTRAINT", "NAME", false, sDesiredName, out sResultingName);
			if (oResult.IsSuccess)
			{
				oResult = GetUnusedValue( "DBCONSTRAINT", "COMMONID", false, sDesiredCommonID, out sResultingCommonID);				
			}

			return oResult; 
		}

		private Result GetUnusedColumnNameAndCommonID(ref string sName, ref string sCommonID)
		{
			Result oResult = Result.Success;

			// Column values are checked only among the columns of this table, matched by Name and
			// product family, so the same column name may exist in other tables.
			oResult = GetUnusedValue( "DBCOLUMN", "NAME", true, sName, out sName);
			if (oResult.IsSuccess)
			{
				oResult = GetUnusedValue( "DBCOLUMN", "COMMONID", true, sCommonID, out sCommonID);				
			}			

			// Only the CommonID is cut to 50 here; callers trim the name themselves.
			ChangeMaxLength(ref sCommonID, 50); 
			
			return oResult; 
		}

		private void ChangeMaxLength(ref string Value, int NewSize)
		{
			string strTemp = Value; 

			// Keeps at most NewSize characters from the start; e.g. a 35-character value with
			// NewSize 30 keeps its first 30.
			if (strTemp.Length > NewSize)
			{
				strTemp = strTemp.Substring(0, NewSize); 
			}

			Value = strTemp; 
		}

		/// <summary>
		/// Doubles single quotes so that a value can be placed inside a SQL string literal
		/// </summary>
		private static string EscapeSqlValue(string sValue)
		{
			if (sValue == null)
				return null;
			return sValue.Replace("'", "''");
		}

		/// <summary>
		/// Examines progressively instances of sDesiredValue until
		/// it finds one that doesn't occur in the db
		/// </summary>
		private Result GetUnusedValue(string sTABLETOCHECK, string sCOLUMNTOCHECK, bool bLimitToThisTable, string sDesiredValue, out string sResultingValue) 
		{

			Result oResult = Result.Success; 
			DataSet dstResult = null; 
			// iCount is the next suffix to try; the first candidate is the desired value
			// unchanged.
			int iCount=1; 

			bool bDone = false; 
			string strModfiedVal = sDesiredValue;

			sResultingValue = sDesiredValue;
			while(!bDone)
			{
		
				// The candidate is upper-cased before the LIKE comparison, and its quotes are
				// doubled by EscapeSqlValue.
				string strSql = "SELECT " 
					+ sCOLUMNTOCHECK  
					+ " FROM METADATA." 
					+ sTABLETOCHECK 
					+ " WHERE " + sCOLUMNTOCHECK + " LIKE '" 
					+ EscapeSqlValue(strModfiedVal.ToUpper()) 
					+ "' "; 

				if (bLimitToThisTable)
				{
					// The subquery narrows the search to the DBTABLE row that has this table's
					// Name inside this table's product family.
					strSql += @"AND TABLEKEY = (SELECT TABLEKEY FROM METADATA.DBTABLE TBL, METADATA.PRODUCTFAMILY PFAM WHERE TBL.NAME LIKE '" 
						+ EscapeSqlValue(Name)
						+ "' AND PFAM.NAME LIKE '" 
						+ EscapeSqlValue(this.ProductFamily.Name)
						+ @"' AND PFAM.PRODFAMILYKEY = TBL.PRODFAMILYKEY )"; 					
				}

				oResult = base.DataSrc.ExecSQL(strSql, ref dstResult);

				if (oResult.IsSuccess)
				{
					// No rows means the candidate is free; a found row leads to the next
					// candidate.
					if (oResult.IsNoDataFound)
					{
						bDone = true; 
					}
					else
					{
						string newValSuffix = iCount.ToString(); 
						// The suffix overwrites the end of the desired value rather than extending
						// it, so the length stays the same: ORDERKEY gives ORDERKE1, ORDERKE2, and
						// at iCount 10 ORDERK10. Each candidate is built from the original value,
						// not from the previous candidate.
						strModfiedVal = sDesiredValue.Substring(0, sDesiredValue.Length - newValSuffix.Length) + newValSuffix;
						iCount++;
					}
				}

				if (oResult.HasFailed)
				{
					// On a failed query the loop stops, and the last candidate tried is returned
					// along with the failure.
					break;
				}

			}

			sResultingValue = strModfiedVal;
			return oResult; 
		}

		
		/// <summary>
		/// Checks the current max keys of each providers' Table table  
		/// </summary>
		private Result SynchHITSVersionedIdentities()
		{
			Result oResult = Result.Success; 

			DataSet dsResult = null; 

			ArrayList alDatabaseNames; 
			ArrayList alIdentitySeeds = new ArrayList(); 

			// Each database contributes its highest DBTABLE key, or 0 if it has none.
			string strSql =
				"select coalesce( max( tableKey ), 0 ) from METADATA.DBTABLE"; 

			// get exisitng products pdm provider configured in web.config
			oResult =  Welririx.MetaData.ProductFamily.GetDataBaseNames(this.UserInfo.GetProvider(), out alDatabaseNames);
			
			// Nothing is reseeded if the versioned database list is null or could not be read; the
			// result of that lookup is returned.
			if (alDatabaseNames != null && oResult.IsSuccess)
			{
				//grab busines database's current identity seed 
				oResult = DataServices.ExecSQL(this.UserInfo.GetProvider(), strSql, null, out dsResult);		
				if (oResult.HasFailed)
					return oResult;
				if (dsResult.Tables[0].Rows.Count > 0)
				{
					alIdentitySeeds.Add( (int)dsResult.Tables[0].Rows[0][0] );
				}						
			
			
				//grab the versioned databases' current idenity seed
				foreach (string strDatabase in alDatabaseNames)
				{
					// Versioned databases are addressed with three-part names through the same
					// connection as the main database.
					strSql = "select coalesce( max( tableKey ), 0 ) from " + strDatabase + ".METADATA.DBTABLE"; 
					
					oResult = DataServices.ExecSQL(this.UserInfo.GetProvider(), strSql, null, out dsResult);		
					if (oResult.HasFailed)
						return oResult;
					if (dsResult.Tables[0].Rows.Count > 0)
					{
						alIdentitySeeds.Add( (int)dsResult.Tables[0].Rows[0][0] );
					}												
				}

				// After sorting, the last entry is the largest key; it is raised by one, and that
				// value reseeds every database. Example: a maximum of 40 here and 55 and 12
				// elsewhere sort to 12, 40, 55, and all are reseeded with 56.
				alIdentitySeeds.Sort(); 

				alIdentitySeeds[alIdentitySeeds.Count - 1] = (int)alIdentitySeeds[alIdentitySeeds.Count - 1] + 1; 
				// set the MetaData database to the max + 1

				strSql = "DBCC CHECKIDENT( 'METADATA.DBTABLE', RESEED, "
					+ alIdentitySeeds[alIdentitySeeds.Count - 1] 
					+ " )";

				// DBCC CHECKIDENT with RESEED sets the identity's current value, so the next key
				// issued by each database is based on the same number.
				oResult = DataServices.ExecSQL(this.UserInfo.GetProvider(), strSql, null, out dsResult);		

				// set versioned databases to max + 1
				if (oResult.IsSuccess)
				{

					foreach (string strDatabase in alDatabaseNames)
					{
						strSql = "DBCC CHECKIDENT( '" 
							+ strDatabase 
							+ ".METADATA.DBTABLE', RESEED, "
							+ alIdentitySeeds[alIdentitySeeds.Count - 1] 
							+ " )";

						oResult = DataServices.ExecSQL(this.UserInfo.GetProvider(), strSql, null, out dsResult);																	
						// The loop stops at the first database whose reseed fails, leaving later
						// ones unchanged.
						if (oResult.HasFailed)
							break;
					}					
				}
			}

			return oResult; 
		}

		protected Result AddVersionedRecord()
		{
			Result oResult = Result.Success;

			// Wraps AddTable, which opens its own transaction inside this one named after the
			// provider; the rollback's result is not merged into the returned one.
			oResult = BeginTransaction(ProviderName + "_TableDuplication");
			if (oResult.IsSuccess)
			{
				oResult = AddTable();
			}
			if (oResult.IsSuccess)
			{
				oResult = CommitTransaction(ProviderName + "_TableDuplication");
			}
			else
			{
				RollBackTransaction(ProviderName + "_TableDuplication");
			}				

			return oResult; 
		}



		protected Result AddTableToOlderVersions()
		{
			Result oResult = Result.Success;

			ArrayList alProviders = null;

			// Each name returned by GetDataBaseNames is treated as a provider name. Copying stops
			// at the first database that fails, and databases already copied keep their rows.
			oResult = Welririx.MetaData.ProductFamily.GetDataBaseNames(UserInfo.GetProvider(), out alProviders);
			foreach(string strProvider in alProviders)
			{				
				oResult = AddOlderVersionedTable(strProvider); 
				if (oResult.HasFailed)
				{
					break; 
				}
			}
			return oResult; 
		}

		/// <summary>
		/// Creates a version of this table to be inserted into older version databases 
		/// </summary>
		private Result AddOlderVersionedTable(string sProviderName)
		{
			Result oResult = Result.Success;
			
			CDBProvider oProvider = null; 			
			// The copy works through a provider and user bound to the target database, so its
			// insert runs there rather than on this table's provider.
			oResult = ServerApplication.SysConfig.GetProvider(sProviderName, out oProvider);

			ITable oTable = null; 

			if (oResult.IsSuccess)
			{				
				IAccessUser oAccessUser = null; 
				oResult = ServerApplication.NewUserComponent(oProvider, out oAccessUser);
				if (oResult.IsSuccess)
				{
					// The user is loaded on the target provider by this user's primary key, then
					// given that provider as its default and this user's name.
					oAccessUser.PrimaryKey = UserInfo.PrimaryKey; 
					oResult = oAccessUser.LoadByKey();
				}
				if (oResult.IsSuccess)
				{		
					oAccessUser.UsersDefaultProvider = oProvider; 
					oAccessUser.UserName = UserInfo.UserName; 
				}

				if(oResult.IsSuccess)
				{
					oTable = (ITable)ServerApplication.NewComponent( 
						"Welririx.MetaData.Table", 
						null, 
						oAccessUser);
				}
			}



			if(oResult.IsSuccess)
			{
				// Only the table's own properties are set on the copy; its columns and constraints
				// are not, and TableStatus is set to Unknown.
				oTable.Name = this.Name;
				oTable.CommonID = this.CommonID;
				oTable.Type = this.Type;
				oTable.Remark = this.Remark;
				oTable.HasANullRec = this.HasANullRec;
				oTable.RequiresLicense = this.RequiresLicense;
				oTable.ProductFamily.ProductFamilyKey = this.ProductFamily.ProductFamilyKey;
				oTable.Description = this.Description;
				oTable.TableStatus = MetaDataTableStatus.Unknown;
			}


			if (oResult.IsSuccess)
			{
				// AddVersionedRecord goes through AddTable, not Add, so the copy neither repeats
				// the seeding nor copies itself onward.
				oResult = ((Welririx.MetaData.Table)oTable).AddVersionedRecord(); 
			}


			return oResult; 
		}		

		#endregion

		#region Load Functions
		/// <summary>
		/// Loads Table by Name.
		/// </summary>
		public Result LoadByName()
		{
			Result oResult = Result.Success;

			//Build the select part.
			DBOperativeCollection oWhatDBOps = new DBOperativeCollection();
			// Selects the Table entity's columns, filtered by equality on both the product family
			// name and the table name.
			oWhatDBOps.Add( new IDOperativeByCommonID( "MetaData", "Table" ) );

			//Build the ProductFamily part of the where clause.
			//METADATA.PRODUCTFAMILY.PRODUCTFAMILYKEY = METADATA.DBTABLE.PRODUCTFAMILYKEY AND METADATA.PRODUCTFAMILY.NAME = sPFMName
			DBOperativeCollection oWhereDBOps = new DBOperativeCollection();
			oWhereDBOps.Add( new IDOperativeByCommonID( "Metadata", "ProductFamily.Name", ComparisonOperator.Equals, ProductFamily.Name ) );
			oWhereDBOps.Add( new IDOperativeByCommonID( "Metadata", "Table.Name", ComparisonOperator.Equals, this.Name ) );

			DataSource oDataSource = new DataSource();
			DataSetPager oDataSetPager = null;
			
			SchemaLoader oSchemaLoader = ServerApplication.GetSchemaLoader( GetProvider() );
			CDBSchema oSchema = null;

			//Load the n-depth Schema for Table
			oSchemaLoader.GenerateSchemaByCommonID("MetaData", "Table.ProductFamily", ref oSchema);
			// The schema is generated for the Table-to-ProductFamily path so that the where clause
			// can refer to ProductFamily.Name.
			oDataSource.Init( oSchema, GetProvider() );

			// Now get the result set
			oResult = oDataSource.Select_AsSingleTable( oWhatDBOps, oWhereDBOps, ref oDataSetPager );

			if ( oResult.IsSuccess)
			{
				// State is cleared only after a successful select and before mapping, so a failed
				// select leaves current values in place, while a select with no rows leaves them
				// cleared.
				oResult = Clear();
			}

			if (oResult.IsSuccess)
			{
				//Check to see if we get "No rows Found" Here.
				if (oDataSetPager.Tables[0].Rows.Count > 0)
				{
					DataRowMapper.MapToComponent( oDataSetPager.Tables[0].Rows[0], this );
				}
				else
				{
					// Only the first row is mapped, and zero rows adds NoDataFound; IsLoaded is
					// set afterwards whatever the outcome.
					oResult += Result.NoDataFound;
				}
			}

			this.IsLoaded = true;
			return oResult;
		}
		#endregion

		#region Business Logic
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;

			//
			// Check if base class wants to know anything
			oResult = base.CheckAllRequired();

			// Check Table.Name must be all letters no special chars
			if(this.Name != null && this.Name.Length > 0)
			{
				// define a reg expression for the rule that you must 
				Regex oExpression = new Regex(@"[^a-zA-Z0-9_]+");
				
				// Rule one finds any run of characters outside letters, digits and underscore; a
				// non-empty match, as in Order-Lines, adds 11997.
				Match oMatch = oExpression.Match(this.Name);
				
				Regex oRule2Expression = new Regex(@"[a-zA-Z]");					
				// Rule two looks only at the first character: Match(name, 0, 1) searches a
				// one-character window, so 9Orders or _Orders gives an empty match and adds 11996.
				Match oRule2Match = oRule2Expression.Match(this.Name, 0, 1);

				if(oMatch == null || oMatch.Groups[0].ToString().Length > 0)
				{
					// Both messages are Information-severity results added to whatever the base
					// class check returned.
					oResult += oResult.Add(new Result(
						11997, ResultSeverity.Information, "The name cannot contain characters other than letters, numbers or the underscore.")); 
				}

				if(oRule2Match == null || oRule2Match.Groups[0].ToString().Length == 0)
				{
					oResult += oResult.Add(new Result(
						11996, ResultSeverity.Information, "The name cannot start with any character other than a letter.")); 
				}
				
			}

			
			// Check Table.CommonID must be all letters no special chars
			if(this.CommonID != null && this.CommonID.Length > 0)
			{
				// define a reg expression for the rule that you must 
				Regex oExpression = new Regex(@"[^a-zA-Z0-9_]+");
				
				// The same two rules apply to CommonID, reporting 11995 and 11994.
				Match oMatch = oExpression.Match(this.CommonID);

				Regex oRule2Expression = new Regex(@"[a-zA-Z]");					
				Match oRule2Match = oRule2Expression.Match(this.CommonID, 0, 1);
				

				if(oMatch == null || oMatch.Groups[0].ToString().Length > 0)
				{
					oResult += oResult.Add(new Result(
						11995, ResultSeverity.Information, "The commonid cannot contain characters other than letters, numbers or the underscore.")); 
				}

				if(oRule2Match == null || oRule2Match.Groups[0].ToString().Length == 0)
				{
					oResult += oResult.Add(new Result(
						11994, ResultSeverity.Information, "The commonid cannot start with any character other than a letter.")); 
				}
			}

			return oResult;
		}


		public override Result Update()
		{
			Result oResult = Result.Success;
			
			oResult = BeginTransaction("U_1072_11");
			if (oResult.IsSuccess)
			{
				try
				{
					// The CodeDefAccess entry is renamed before the row update, inside the same
					// try block. An exception from it, such as a missing configuration, is caught
					// below and rolls back.
					oResult = UpdateCodeDefAccess();
					if(oResult.IsSuccess)
					{
						oResult = UpdateInternal();
					}
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("U_1072_11");
					}
					else
						oResult += RollBackTransaction("U_1072_11");
				}
				catch (Exception e)
				{
					oResult += RollBackTransaction("U_1072_11");
					oResult += new Result(2032, ResultSeverity.Severe, e);
				}
			}

			return oResult;
		}

		private Result UpdateCodeDefAccess()
		{
			Result oResult = Result.Success;
			// Only CodeDef tables have an entry in the CodeDefAccess configuration to keep in
			// step.
			if(Type == TableType.CodeDef)
			{
				string strPreviousTable = "";
				ITable oTable = ServerApplication.NewComponent<ITable>();
				oTable.Key = this.Key;
				// The stored copy is loaded by Key to learn the CommonID as it was before this
				// update; the LoadByKey result becomes the method's result.
				oResult = oTable.LoadByKey();
				strPreviousTable = oTable.CommonID;
				// Nothing changes when the CommonID is unchanged.
				if(strPreviousTable != this.CommonID)
				{
					CodeDefAccessConfig oOrigCodeDefAccessConfig = ServerApplication.ConfigContext.GetConfig("CodeDefAccess") as CodeDefAccessConfig;
 					if(oOrigCodeDefAccessConfig == null)
						{
							throw new ApplicationException("Unable to load the CodeDefAccess configuration");
						}
					// Edits go to a writable clone of the shared configuration. An existing entry
					// under the old CommonID is renamed; otherwise a new entry is added for the
					// new CommonID.
					CodeDefAccessConfig oCopyCodeDefAccessConfig = oOrigCodeDefAccessConfig.CreateWritableClone();
					CodeConfigElement oCodeConfigElement = oCopyCodeDefAccessConfig.GetCodeConfig(this.ProductFamily.Name, strPreviousTable);
					if(oCodeConfigElement != null)
					{
						oCodeConfigElement.CodeName = this.CommonID;
					}
					else
					{
						oCopyCodeDefAccessConfig.AddCode(this.ProductFamily.Name, this.CommonID);  
					}
					// Saved only when the clone reports changes, with a message naming the product
					// family and the new CommonID.
					if(oCopyCodeDefAccessConfig.IsDirty)
						oCopyCodeDefAccessConfig.Save(string.Format("Updated Code: {0}.{1}", this.ProductFamily, this.CommonID));
				}
			}
			return oResult;
		}
		#endregion

	}
}
