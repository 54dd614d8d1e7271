using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.RoleBasedFilters;

namespace Welririx.Core.RoleBasedFilters
{
	/// <summary>
	/// <para>Base Class <see cref="RoleBasedTableFilterRoleBase" /> for Business Entity</para>
	/// <para>Contains generated code for loading and updating fields within this 
	/// component.</para>
	/// </summary>
	/// <remarks>
	/// <para>This is the base class of generated code.</para>
	/// <para>This class should never be edited by a developer 
	/// because all changes are lost if the code is re-generated.</para>
	/// </remarks>
	[GeneratedCode("Sample Vendor Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class RoleBasedTableFilterRoleBase : LinkComponent, IRoleBasedTableFilterRoleBase
	{
		#region Fields
		protected static SchemaTable m_SchemaTable;

		private static object m_SchemaTableSync = new object();

		private RoleBasedTableFilterRoleBaseData _roleBasedTableFilterRoleBaseData = new RoleBasedTableFilterRoleBaseData();
		#endregion Fields

		#region Constructors
		/// <summary>
		/// <para>Initializes a new instance of the <see cref="RoleBasedTableFilterRoleBase" /> class.</para>
		/// </summary>
		public RoleBasedTableFilterRoleBase()
		{
			m_sTableName = "ROLEBASEDTABLEFILTERROLE";


			KeyColumns.Add(new DBRef(m_sTableName, "ACCESSROLEKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "ROLEBASEDTABLEFILTERKEY"));

			ParentLinkages.Add(new DBParentLinkage("ACCESSROLEKEY", "ROLEKEY", "ACCESSROLES"));
			ParentLinkages.Add(new DBParentLinkage("ROLEBASEDTABLEFILTERKEY", "ROLEBASEDTABLEFILTERKEY", "ROLEBASEDTABLEFILTER"));

			// set the default values
			SetDefaultValues();
		}

		/// <summary>
		/// <para>Initializes a new instance of the <see cref="RoleBasedTableFilterRoleBase" /> class.</para>
		/// <para>Deserializes <see cref="RoleBasedTableFilterRoleBase" /> context.</para>
		/// </summary>
		/// <param name="info">The serialization information.</param>
		/// <param name="context">The streaming context.</param>
		public RoleBasedTableFilterRoleBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "ROLEBASEDTABLEFILTERROLE";


			KeyColumns.Add(new DBRef(m_sTableName, "ACCESSROLEKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "ROLEBASEDTABLEFILTERKEY"));

			ParentLinkages.Add(new DBParentLinkage("ACCESSROLEKEY", "ROLEKEY", "ACCESSROLES"));
			ParentLinkages.Add(new DBParentLinkage("ROLEBASEDTABLEFILTERKEY", "ROLEBASEDTABLEFILTERKEY", "ROLEBASEDTABLEFILTER"));

			// set the default values
			SetDefaultValues();
		}
		#endregion

		#region Properties
		/// <summary>
		/// <para>Gets/Sets <b>AccessRole</b>.</para>
		/// <para>Required: False</para>
		/// <list type="bullet">
		///		<item><description>CommonID = Role</description></item>
		///		<item><description>Data Type = I</description></item>
		///		<item><description>Max Length = 0</description></item>
		///		<item><description>Default Value = NullDefault.StringDefault, NullDefault.IntDefault, or NullDefault.DoubleDefault</description></item>
		///	</list>
		/// <para><b>Summary:</b> Role key</para>
		/// <para><b>Remarks:</b> </para>
		/// </summary>
		public virtual Welririx.Core.AccessControl.IAccessRole AccessRole
		{
			get
			{
				Result oResult = null;
				IComponent oComponent = null;

				// Preinitialize if empty
				if (_roleBasedTableFilterRoleBaseData.ACCESSROLEKEY == NullDefault.IntDefault)
				{
					_roleBasedTableFilterRoleBaseData.ACCESSROLEKEY = 1;
					_roleBasedTableFilterRoleBaseData.SetNotNull("ACCESSROLEKEY");
				}

				oResult = GetChild("Welririx.Core.AccessControl.AccessRole", "AccessRole", ref oComponent, true);
				switch (oResult[0].Code)
				{
					case (long)ResultKeys.COMPONENT_WARNINGNOTLOADED:
					((Welririx.Core.AccessControl.IAccessRoleBase)((Welririx.Core.AccessControl.IAccessRole)oComponent)).RoleKey = _roleBasedTableFilterRoleBaseData.ACCESSROLEKEY;
					break;
					
					default:
					if (oComponent != null)
					{
						_roleBasedTableFilterRoleBaseData.ACCESSROLEKEY = ((Welririx.Core.AccessControl.IAccessRoleBase)((Welririx.Core.AccessControl.IAccessRole)oComponent)).RoleKey;
						InternalOnPropertyChanged("ACCESSROLEKEY", _roleBasedTableFilterRoleBaseData.ACCESSROLEKEY);
					}
					break;
				}

				return (Welririx.Core.AccessControl.IAccessRole)oComponent;
			}
			set
			{
				bool bHandleParentNotify = false;
				bool bHandlePropertyChanged = false;
				if ((value == null && _roleBasedTableFilterRoleBaseData.ACCESSROLEKEY != NullDefault.IntDefault) || (value != null && _roleBasedTableFilterRoleBaseData.ACCESSROLEKEY != ((Welririx.Core.AccessControl.IAccessRoleBase)value).RoleKey))
				{
					_roleBasedTableFilterRoleBaseData.SetDirty("ACCESSROLEKEY");
					bHandlePropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bHandleParentNotify = true;
				}

				if (value == null || ((Welririx.Core.AccessControl.IAccessRoleBase)value).RoleKey == 0)
				{
					RemoveChild("Welririx.Core.AccessControl.AccessRole", "AccessRole");

					_roleBasedTableFilterRoleBaseData.ACCESSROLEKEY = 1;
				}
				else
				{
					SetChild("Welririx.Core.AccessControl.AccessRole", "AccessRole", value);

					_roleBasedTableFilterRoleBaseData.ACCESSROLEKEY = ((Welririx.Core.AccessControl.IAccessRoleBase)value).RoleKey;
				}

				_roleBasedTableFilterRoleBaseData.SetNotNull("ACCESSROLEKEY");

				if (bHandleParentNotify)
				{
					NotifyParent();
				}

				if (bHandlePropertyChanged)
				{
					InternalOnPropertyChanged("ACCESSROLEKEY", _roleBasedTableFilterRoleBaseData.ACCESSROLEKEY);
				}
			}
		}

		/// <summary>
		/// <para>Gets/Sets <b>RoleBasedTableFilter</b>.</para>
		/// <para>Required: True</para>
		/// <list type="bullet">
		///		<item><description>CommonID = RoleBasedTableFilter</description></item>
		///		<item><description>Data Type = I</description></item>
		///		<item><description>Max Length = 0</description></item>
		///		<item><description>Default Value = NullDefault.StringDefault, NullDefault.IntDefault, or NullDefault.DoubleDefault</description></item>
		///	</list>
		/// <para><b>Summary:</b> Role Based Table Filter Identification</para>
		/// <para><b>Remarks:</b> </para>
		/// </summary>
		public virtual IRoleBasedTableFilter RoleBasedTableFilter
		{
			get
			{
				Result oResult = null;
				IComponent oComponent = null;

				// suppress creation when validating
				if (_roleBasedTableFilterRoleBaseData.ROLEBASEDTABLEFILTERKEY == NullDefault.IntDefault && IsValidating)
				{
					oResult = GetChild("Welririx.Core.RoleBasedFilters.RoleBasedTableFilter", "RoleBasedTableFilter", ref oComponent, false);
				}
				else
				{
					oResult = GetChild("Welririx.Core.RoleBasedFilters.RoleBasedTableFilter", "RoleBasedTableFilter", ref oComponent, true);
				}
				switch (oResult[0].Code)
				{
					case (long)ResultKeys.COMPONENT_WARNINGNOTLOADED:
					((IRoleBasedTableFilterBase)(IRoleBasedTableFilter)oComponent).RoleBasedTableFilterKey = _roleBasedTableFilterRoleBaseData.ROLEBASEDTABLEFILTERKEY;
					break;
					
					default:
					if (oComponent == null)
					{
						if (! IsValidating)
						{
							_roleBasedTableFilterRoleBaseData.ROLEBASEDTABLEFILTERKEY = NullDefault.IntDefault;
						}
					}
					else
					{
						_roleBasedTableFilterRoleBaseData.ROLEBASEDTABLEFILTERKEY = ((IRoleBasedTableFilterBase)(IRoleBasedTableFilter)oComponent).RoleBasedTableFilterKey;
						InternalOnPropertyChanged("ROLEBASEDTABLEFILTERKEY", _roleBasedTableFilterRoleBaseData.ROLEBASEDTABLEFILTERKEY);
					}
					break;
				}

				return (IRoleBasedTableFilter)oComponent;
			}
			set
			{
				bool bHandleParentNotify = false;
				bool bHandlePropertyChanged = false;
				if ((value == null && _roleBasedTableFilterRoleBaseData.ROLEBASEDTABLEFILTERKEY != NullDefault.IntDefault) || (value != null && _roleBasedTableFilterRoleBaseData.ROLEBASEDTABLEFILTERKEY != ((IRoleBasedTableFilterBase)value).RoleBasedTableFilterKey))
				{
					_roleBasedTableFilterRoleBaseData.SetDirty("ROLEBASEDTABLEFILTERKEY");
					bHandlePropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bHandleParentNotify = true;
				}

				if (value == null || ((IRoleBasedTableFilterBase)value).RoleBasedTableFilterKey == 0)
				{
					RemoveChild("Welririx.Core.RoleBasedFilters.RoleBasedTableFilter", "RoleBasedTableFilter");

					_roleBasedTableFilterRoleBaseData.ROLEBASEDTABLEFILTERKEY = 0;
					_roleBasedTableFilterRoleBaseData.SetNull("ROLEBASEDTABLEFILTERKEY");
				}
				else
				{
					SetChild("Welririx.Core.RoleBasedFilters.RoleBasedTableFilter", "RoleBasedTableFilter", value);

					_roleBasedTableFilterRoleBaseData.ROLEBASEDTABLEFILTERKEY = ((IRoleBasedTableFilterBase)value).RoleBasedTableFilterKey;
					_roleBasedTableFilterRoleBaseData.SetNotNull("ROLEBASEDTABLEFILTERKEY");
				}

				if (bHandleParentNotify)
				{
					NotifyParent();
				}

				if (bHandlePropertyChanged)
				{
					InternalOnPropertyChanged("ROLEBASEDTABLEFILTERKEY", _roleBasedTableFilterRoleBaseData.ROLEBASEDTABLEFILTERKEY);
				}
			}
		}
		#endregion Properties

		#region Methods
		public override string SystemLicense
        {
            get
            {
                return "";
			}
		}
		/// <summary>
		/// <para>Persists all the values that were loaded to the variables
		/// that are in the base component.</para> 
		/// </summary>
		/// <returns>IComponentData</returns>
		[ClientVisibility(ClientVisibility.VisibilityLevel.VisibleServerOnly)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _roleBasedTableFilterRoleBaseData;
			}
		}
		
		/// <summary>
		/// <para>Checks to see if all required fields are loaded.</para>
		/// <para>Override and proceed with caution!</para> 
		/// </summary>
		/// <returns><see cref="Welririx.Core.Result" /></returns>
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;

			oResult = base.CheckAllRequired();

			return oResult;
		}

		/// <summary>
		/// <para>Checks to see if all records derived from the child relation components
		/// exist in the database.</para>
		/// <para>Override and proceed with caution!</para> 
		/// </summary>
		/// <returns><see cref="Welririx.Core.Result" /></returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oResultComponent = Result.Success;

			oResult = base.CheckChildrenInDatabase();

			if (AccessRole != null)
			{
				oResultComponent = AccessRole.CheckInDatabase();
				if (! oResultComponent.IsSuccess)
				{
					oResult = oResult.Add(new Result((long)ResultKeys.COMPONENT_ERRORINVALIDRECORD, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "AccessRole" })));
					oResult = oResult.Add(oResultComponent);
				}
				else if ((IsDirty("ACCESSROLEKEY") && ! AccessRole.IsEffective && ((IReadOnlyComponent)AccessRole).IsLoaded))
				{
					oResult = oResult.Add(new Result((long)ResultKeys.COMPONENT_ERRORNOTEFFECTIVE, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "AccessRole" })));
				}
				else
				{
					AccessRole = AccessRole;
				}
			}

