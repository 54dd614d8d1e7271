/*
 * Persists a product family record and keeps copies of it in the server's METADATA_ databases. Add
 * first classifies the current provider from its connection string and caches the answer in
 * m_oProviderHITSType. Older-version catalogs reject the add and other servers add locally only.
 * The HITS catalog reseeds the identity across all METADATA_ databases, adds locally, then
 * recreates the record in each of those databases through a component bound to that database's
 * provider. Delete refuses while sub families (names starting with this name plus a dot) exist,
 * then deletes the tables and the record, and removes the family's agency config node. Add, Delete
 * and Update each wrap their internal work in named transactions and roll back when the result has
 * failed.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.AgencyUtils;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.MetaData
{
	[Serializable]
	public class ProductFamily : ProductFamilyBase, IProductFamily
	{
		#region Constructors
		/// <summary>
		/// Cached classification of the current provider; it starts as Unknown, so the first Add
		/// resolves it and every later Add on the same instance reuses it.
		/// </summary>
		private ProviderHITSType m_oProviderHITSType = ProviderHITSType.Unknown;
		/// <summary>
		/// Constructor
		/// </summary>
		public ProductFamily()
			: base()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public ProductFamily(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		#endregion

		#region Helper methods

		/// <summary>
		/// Takes the text after "Data Source=" and after "Catalog=", each up to the next ';' or the
		/// end of the string, and compares both case-insensitively. For example, catalog
		/// "Metadata_H8a" on devserver.example gives OlderVersionHITS, catalog "hits" there gives
		/// HITS, and any other server gives Other. The outcome comes back only through the ref
		/// parameter, which never stays Unknown; the returned result is always Success.
		/// </summary>
		public static Result SetProviderHITSTypeVariable(CDBProvider oProvider, ref ProviderHITSType oProviderHITSType)
		{
			Result result = Result.Success;
			string sConnString = oProvider.ConnectionString;
			int iDS = sConnString.IndexOf("Data Source=") + "Data Source=".Length;
			int iCatalog = sConnString.IndexOf("Catalog=") + "Catalog=".Length;
			int iDSEnd = sConnString.IndexOf(";", iDS);
			if (iDSEnd < 0)
				iDSEnd = sConnString.Length;
			int iCatalogEnd = sConnString.IndexOf(";", iCatalog);
			if (iCatalogEnd < 0)
				iCatalogEnd = sConnString.Length;
			string sDS = sConnString.Substring(iDS, iDSEnd - iDS);
			string sCatalog = sConnString.Substring(iCatalog, iCatalogEnd - iCatalog);
			if (sDS.ToUpper().CompareTo("DEVSERVER.EXAMPLE") == 0)
			{
				if (sCatalog.ToUpper().CompareTo("HITS") == 0)
				{
					oProviderHITSType = ProviderHITSType.HITS;
				}
				else if (sCatalog.ToUpper().StartsWith("METADATA_H8"))
				{
					oProviderHITSType = ProviderHITSType.OlderVersionHITS;
				}
				else
				{
					oProviderHITSType = ProviderHITSType.Other;
				}
			}
			else
			{
				oProviderHITSType = ProviderHITSType.Other;
			}
			return result;
		}

		/// <summary>
		/// Runs sp_databases and keeps the first-column names that start with METADATA_ in any
		/// case, with their original spelling. aMetaDB is created before the query, so callers get
		/// an empty list rather than null when the call fails or returns no rows.
		/// </summary>
		public static Result GetDataBaseNames(CDBProvider oProvider, out ArrayList aMetaDB)
		{
			Result result = Result.Success;
			DataSet odsResult = null;
			aMetaDB = new ArrayList();
			result = DataServices.ExecSQL(oProvider, "sp_databases", null, out odsResult);
			if (result.IsSuccess && odsResult != null && odsResult.Tables[0].Rows.Count > 0)
			{
				foreach (DataRow theRow in odsResult.Tables[0].Rows)
				{
					if (theRow[0].ToString().ToUpper().StartsWith("METADATA_"))
						aMetaDB.Add(theRow[0].ToString());
				}
			}
			return result;
		}

		/// <summary>
		/// Bracket-quotes a database name and doubles any closing bracket so it cannot end the
		/// identifier early; "a]b" becomes "[a]]b]".
		/// </summary>
		private static string QuoteDatabaseName(string sDB)
		{
			return "[" + sDB.Replace("]", "]]") + "]";
		}

		#endregion

		#region Overrides
		public override Result Add()
		{
			Result result = Result.Success;
			// Classification happens once per instance and uses the current user's provider.
			if (m_oProviderHITSType == ProviderHITSType.Unknown)
				SetProviderHITSTypeVariable(UserInfo.GetProvider(), ref m_oProviderHITSType);

			if (m_oProviderHITSType == ProviderHITSType.OlderVersionHITS)
			{
				result = result.Add(new Result(29010L, ResultSeverity.error, "Adding a Column is not allowed in older Versions of the MetaData (use HITS current version to add.)"));
			}
			else if (m_oProviderHITSType == ProviderHITSType.Other)
			{
				result = AddProductFamily();
			}
			else if (m_oProviderHITSType == ProviderHITSType.HITS)
			{
				// The order matters. Reseeding first lets the local insert number above the
				// largest key found in any METADATA_ database. Replication to those databases runs
				// only after the local add succeeds.
				if (result.IsSuccess)
					result = SynchHITSVersionedIdentities(); // Some Sequence scenarios can cause collision of Identities

				if(result.IsSuccess)
					result = AddProductFamily(); // Base Add

				if (result.IsSuccess)
					result = AddProductFamilyToOlderVersions(); // Add to older versioned DBs
			}

			return result;
		}

		/// <summary>
		/// Wraps AddInternal in its own named transaction. On a failed result or an exception, the
		/// rollback result is combined with the failure instead of replacing it, so callers see
		/// both.
		/// </summary>
		private Result AddProductFamily()
		{
			Result result = Result.Success;
			result = BeginTransaction("A_1072_3003");
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("A_1072_3003");
					}
					else
					{
						result = result + RollBackTransaction("A_1072_3003");
					}
				}
				catch (Exception e)
				{
					result = result + RollBackTransaction("A_1072_3003");
					result = result + new Result(2032L, ResultSeverity.error, e);
				}
			}
			return result;
		}

		/// <summary>
		/// The outer transaction covers the sub-family check, the table deletes and the record
		/// delete. The finally block chooses commit or rollback from the accumulated result, so an
		/// exception recorded in the catch also leads to rollback, and the agency config is cleaned
		/// only on the commit path.
		/// </summary>
		public override Result Delete()
		{
			Result result = BeginTransaction("PRODFAM_DELETE");
			try
			{
				DBOperativeCollection dbOpProductFamily = new DBOperativeCollection();
				dbOpProductFamily.Add(new IDOperativeByCommonID("MetaData", "ProductFamily.Name"));
				DBOperativeCollection dbOpProductFamilyWhere = new DBOperativeCollection();
				// Matches names that begin with this name and a dot; "Abc.%" finds "Abc.Sub", so
				// any hit means sub families exist.
				dbOpProductFamilyWhere.Add(new IDOperativeByCommonID("MetaData", "ProductFamily.Name", ComparisonOperator.SQLLike, this.Name + ".%"));
				DataSource oDS = new DataSource();
				DataSetPager oPager = null;
				SchemaLoader schemaLoader = ServerApplication.GetSchemaLoader(this.UserInfo.UsersDefaultProvider);
				CDBSchema rootSchema = null;
				schemaLoader.GenerateSchemaByCommonID("MetaData", "ProductFamily", ref rootSchema);
				oDS.Init(rootSchema, this.UserInfo.UsersDefaultProvider);
				result = oDS.Select_AsSingleTable(dbOpProductFamily, dbOpProductFamilyWhere, ref oPager);
				// Deletion goes ahead only when that search finds no rows; otherwise a terminal
				// result replaces everything gathered so far.
				if (result.IsNoDataFound && result.IsSuccess)
				{
					foreach (ITable oTable in Tables)
					{
						result = result + oTable.Delete();
						// The loop stops at the first failing table, but DeleteProductFamily is
						// still attempted and its result is added.
						if (result.HasFailed)
							break;
					}
					result = result + DeleteProductFamily();
				}
				else
				{
					result = new Result(3003998L, ResultSeverity.terminal, "There is sub Product Family in the '" + this.Name + "' product family. Delete all sub Product Families. ");
				}
			}
			catch (Exception e)
			{
				result = result + new Result(-1L, ResultSeverity.fatal, e);
			}
			finally
			{
				if (result.IsSuccess)
				{
					result = result + CommitTransaction("PRODFAM_DELETE");
					result = result + CleanUpDirConfig();
				}
				else
				{
					result = result + RollBackTransaction("PRODFAM_DELETE");
				}
			}
			return result;
		}

		private Result DeleteProductFamily()
		{
			Result result = Result.Success;
			result = BeginTransaction("D_1072_3003");
			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("D_1072_3003");
					}
					else
					{
						result = result + RollBackTransaction("D_1072_3003");
					}
				}
				catch (Exception e)
				{
					result = result + RollBackTransaction("D_1072_3003");
					result = result + new Result(2032L, ResultSeverity.error, e);
				}
			}
			return result;
		}

		/// <summary>
		/// Opens the agency config for writing, removes the node keyed by Owner and Name, and saves
		/// only if the removal succeeded. The file lock is released in finally even when opening
		/// returned null. The returned result is always Success, so a config problem never turns a
		/// committed delete into a failure.
		/// </summary>
		private Result CleanUpDirConfig()
		{
			Result result = Result.Success;
			System.Xml.XmlDocument docAgency = null;
			docAgency = AgencyConfig.OpenDocToWrite();
			try
			{
				if (docAgency != null)
				{
					Result deleteNodeResult = AgencyConfig.DeleteCompFamNode(docAgency, this.Owner, this.Name);
					if (deleteNodeResult.IsSuccess)
					{
						AgencyConfig.SaveDocument(docAgency);
					}
				}
			}
			finally
			{
				AgencyConfig.ReleaseFileLock();
			}
			return result;
		}

		#region Synchronize the Identity with the Max ID from all DBs
        /// <summary>
        /// Collects MAX(prodfamilyKey) from the current database (0 for an empty table, via
        /// coalesce) and from each METADATA_ database, then reseeds every one of these tables to
        /// one above the largest. For maxima 12, 40 and 7 the sorted list ends in 40, which becomes
        /// 41, and every table is reseeded to 41. A failed query returns at once; a failed reseed
        /// stops the loop and is returned.
        /// </summary>
        private Result SynchHITSVersionedIdentities()
        {
            Result result = Result.Success;

            DataSet odsResult = null;
            ArrayList aMetaDB;
            ArrayList alIDs = new ArrayList();

            string sSelectMaxIdStart = "select coalesce( max( prodfamilyKey ), 0 ) from METADATA.PRODUCTFAMILY";
            string sSelectMaxId = sSelectMaxIdStart;

            // Get the DB name list
            result = GetDataBaseNames(UserInfo.GetProvider(), out aMetaDB);
            if (aMetaDB != null && result.IsSuccess)
            {
                //Selecting MAX( ID ) from HITS DB
                result = DataServices.ExecSQL(UserInfo.GetProvider(), sSelectMaxId, null, out odsResult);
                if (result.HasFailed)
                    return result;
                if (odsResult.Tables[0].Rows.Count > 0)
                {
                    alIDs.Add(Convert.ToInt32(odsResult.Tables[0].Rows[0][0]));
                }

                // Selecting the MAX( IDs ) from Versioned DBs
                foreach (string _sDB in aMetaDB)
                {
                    // Rewrites the table reference into a three-part name such as
                    // [METADATA_X].METADATA.PRODUCTFAMILY.
                    sSelectMaxId = sSelectMaxIdStart.Replace("METADATA.", QuoteDatabaseName(_sDB) + ".METADATA.");
                    result = DataServices.ExecSQL(UserInfo.GetProvider(), sSelectMaxId, null, out odsResult);
                    if (result.HasFailed)
                        return result;
                    if (odsResult.Tables[0].Rows.Count > 0)
                    {
                        alIDs.Add(Convert.ToInt32(odsResult.Tables[0].Rows[0][0]));
                    }
                }

                // After sorting, the last element is the largest maximum, and it is incremented in
                // place.
                alIDs.Sort();
                alIDs[alIDs.Count - 1] = (int)alIDs[alIDs.Count - 1] + 1;

                // Reseeding the Identity to avoid futher collision
                sSelectMaxId = "DBCC CHECKIDENT( 'METADATA.PRODUCTFAMILY', RESEED, " + alIDs[alIDs.Count - 1] + " )";
                result = DataServices.ExecSQL(UserInfo.GetProvider(), sSelectMaxId, null, out odsResult);

                if (result.IsSuccess)
                {
                    // Reseeding the Identity to avoid futher collision in versioned DBs
                    foreach (string sDB in aMetaDB)
                    {
                        // Here the quoted name sits inside a string literal, so single quotes are
                        // doubled as well.
                        sSelectMaxId = "DBCC CHECKIDENT( '" + QuoteDatabaseName(sDB).Replace("'", "''") + ".METADATA.PRODUCTFAMILY', RESEED, " + alIDs[alIDs.Count - 1] + " )";
                        result = DataServices.ExecSQL(UserInfo.GetProvider(), sSelectMaxId, null, out odsResult);
                        if (result.HasFailed)
                            break;
                    }
                }
            }

            return result;
        }
        #endregion

		/// <summary>
		/// Adds the product family as a record of a versioned database,
		/// inside its own transaction.
		/// </summary>
		protected Result AddVersionedRecord()
		{
			Result result = Result.Success;
			// Calls AddProductFamily directly instead of Add, so a copy made for a versioned
			// database skips classification, reseeding and further replication. On failure the
			// rollback's own result is dropped and the failing result is returned.
			result = BeginTransaction(base.ProviderName + "_ProductFamilyDuplication");
			if(result.IsSuccess ) result = AddProductFamily();
			if(result.IsSuccess) 
				result = CommitTransaction(base.ProviderName + "_ProductFamilyDuplication");
			else 
				RollBackTransaction(base.ProviderName + "_ProductFamilyDuplication");
			return result;
		}

        #region Insert the record to all Versioned DBs
        /// <summary>
        /// Each METADATA_ database name doubles as the provider name to look up, and the loop stops
        /// at the first failure. With no such databases, the result of GetDataBaseNames is
        /// returned.
        /// </summary>
        protected Result AddProductFamilyToOlderVersions()
        {
            Result result = Result.Success;
            ArrayList aMetaDB;
            result = GetDataBaseNames(UserInfo.GetProvider(), out aMetaDB);
            foreach (string _sDB in aMetaDB)
            {
                result = this.AddOlderVersionedProductFamily(_sDB);
                if(result.HasFailed)
                    break;
            }
            return result;
        }

        /// <summary>
        /// Builds a user for the versioned provider by loading the current user's primary key
        /// there. It then points that user's default provider at the database and copies the user
        /// name, so the new component works against that database.
        /// </summary>
        private Result AddOlderVersionedProductFamily(string sProviderName)
        {
            Result result = Result.Success;
            CDBProvider oProvider;
            result = ServerApplication.SysConfig.GetProvider(sProviderName, out oProvider);
            IProductFamily olderProductFamilyComponent = null;

            if (result.IsSuccess)
            {
                IAccessUser olderUser;
                result = ServerApplication.NewUserComponent(oProvider, out olderUser);
                if (result.IsSuccess)
                {
                    olderUser.PrimaryKey = UserInfo.PrimaryKey;
                    result = olderUser.LoadByKey();
                }

                if (result.IsSuccess)
                {
                    olderUser.UsersDefaultProvider = oProvider;
                    olderUser.UserName = this.UserInfo.UserName;
                }

                if (result.IsSuccess)
                {
                    olderProductFamilyComponent = (IProductFamily)ServerApplication.NewComponent("Welririx.MetaData.ProductFamily", null, olderUser);
                }

                if (result.IsSuccess)
                {
                    // Only these fields are copied. AddedBy takes the versioned user's name, which
                    // was just set to the current user's name.
                    olderProductFamilyComponent.Name = this.Name;
                    olderProductFamilyComponent.Owner = this.Owner;
                    olderProductFamilyComponent.AddedBy = olderUser.UserName;
                    olderProductFamilyComponent.IsEnhancementFamily = this.IsEnhancementFamily;
                    olderProductFamilyComponent.SystemLicenseValue = this.SystemLicenseValue;
                }

                if (result.IsSuccess)
                {
                    result = ((ProductFamily)olderProductFamilyComponent).AddVersionedRecord();
                }
            }
            return result;
        }
        #endregion

		/// <summary>
		/// Follows the same transaction pattern as AddProductFamily, around UpdateInternal.
		/// </summary>
		public override Result Update()
		{
			Result result = BeginTransaction("U_1072_3003");
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction("U_1072_3003");
					}
					else
					{
						result = result + RollBackTransaction("U_1072_3003");
					}
				}
				catch (Exception e)
				{
					result = result + RollBackTransaction("U_1072_3003");
					result = result + new Result(2032L, ResultSeverity.error, e);
				}
			}
			return result;
		}

		#endregion
	}
}
