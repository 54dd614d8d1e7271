namespace Welririx.MetaData
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Data;
	using System.IO;
	using System.Text;

	using Welririx.Core;
	using Welririx.Core.AccessControl;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	using Welririx.MetaData.CodeGeneration.Core;
	using Welririx.MetaData.CodeGeneration.Generators.Business;

	using DBCodeGen;

	using Welririx.MetaData.ViewBridge;
	using Welririx.MetaData.ViewBridge.Connectors.Database;

	/// <summary>
	/// Generates and compiles business objects for a product family whose owner is not WELRIRIX.
	/// </summary>
	public class AgencyGeneration
	{
		public string GenerationRootPath
		{
			get;
			set;
		}
		public IAccessUser CurrentUser
		{
			get;
			set;
		}

		public AgencyGeneration(string generationRootPath, IAccessUser currentUser)
		{
			this.GenerationRootPath = generationRootPath;
			this.CurrentUser = currentUser;
		}

		/// <summary>
		/// This method generates the agency business objects (Master.cs,Base.cs, BLL.cs)
		/// </summary>
		public Result Generate(string productFamily)
		{
			Result result = Result.Success;

			string destination = Path.Combine(this.GenerationRootPath, productFamily);
			// Only files directly inside the folder are deleted; subfolders are left alone. A
			// missing folder counts as success.
			result = ClearDirectory(destination);

			if (result.IsSuccess)
			{
				try
				{
					// An unknown family gives an empty owner. Nothing is then generated, and the
					// result stays Success.
					string productFamilyOwner = GetProductFamilyOwner(productFamily);

					//Make sure these generated objects are agency objects
					if (string.Compare(productFamilyOwner, "WELRIRIX", StringComparison.OrdinalIgnoreCase) == 0)
					{
						// The owner comparison ignores case.
						result = new Result(-1, ResultSeverity.Error, ServerApplication.Strings.LoadLocalString("APIDoesNotSupportCompilingNotAgencyObjects", this));
					}

					if (result.IsSuccess && !string.IsNullOrWhiteSpace(productFamilyOwner))
					{
						IConnector connector = new DatabaseConnector(this.CurrentUser);
						ProductFamilyCodeInstructions productFamilyCodeInstructions = new ProductFamilyCodeInstructions(productFamilyOwner, productFamily, this.GenerationRootPath, connector);
						productFamilyCodeInstructions.UseFullNamespaceInDirectoryStructure = false;
						// Foreign-key objects are generated along with the family's own objects.
						productFamilyCodeInstructions.GenerationOption = GenerationOption.All | GenerationOption.ForeignObjects;						

						ICodeGenerator codeGenerator = new ProductFamilyCodeGenerator(productFamilyCodeInstructions);
						codeGenerator.Generate();
					}
				}
				catch (Exception ex)
				{
					// Files already deleted by ClearDirectory stay deleted when generation throws.
					result = new Result(-1, ResultSeverity.Error, ex);
				}
			}

			return result;
		}

		public Result Compile(string productFamily)
		{
			Result result = Result.Success;

			int filesToCompile = 0;
			try
			{
				string productFamilyOwner = GetProductFamilyOwner(productFamily);

				if (!string.IsNullOrWhiteSpace(productFamilyOwner))
				{
					// Dots become folders: for family "A.B", the folder is root/A/B.
					string path = System.IO.Path.Combine(this.GenerationRootPath, productFamily.Replace('.', Path.DirectorySeparatorChar));
					if (Directory.Exists(path))
					{
						// Only *Base.cs files directly in the folder are counted.
						filesToCompile = Directory.GetFiles(path, "*Base.cs", SearchOption.TopDirectoryOnly).Length;

						//Make sure these generated objects are agency objects
						if (string.Compare(productFamilyOwner, "WELRIRIX", StringComparison.OrdinalIgnoreCase) == 0)
						{
							result = new Result(-1, ResultSeverity.Error, ServerApplication.Strings.LoadLocalString("APIDoesNotSupportCompilingNotAgencyObjects", this));
						}

						if (result.IsSuccess)
						{
							ArrayList referencedObjects = GetReferencedAndForiegnObjects(productFamily);
							result = CompileProductFamily(productFamily, productFamilyOwner, referencedObjects);

							//refresh schema
							if (result.IsSuccess)
							{
								// Clear the brokered entity context pools for objects in this package
								// to avoid the error "Table, column and/or view xxx in the brokered object definition no longer exists
								// for the provider yyy"

								// These can occur when the brokered entity context (which is pooled) references
								// one or more brokered entity contexts constructed by this package - (thus theoretically pooled as well).
								// But when the assembly is compiled, the local (i.e. for this package) contexts are NOT cleared from the pool.
								// But the referenced ones (to other packages) ARE cleared. 
								// The result is, in pool there are multiple types of brokered entity context because the compile will of course
								// contain frequent updates. But there are contexts present meant for the old package. 
								// When EPA tries to clear one of the entries, this error occurs stating the entity context is-no-longer applicable.
								SchemaLoader schemaLoader = ServerApplication.GetSchemaLoader(this.CurrentUser.GetProvider());
								// The += keeps the compile result and appends the result of
								// clearing the pool.
								result += schemaLoader.ClearPoolForFamily(productFamily);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				result = new Result(-1, ResultSeverity.Error, ex);
			}

			// Zero files turns a success into a warning. This also covers an unknown family and a
			// missing folder.
			if (filesToCompile == 0 && result.IsSuccess)
			{
				result = new Result(0, ResultSeverity.Warning, 
					String.Format(ServerApplication.Strings.LoadLocalString("CouldNotCompileNoFilesFoundWarning", this), productFamily));
			}

			return result;
		}

		private Result CompileProductFamily(string productFamily, string owner, ArrayList referencedObjects)
		{
			Result result = Result.Success;

			WelririxCompiler compiler = new WelririxCompiler();
			StringCollection assemblies;
			result = compiler.CompileProductFamily(productFamily, owner, CodingType.BusinessObject | CodingType.PublishedObject | CodingType.BusinessCollection, referencedObjects, out assemblies);
			// On success, a non-empty list carries the compiler's messages. They are joined, each
			// followed by a blank line, into one error.
			if (result.IsSuccess && assemblies != null && assemblies.Count > 0)
			{
				// If the result is success but assemblies is not null meaning some compile warnings / errors
				StringBuilder message = new StringBuilder();
				foreach (string assembly in assemblies)
				{
					message.Append(assembly);
					message.AppendLine();
					message.AppendLine();
				}

				result = new Result(-1, ResultSeverity.Error, message.ToString());
			}

			return result;
		}

		private Result ClearDirectory(string path)
		{
			Result result = Result.Success;

			if (Directory.Exists(path))
			{
				try
				{
					string[] files = Directory.GetFiles(path, "*.*");

					foreach (string file in files)
					{
						// If a delete throws, the files deleted before it stay deleted.
						File.Delete(file);
					}
				}
				catch (Exception ex)
				{
					result = new Result(26009, ResultSeverity.Critical, Welririx.Core.ServerApplication.Strings.LoadLocalString("ErrorWhileDeletingPreviouslyGeneratedFiles", this), ex);
				}
			}

			return result;
		}

		private string GetProductFamilyOwner(string productFamily)
		{
			IProductFamilyCollection productFamilyCollection = ServerApplication.NewComponent<IProductFamilyCollection>(this.CurrentUser);

			// Load data only based on product family name
			Result result = productFamilyCollection.Load<IProductFamily>(pf => (pf.Name == productFamily));

			if (result.HasFailed)
			{
				// Callers catch this and turn it into an error result.
				throw new ResultException(result);
			}

			if (result.IsNoDataFound)
			{
				return string.Empty;
			}

			// When several families share the name, the first loaded is used.
			return ((IProductFamily)productFamilyCollection[0]).Owner;
		}

		private ArrayList GetReferencedAndForiegnObjects(string productFamily)
		{
			IList<string> foreignObjectList = this.GetForeignBusinessObjects(productFamily);

			IList<string> objectList = new List<string>();
			// The destination starts empty, so this only drops duplicate rows and keeps the
			// first-seen order.
			this.AddUniqueItemsToList(foreignObjectList, objectList);

			return new ArrayList((ICollection)objectList);
		}

		private void AddUniqueItemsToList<T>(IList<T> source, IList<T> destination)
		{
			//Add the foreign objects if they do not already exist as referenced objects
			foreach (T item in source)
			{
				if (destination.Contains(item) == false)
				{
					destination.Add(item);
				}
			}
		}

		private IList<string> GetForeignBusinessObjects(string productFamily)
		{
			// Each row is owner.family.commonid, built with the vendor's concatenation operator.
			string query = @"Select " + this.ConcatSqlFields("fk_pf.owner", "fk_pf.name", "fk_tbl.commonid") + @" as FullClassName
				From Metadata.DBTable source_tbl
				Inner Join Metadata.ProductFamily source_pf on source_pf.prodfamilykey = source_tbl.prodfamilykey
				Inner Join Metadata.DBConstraint source_con on source_con.tablekey = source_tbl.tablekey and source_con.type = 'F'
				Inner Join Metadata.dbcolumnconstraintlink source_link on source_link.constraintkey = source_con.constraintkey
				Inner Join metadata.dbcolumn fk_col on fk_col.columnkey = source_link.refcolumnkey
				Inner Join metadata.dbtable fk_tbl on fk_tbl.tablekey = fk_col.tablekey
				Inner Join metadata.productfamily fk_pf on fk_pf.prodfamilykey = fk_tbl.prodfamilykey
				Where UPPER(source_pf.Name) = @ProductFamily";

			DBParameterCollection parameters = new DBParameterCollection();
			// Both sides are uppercased, so the family name matches whatever its case.
			parameters.Add(new DBParameter("@ProductFamily", productFamily.ToUpper()));

			IList<String> foreignKeyTables = this.GetListFromQuery<string>(query, parameters);

			return foreignKeyTables;
		}

		private IList<T> GetListFromQuery<T>(string query, DBParameterCollection parameters)
		{
			IList<T> values = new List<T>();

			IDataReader reader;
			Result result = DataServices.ExecSQL(this.CurrentUser.GetProvider(), query, parameters, out reader);
			CheckResult(result);
			try
			{
				while (reader.Read())
				{
					// The first column must be exactly T. A DBNull value throws
					// InvalidCastException.
					values.Add((T)reader[0]);
				}
			}
			finally
			{
				// The reader is closed even when reading or casting throws.
				if (reader != null && !reader.IsClosed)
				{
					reader.Close();
				}
			}

			return values;
		}

		private string ConcatSqlFields(params string[] fields)
		{
			string concatString = "";

			PlatformVendor vendor = this.CurrentUser.GetProvider().PlatformVendor;
			switch (vendor)
			{
				case PlatformVendor.MicrosoftSQL:
					{	//SQL Server: fieldname1 + Seperator + fieldname2
						// For three fields this gives: fk_pf.owner + '.' + fk_pf.name + '.' +
						// fk_tbl.commonid.
						concatString = string.Join(" + '.' + ", fields);
						break;
					}
				case PlatformVendor.PostgreSQL:
				case PlatformVendor.Oracle:
					{   //Oracle: fieldname1 || Seperator || fieldname2
						concatString = string.Join(" || '.' || ", fields);
						break;
					}
			}

			// Any other vendor leaves the string empty.
			return concatString;
		}

		private void CheckResult(Result result)
		{
			if (result.HasFailed)
			{
				throw new ResultException(result);
			}
		}
	}
}