			if (RoleBasedTableFilter != null)
			{
				oResultComponent = RoleBasedTableFilter.CheckInDatabase();
				if (! oResultComponent.IsSuccess)
				{
					oResult = oResult.Add(new Result((long)ResultKeys.COMPONENT_ERRORINVALIDRECORD, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "RoleBasedTableFilter" })));
					oResult = oResult.Add(oResultComponent);
				}
				else if ((IsDirty("ROLEBASEDTABLEFILTERKEY") && ! RoleBasedTableFilter.IsEffective && ((IReadOnlyComponent)RoleBasedTableFilter).IsLoaded))
				{
					oResult = oResult.Add(new Result((long)ResultKeys.COMPONENT_ERRORNOTEFFECTIVE, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "RoleBasedTableFilter" })));
				}
				else
				{
					RoleBasedTableFilter = RoleBasedTableFilter;
				}
			}

			return oResult;
		}
		/// <summary>
		/// <para>Retrieves a data value from the business object.</para>
		/// </summary>
		/// <param name="name">Data Value to retrieve</param>
		/// <returns>
		/// <para>Returns a <i>System.Object</i> from the data store, if the property names
		/// match. Otherwise the value of the base component is returned.</para> 
		/// </returns>
		public override object GetDataValue(string name)
		{
			object oValue = null;

			switch (name.ToUpper())
			{
				case "ACCESSROLEKEY":
					oValue = _roleBasedTableFilterRoleBaseData.ACCESSROLEKEY;
				break;

				case "ADDBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					oValue = _roleBasedTableFilterRoleBaseData.ADDBY;
				break;

				case "ADDDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					oValue = _roleBasedTableFilterRoleBaseData.ADDDTTM;
				break;

				case "MODBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					oValue = _roleBasedTableFilterRoleBaseData.MODBY;
				break;

				case "MODDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					oValue = _roleBasedTableFilterRoleBaseData.MODDTTM;
				break;

				case "ROLEBASEDTABLEFILTERKEY":
					oValue = _roleBasedTableFilterRoleBaseData.ROLEBASEDTABLEFILTERKEY;
				break;

				default:
					oValue = base.GetDataValue(name);
				break;
			}

			return oValue;
		}
		/// <summary>
		/// <para>Gets the foreign key relationships that the <see cref="Welririx.Core.RoleBasedFilters.RoleBasedTableFilterRole" /> object has on the database.</para>
		/// </summary>
		/// <param name="oFKRelationships">Current relations within the runtime environment</param>
		/// <returns>
		/// <para>The FK relationships for <b>RoleBasedTableFilterRole</b> are updated</para> 
		/// </returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			if (! oFKRelationships.ContainsKey("FK_ROLEBASEDTABLEFILTERROLE_1"))
			{
				Welririx.Core.Data.CRelation oFKR = new Welririx.Core.Data.CRelation();
				oFKR.Name = "FK_ROLEBASEDTABLEFILTERROLE_";
				oFKR.FromProdFamAndTable = "Core.RoleBasedFilters.ROLEBASEDTABLEFILTERROLE";
				oFKR.FromKey = "ACCESSROLEKEY";
				oFKR.ToProdFamAndTable = "Core.AccessControl.ACCESSROLES";
				oFKR.ToKey = "ROLEKEY";
				oFKR.CommonID = "Role";
				oFKRelationships.Add("FK_ROLEBASEDTABLEFILTERROLE_1", oFKR);
			}

			if (! oFKRelationships.ContainsKey("FK_ROLEBASEDTABLEFILTERROLE__21"))
			{
				Welririx.Core.Data.CRelation oFKR = new Welririx.Core.Data.CRelation();
				oFKR.Name = "FK_ROLEBASEDTABLEFILTERROLE__2";
				oFKR.FromProdFamAndTable = "Core.RoleBasedFilters.ROLEBASEDTABLEFILTERROLE";
				oFKR.FromKey = "ROLEBASEDTABLEFILTERKEY";
				oFKR.ToProdFamAndTable = "Core.RoleBasedFilters.ROLEBASEDTABLEFILTER";
				oFKR.ToKey = "ROLEBASEDTABLEFILTERKEY";
				oFKR.CommonID = "RoleFilterAssociations";
				oFKRelationships.Add("FK_ROLEBASEDTABLEFILTERROLE__21", oFKR);
			}

			return oResult;
		}
		/// <summary>
		/// <para>This method takes in a <see cref="SchemaTable" /> object and populates it with schema information about
		/// the Business Class.  It is called by <see cref="Welririx.Core.Business.SchemaManager" />.</para>
		/// <para>The static <see cref="SchemaTable" /> object <see cref="m_SchemaTable" /> is checked for a cached copy.
		/// If a cached copy exists, it is assigned to the output parameter.  Otherwise a new <see cref="SchemaTable" />
		/// is constructed, cached in the static variable, then assigned to the output parameter.</para>
		/// </summary>
		/// <param name="oTable"><para>Table that contains the keys, columns, and information about this Business Class.</para></param>
		/// <returns>
		///	<para>Returns a <see cref="Welririx.Core.Result" /> object that encapsulates this <b>Success</b>.</para>
		/// </returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						// Construct our SchemaTable and begin initializing it
						oTable = new SchemaTable();
						oTable.Name = "ROLEBASEDTABLEFILTERROLE";
						oTable.Owner = "Core_RoleBasedFilters";
						oTable.CommonID = "RoleBasedTableFilterRole";
						oTable.ProductFamily = "Core.RoleBasedFilters";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.Core.RoleBasedFilters.RoleBasedTableFilterRole";
						oTable.TableType = TableType.BusinessTable;

						#region ACCESSROLEKEY SchemaColumn
						SchemaColumn oColACCESSROLEKEY = new SchemaColumn();
						oColACCESSROLEKEY.Name = "ACCESSROLEKEY";
						oColACCESSROLEKEY.CommonID = "AccessRole";
						oColACCESSROLEKEY.DataType = "I";
						oColACCESSROLEKEY.ParentObject = oTable;
						oColACCESSROLEKEY.Length = 0;
						oColACCESSROLEKEY.UseSearchOrder = 0;
						oColACCESSROLEKEY.ShowSearchOrder = 0;
						oColACCESSROLEKEY.DefaultValue = @"";
						oColACCESSROLEKEY.HasCheckConstraint = false;
						oColACCESSROLEKEY.FKey = @"Core.AccessControl.ACCESSROLES";
						oColACCESSROLEKEY.FKeyAsCommonID = @"Core.AccessControl.AccessRole";
						oColACCESSROLEKEY.FKeyColName = @"ROLEKEY";
						oColACCESSROLEKEY.Key = @"PRIMARY";
						oTable.PrimaryKeyColl.Add("ACCESSROLEKEY");
						oTable.Columns.Add("ACCESSROLEKEY", oColACCESSROLEKEY);
						#endregion

						#region ADDBY SchemaColumn
						SchemaColumn oColADDBY = new SchemaColumn();
						oColADDBY.Name = "ADDBY";
						oColADDBY.CommonID = "AddedBy";
						oColADDBY.DataType = "V";
						oColADDBY.ParentObject = oTable;
						oColADDBY.Length = 30;
						oColADDBY.UseSearchOrder = 0;
						oColADDBY.ShowSearchOrder = 0;
						oColADDBY.DefaultValue = @"";
						oColADDBY.HasCheckConstraint = false;

						oTable.Columns.Add("ADDBY", oColADDBY);
						#endregion

						#region ADDDTTM SchemaColumn
						SchemaColumn oColADDDTTM = new SchemaColumn();
						oColADDDTTM.Name = "ADDDTTM";
						oColADDDTTM.CommonID = "AddedDateTime";
						oColADDDTTM.DataType = "T";
						oColADDDTTM.ParentObject = oTable;
						oColADDDTTM.Length = 0;
						oColADDDTTM.UseSearchOrder = 0;
						oColADDDTTM.ShowSearchOrder = 0;
						oColADDDTTM.DefaultValue = @"GETDATE()";
						oColADDDTTM.HasCheckConstraint = false;

						oTable.Columns.Add("ADDDTTM", oColADDDTTM);
						#endregion

						#region MODBY SchemaColumn
						SchemaColumn oColMODBY = new SchemaColumn();
						oColMODBY.Name = "MODBY";
						oColMODBY.CommonID = "LastModifiedBy";
						oColMODBY.DataType = "V";
						oColMODBY.ParentObject = oTable;
						oColMODBY.Length = 30;
						oColMODBY.UseSearchOrder = 0;
						oColMODBY.ShowSearchOrder = 0;
						oColMODBY.DefaultValue = @"";
						oColMODBY.HasCheckConstraint = false;

						oTable.Columns.Add("MODBY", oColMODBY);
						#endregion

						#region MODDTTM SchemaColumn
						SchemaColumn oColMODDTTM = new SchemaColumn();
						oColMODDTTM.Name = "MODDTTM";
						oColMODDTTM.CommonID = "LastModifiedDateTime";
						oColMODDTTM.DataType = "T";
						oColMODDTTM.ParentObject = oTable;
						oColMODDTTM.Length = 0;
						oColMODDTTM.UseSearchOrder = 0;
						oColMODDTTM.ShowSearchOrder = 0;
						oColMODDTTM.DefaultValue = @"";
						oColMODDTTM.HasCheckConstraint = false;

						oTable.Columns.Add("MODDTTM", oColMODDTTM);
						#endregion

						#region ROLEBASEDTABLEFILTERKEY SchemaColumn
						SchemaColumn oColROLEBASEDTABLEFILTERKEY = new SchemaColumn();
						oColROLEBASEDTABLEFILTERKEY.Name = "ROLEBASEDTABLEFILTERKEY";
						oColROLEBASEDTABLEFILTERKEY.CommonID = "RoleBasedTableFilter";
						oColROLEBASEDTABLEFILTERKEY.DataType = "I";
						oColROLEBASEDTABLEFILTERKEY.ParentObject = oTable;
						oColROLEBASEDTABLEFILTERKEY.Length = 0;
						oColROLEBASEDTABLEFILTERKEY.UseSearchOrder = 0;
						oColROLEBASEDTABLEFILTERKEY.ShowSearchOrder = 0;
						oColROLEBASEDTABLEFILTERKEY.DefaultValue = @"";
						oColROLEBASEDTABLEFILTERKEY.HasCheckConstraint = false;
						oColROLEBASEDTABLEFILTERKEY.FKey = @"Core.RoleBasedFilters.ROLEBASEDTABLEFILTER";
						oColROLEBASEDTABLEFILTERKEY.FKeyAsCommonID = @"Core.RoleBasedFilters.RoleBasedTableFilter";
						oColROLEBASEDTABLEFILTERKEY.FKeyColName = @"ROLEBASEDTABLEFILTERKEY";
						oColROLEBASEDTABLEFILTERKEY.Key = @"PRIMARY";
						oTable.PrimaryKeyColl.Add("ROLEBASEDTABLEFILTERKEY");
						oTable.Columns.Add("ROLEBASEDTABLEFILTERKEY", oColROLEBASEDTABLEFILTERKEY);
						#endregion

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}
		/// <summary>
		/// <para>Gets the name of the child BPM collection that contains the records derived
		/// from the specified Foreign Key Constraint Name.</para>
		/// </summary>
		/// <param name="sFKCommonID">Foreign Key Constraint</param>
		/// <returns>
		///	<para>Returns the <see cref="System.String" /> name of the child BPM collection
		/// that contains the records derived for the specified FK constraint for the table,
		/// RoleBasedTableFilterRole.</para>
		/// </returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			string sCollProp = null;

			return sCollProp;
		}
		/// <summary>
		/// <para>Gets a reference to the table, ROLEBASEDTABLEFILTERROLE, that contains schema information for this Business Class.</para>
		/// <para>
		/// The schema of this class is taken from <see cref="GetSchemaTable" /> and the columns of the
		/// parent class are appended to it.
		/// </para>
		/// </summary>
		/// <param name="oTable"><para>Schema information for ROLEBASEDTABLEFILTERROLE.</para></param>
		/// <returns>
		///	<para>Returns a <see cref="Welririx.Core.Result" /> object that encapsulates this <b>Success</b>.</para>
		/// </returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;

			// Get the child portion of the schema table
			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{
				// Get the parent portion of the schema table
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}
		/// <summary>
		/// <para>Sets a data value on the business object.</para>
		/// </summary>
		/// <param name="name">Data Value Key</param>
		/// <param name="value">Data Value to store in the internal data store variables</param>
		/// <returns>
		/// <para>Returns a <i>Welririx.Core.Result</i> object that holds an error if the value
		/// is of the wrong type.</para> 
		/// </returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

			switch (name.ToUpper())
			{
				case "ACCESSROLEKEY":
				if (value is System.Int32)
				{
					if ((System.Int32)value != _roleBasedTableFilterRoleBaseData.ACCESSROLEKEY)
					{
						_roleBasedTableFilterRoleBaseData.SetDirty("ACCESSROLEKEY");
						IsValid = false;
						IsLoaded = false;

						_roleBasedTableFilterRoleBaseData.ACCESSROLEKEY = (System.Int32)value;
						base.NotifyParent();
						InternalOnPropertyChanged("ACCESSROLEKEY", _roleBasedTableFilterRoleBaseData.ACCESSROLEKEY);					}

						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_roleBasedTableFilterRoleBaseData.SetNull("ACCESSROLEKEY");
						}
						else
						{
							_roleBasedTableFilterRoleBaseData.SetNotNull("ACCESSROLEKEY");
						}

					}
					else
					{
						oResult = new Result((long)ResultKeys.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
					}
				break;

				case "ADDBY":
				if (CanAutoLoad(name)) { LoadByKey(); }
				if (value is System.String)
				{
					if ((System.String)value != _roleBasedTableFilterRoleBaseData.ADDBY)
					{
						_roleBasedTableFilterRoleBaseData.SetDirty("ADDBY");
						_roleBasedTableFilterRoleBaseData.ADDBY = (System.String)value;
						InternalOnPropertyChanged("ADDBY", _roleBasedTableFilterRoleBaseData.ADDBY);					}

						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_roleBasedTableFilterRoleBaseData.SetNull("ADDBY");
						}
						else
						{
							_roleBasedTableFilterRoleBaseData.SetNotNull("ADDBY");
						}

					}
					else
					{
						oResult = new Result((long)ResultKeys.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
					}
				break;

				case "ADDDTTM":
				if (CanAutoLoad(name)) { LoadByKey(); }
				if (value is System.DateTime)
				{
					if ((System.DateTime)value != _roleBasedTableFilterRoleBaseData.ADDDTTM)
					{
						_roleBasedTableFilterRoleBaseData.SetDirty("ADDDTTM");
						_roleBasedTableFilterRoleBaseData.ADDDTTM = (System.DateTime)value;
						InternalOnPropertyChanged("ADDDTTM", _roleBasedTableFilterRoleBaseData.ADDDTTM);					}

						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_roleBasedTableFilterRoleBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_roleBasedTableFilterRoleBaseData.SetNotNull("ADDDTTM");
						}

					}
					else
					{
						oResult = new Result((long)ResultKeys.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
					}
				break;

				case "MODBY":
				if (CanAutoLoad(name)) { LoadByKey(); }
				if (value is System.String)
				{
					if ((System.String)value != _roleBasedTableFilterRoleBaseData.MODBY)
					{
						_roleBasedTableFilterRoleBaseData.SetDirty("MODBY");
						_roleBasedTableFilterRoleBaseData.MODBY = (System.String)value;
						InternalOnPropertyChanged("MODBY", _roleBasedTableFilterRoleBaseData.MODBY);					}

						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_roleBasedTableFilterRoleBaseData.SetNull("MODBY");
						}
						else
						{
							_roleBasedTableFilterRoleBaseData.SetNotNull("MODBY");
						}

					}
					else
					{
						oResult = new Result((long)ResultKeys.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value) }));
					}
				break;

				case "MODDTTM":
				if (CanAutoLoad(name)) { LoadByKey(); }
				if (value is System.DateTime)
				{
					if ((System.DateTime)value != _roleBasedTableFilterRoleBaseData.MODDTTM)
					{
						_roleBasedTableFilterRoleBaseData.SetDirty("MODDTTM");
						_roleBasedTableFilterRoleBaseData.MODDTTM = (System.DateTime)value;
						InternalOnPropertyChanged("MODDTTM", _roleBasedTableFilterRoleBaseData.MODDTTM);					}

						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_roleBasedTableFilterRoleBaseData.SetNull("MODDTTM");
						}
						else
						{
							_roleBasedTableFilterRoleBaseData.SetNotNull("MODDTTM");
						}

					}
					else
					{
						oResult = new Result((long)ResultKeys.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value) }));
					}
				break;

				case "ROLEBASEDTABLEFILTERKEY":
				if (value is System.Int32)
				{
					if ((System.Int32)value != _roleBasedTableFilterRoleBaseData.ROLEBASEDTABLEFILTERKEY)
					{
						_roleBasedTableFilterRoleBaseData.SetDirty("ROLEBASEDTABLEFILTERKEY");
						IsValid = false;
						IsLoaded = false;

						_roleBasedTableFilterRoleBaseData.ROLEBASEDTABLEFILTERKEY = (System.Int32)value;
						base.NotifyParent();
						InternalOnPropertyChanged("ROLEBASEDTABLEFILTERKEY", _roleBasedTableFilterRoleBaseData.ROLEBASEDTABLEFILTERKEY);					}

						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_roleBasedTableFilterRoleBaseData.SetNull("ROLEBASEDTABLEFILTERKEY");
						}
						else
						{
							_roleBasedTableFilterRoleBaseData.SetNotNull("ROLEBASEDTABLEFILTERKEY");
						}

					}
					else
					{
						oResult = new Result((long)ResultKeys.COMPONENT_ERRORINVALIDVALUE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value) }));
					}
				break;

				default:
					oResult = base.SetDataValue(name, value);
				break;
			}

			return oResult;
		}

		/// <summary>
		/// <para>Sets the default values within the component's data variables. This method calls the
		/// <i>SetDefaultValues()</i> on the base component after default values are set.</para>
		/// </summary>
		public override void SetDefaultValues()
		{
			_roleBasedTableFilterRoleBaseData.ACCESSROLEKEY = NullDefault.IntDefault;
			_roleBasedTableFilterRoleBaseData.ADDBY = NullDefault.StringDefault;
			_roleBasedTableFilterRoleBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_roleBasedTableFilterRoleBaseData.MODBY = NullDefault.StringDefault;
			_roleBasedTableFilterRoleBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_roleBasedTableFilterRoleBaseData.ROLEBASEDTABLEFILTERKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		#endregion Methods

		/// <summary>
		/// <para>Contains all the variables that needs to be persisted.</para>
		/// </summary>
		[GeneratedCode("Sample Vendor Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class RoleBasedTableFilterRoleBaseData : ComponentData<RoleBasedTableFilterRoleBaseData>
		{
			#region Fields
			/// <summary>
			/// <para>Role key</para>
			/// </summary>
			public int ACCESSROLEKEY;
			/// <summary>
			/// <para>The login information about the user that added the record.</para>
			/// </summary>
			public string ADDBY;
			/// <summary>
			/// <para>The time the record was created.</para>
			/// </summary>
			public DateTime ADDDTTM;
			/// <summary>
			/// <para>The login information about the user who last updated the record.</para>
			/// </summary>
			public string MODBY;
			/// <summary>
			/// <para>The time the record was last updated.</para>
			/// </summary>
			public DateTime MODDTTM;
			/// <summary>
			/// <para>Role Based Table Filter Identification</para>
			/// </summary>
			public int ROLEBASEDTABLEFILTERKEY;
			#endregion Fields

			#region Constructors
			/// <summary>
			/// <para>Initializes a new instance of the <see cref="RoleBasedTableFilterRoleBaseData" /> class.</para>
			/// </summary>
			public RoleBasedTableFilterRoleBaseData()
				: base(6)
			{
			}
			#endregion

			#region Methods
			/// <summary>
			/// <para>Gets the index of the variable that the name will represent.</para>
			/// </summary>
			/// <param name="name">Data value to check</param>
			/// <returns>
			///	<para>Returns a <i>System.Int32</i> index if the data value name exists. 
			/// Otherwise a <i>-1</i> is returned.</para>
			/// </returns>
			public override int GetColumnIndex(string name)
			{
				int nIndex = -1;
				switch (name.ToUpper())
				{
					case "ACCESSROLEKEY":
					nIndex = 0;
					break;
					
					case "ADDBY":
					nIndex = 1;
					break;
					
					case "ADDDTTM":
					nIndex = 2;
					break;
					
					case "MODBY":
					nIndex = 3;
					break;
					
					case "MODDTTM":
					nIndex = 4;
					break;
					
					case "ROLEBASEDTABLEFILTERKEY":
					nIndex = 5;
					break;
				}
				return nIndex;
			}

			/// <summary>
			/// <para>Copies the from object into the to object.</para>
			/// </summary>
			/// <param name="from">Object to copy from</param>
			/// <param name="to">Object to copy into</param>
			protected override void Copy(RoleBasedTableFilterRoleBaseData from, RoleBasedTableFilterRoleBaseData to)
			{
				to.ACCESSROLEKEY = from.ACCESSROLEKEY;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.ROLEBASEDTABLEFILTERKEY = from.ROLEBASEDTABLEFILTERKEY;
			}
			#endregion
		}

	}

}
