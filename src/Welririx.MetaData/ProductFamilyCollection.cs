/*
 * Lists product family names for one owner as a one-column DataTable whose values are prefixed
 * with the owner and a dot. The public overloads only choose the owner (the literal "Welririx",
 * the server's agency name, or a caller's agency) and an optional name filter. All of them
 * delegate to GetProductFamilies, which builds a distinct, name-ordered select through the schema
 * loader and data source.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.MetaData
{
	[Serializable]
	public class ProductFamilyCollection : ProductFamilyCollectionBase, IProductFamilyCollection
	{
		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public ProductFamilyCollection()
			: base()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public ProductFamilyCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		#endregion

        #region Product Family lists

		#region Welririx Product Families

		public Result GetWelririxProductFamilies( out DataTable p_dtProductFamilies )
		{
			Result result = Result.Success;
			result = GetProductFamilies("Welririx", null, out p_dtProductFamilies);
			return result;
		}
		public Result GetWelririxProductFamilies(string p_sProductFamily, out DataTable p_dtProductFamilies)
		{
			Result result = Result.Success;
			result = GetProductFamilies("Welririx", p_sProductFamily, out p_dtProductFamilies);
			return result;
		}
		#endregion

		#region Agency Product Families
		public Result GetAgencyProductFamilies(out DataTable p_dtProductFamilies)
		{
			Result result = Result.Success;
			// Uses the server's configured agency name as the owner.
			result = GetProductFamilies(ServerApplication.AgencyName, null, out p_dtProductFamilies);
			return result;
		}
		public Result GetAgencyProductFamilies(string p_sAgencyName, out DataTable p_dtProductFamilies)
		{
			Result result = Result.Success;
			result = GetProductFamilies(p_sAgencyName, null, out p_dtProductFamilies);
			return result;
		}
		public Result GetAgencyProductFamilies(string p_sAgencyName, string p_sProductFamily, out DataTable p_dtProductFamilies)
		{
			Result result = Result.Success;
			result = GetProductFamilies(p_sAgencyName, p_sProductFamily, out p_dtProductFamilies);
			return result;
		}
		#endregion

		/// <summary>
		/// The table and its PRODUCTFAMILY column are created before any query, so callers get an
		/// empty table rather than null when the schema load, Init or Select fails. Results of
		/// those steps are accumulated with +, and each step runs only if every earlier one
		/// succeeded.
		/// </summary>
		private Result GetProductFamilies(string p_sAgencyName, string p_sProductFamily, out DataTable p_dtProductFamilies)
	    {
            Result result = Result.Success;
            p_dtProductFamilies = new DataTable();
            p_dtProductFamilies.Columns.Add("PRODUCTFAMILY", typeof(string));
           
            DBOperativeCollection oSelectElements = new DBOperativeCollection();
            DBOperativeCollection oWhereElements = new DBOperativeCollection();
            DBOperativeCollection oOrderbyElements = new DBOperativeCollection();
           
            oSelectElements.IsDistinctSelection = true;
            oSelectElements.Add(new IDOperativeByCommonID(TablesProductFamily, "ProductFamily.Name"));
           
            oWhereElements.Add(new IDOperativeByCommonID(TablesProductFamily, "ProductFamily.Owner", ComparisonOperator.Equal, p_sAgencyName));
		    // A null, empty or whitespace-only filter returns every family of the owner.
		    if (p_sProductFamily != null && p_sProductFamily.Trim().Length > 0)
		    {
		        // A filter given in owner-qualified form is reduced to the bare stored name;
		        // "Welririx.Core" with owner "Welririx" becomes "Core".
		        if (p_sProductFamily.StartsWith(p_sAgencyName + "."))
		        {
		            p_sProductFamily = p_sProductFamily.Substring(p_sAgencyName.Length + 1);
		        }
		        // Together these keep names that start with the filter but are not the filter
		        // itself: "Core" matches "Core.Sub" and "CoreX", but not "Core".
		        oWhereElements.Add(new IDOperativeByCommonID(TablesProductFamily, "ProductFamily.Name", ComparisonOperator.SQLLike, p_sProductFamily + "%"));
                oWhereElements.Add(new IDOperativeByCommonID(TablesProductFamily, "ProductFamily.Name", ComparisonOperator.NotEqual, p_sProductFamily));
            }
            oOrderbyElements.Add(new IDOperativeByCommonID(TablesProductFamily, "ProductFamily.Name", OrderByDirection.Ascending));

            CDBSchema oCDBSchema = null;
            DataSource oDS = new DataSource();
            SchemaLoader oLoader = new SchemaLoader(UserInfo.GetProvider());
            result = result + oLoader.GenerateSchemaByCommonID(TablesProductFamily, "ProductFamily", ref oCDBSchema);

	          if (result.IsSuccess)
	          {
	              result = result + oDS.Init(oCDBSchema, UserInfo.GetProvider());

	              if (result.IsSuccess)
	              {
	                  DataSet oResultDataSet = new DataSet();
	                  result = result + oDS.Select(oSelectElements, oWhereElements, oOrderbyElements, ref oResultDataSet);
                      if (result.IsSuccess && oResultDataSet.Tables.Count > 0)
	                  {
	                      foreach (DataRow row in oResultDataSet.Tables[0].Rows)
	                      {
	                          // Each stored name is qualified again with the owner, so "Core.Sub"
	                          // for owner "Welririx" is returned as "Welririx.Core.Sub".
	                          p_dtProductFamilies.Rows.Add(new object[] { p_sAgencyName + "." + Converter.CastToString(row["NAME"]) });
	                      }
	                  }
	              }
	          }
					return result;
		}
		#endregion
	}
}
