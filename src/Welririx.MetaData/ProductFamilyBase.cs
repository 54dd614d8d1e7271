using System;
using System.Data.SqlTypes;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes; 
namespace Welririx.MetaData
{
	/// <summary>
	/// Provides the base class for the <see cref="Welririx.MetaData.ProductFamily">ProductFamily</see> and
	/// <see cref="Welririx.MetaData.ProductFamilyCollection"><b>ProductFamilyCollection</b></see> classes.
	/// </summary>
	/// <remarks>
	/// 	<note type="caution">When adding code to a <tt><b>Common.</b><i>[MDRev]</i>.</b><i>Common</i>Base</tt> class, be certain all
	/// 	generation tags (i.e. //##LocalVariables##) are preserved or the base class will fail to regenerate properly. In nearly
	/// all cases, custom code should be added to the <tt><b>Common.</b><i>[MDRev]</i>.</b><i>Common</i></tt> class instead.
	/// </note>
	/// </remarks>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]	
	public abstract class ProductFamilyBase : Welririx.Core.Business.Component
		, IProductFamilyBase
	{
		#region Variables & Definitions
		#region Local Variable Naming Convention
		
//##FinderEnums_VariablesInsertEnd##
	
	#endregion Local Variable Naming Convention
    
			
		private static object m_SchemaTableSync = new object();
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
		private ProductFamilyBaseData _productFamilyBaseData = new ProductFamilyBaseData();
		//##Variables##
	
		#endregion Variables & Definitions
		
		public ProductFamilyBase()
		{
			m_sTableName = "PRODUCTFAMILY";
			
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PRODFAMILYKEY"));
	
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "NAME"));
			
			SetDefaultValues();
			//##Define_onCreate##
		}
		
		public ProductFamilyBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "PRODUCTFAMILY";
			
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PRODFAMILYKEY"));
	
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "NAME"));
			
			SetDefaultValues();
		}
		
		///--------------Fields in PRODUCTFAMILY Table Section----------------		
		
		//##DataValues##
		

		#region Properties

		/// <summary>
		/// The corresponding column name is ENHTABLE of type  varchar(1).<br></br>
		/// <br></br>
		/// Whether this product family is an enhancement family.
		/// </summary>
		public virtual bool IsEnhancementFamily
		{
			get
			{
				if (CanAutoLoad("ENHTABLE")) LoadByKey();
				return _productFamilyBaseData.ENHTABLE == "Y";
			}
			set
			{
				if (CanAutoLoad("ENHTABLE")) LoadByKey();
				bool bHasChanged = false;
				if (_productFamilyBaseData.ENHTABLE != (value ? "Y" : "N"))
				{
					_productFamilyBaseData.SetDirty("ENHTABLE");
					bHasChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
				    _productFamilyBaseData.SetNull("ENHTABLE"); 
				    _productFamilyBaseData.ENHTABLE = "N";
				}
				else
				{
					_productFamilyBaseData.SetNotNull("ENHTABLE"); 
			        _productFamilyBaseData.ENHTABLE = (value ? "Y" : "N");
				}
				//##AddOnChangeCode_ENHTABLE##
				if (bHasChanged) InternalOnPropertyChanged("ENHTABLE", _productFamilyBaseData.ENHTABLE);
			}
		}
		/// <summary>
		/// The corresponding column name is NAME of type  varchar(300).<br></br>
		/// <br></br>
		/// The name of the ProductFamily definition.
		/// </summary>
		public virtual System.String Name
		{
			get
			{
				if (CanAutoLoad("NAME")) LoadByKey();
				return _productFamilyBaseData.NAME;
			}
			set
			{
				if (CanAutoLoad("NAME")) LoadByKey();
				bool bHasChanged = false;
				if (_productFamilyBaseData.NAME != value)
				{
					_productFamilyBaseData.SetDirty("NAME");
					bHasChanged = true;
					IsValid = false;
					if (Welririx.Core.Business.Component.IsEmptyValue(value)) ProductFamilyKey = NullDefault.IntDefault;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
				    _productFamilyBaseData.SetNull("NAME"); 
				    _productFamilyBaseData.NAME = NullDefault.StringDefault;
				}
				else
				{
					_productFamilyBaseData.SetNotNull("NAME"); 
					_productFamilyBaseData.NAME = value;
				}
				//##AddOnChangeCode_NAME##
				if (bHasChanged) InternalOnPropertyChanged("NAME", _productFamilyBaseData.NAME);
			}
		}
		/// <summary>
		/// The corresponding column name is OWNER of type  varchar(100).<br></br>
		/// <br></br>
		/// The application or user that has the rights to use and modify the ProductFamily definition.
		/// </summary>
		public virtual System.String Owner
		{
			get
			{
				if (CanAutoLoad("OWNER")) LoadByKey();
				return _productFamilyBaseData.OWNER;
			}
			set
			{
				if (CanAutoLoad("OWNER")) LoadByKey();
				bool bHasChanged = false;
				if (_productFamilyBaseData.OWNER != value)
				{
					_productFamilyBaseData.SetDirty("OWNER");
					bHasChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
				    _productFamilyBaseData.SetNull("OWNER"); 
				    _productFamilyBaseData.OWNER = NullDefault.StringDefault;
				}
				else
				{
					_productFamilyBaseData.SetNotNull("OWNER"); 
					_productFamilyBaseData.OWNER = value;
				}
				//##AddOnChangeCode_OWNER##
				if (bHasChanged) InternalOnPropertyChanged("OWNER", _productFamilyBaseData.OWNER);
			}
		}
		/// <summary>
		/// The corresponding column name is PRODFAMILYKEY of type int.<br></br>
		/// <br></br>
		/// The unique key of the ProductFamily definition.
		/// </summary>
		public virtual System.Int32 ProductFamilyKey
		{
			get { return _productFamilyBaseData.PRODFAMILYKEY; }
			set
			{
				bool bParentNotifyOk = false;
				bool bHasChanged = false;
				if (_productFamilyBaseData.PRODFAMILYKEY != value)
				{
					_productFamilyBaseData.SetDirty("PRODFAMILYKEY");
					bHasChanged = true;
					IsValid = false;
					IsLoaded = false;
					bParentNotifyOk = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_productFamilyBaseData.SetNull("PRODFAMILYKEY"); 
					_productFamilyBaseData.PRODFAMILYKEY = NullDefault.IntDefault;
				}
				else
				{
					_productFamilyBaseData.SetNotNull("PRODFAMILYKEY"); 
					_productFamilyBaseData.PRODFAMILYKEY = value;
				}
				//##AddOnChangeCode_PRODFAMILYKEY##
				if (bParentNotifyOk) NotifyParent();
				if (bHasChanged) InternalOnPropertyChanged("PRODFAMILYKEY", _productFamilyBaseData.PRODFAMILYKEY);
			}
		}
		/// <summary>
		/// The corresponding column name is SYSTEMLICENSENAME of type  varchar(500).<br></br>
		/// <br></br>
		/// The name of the system licenses that this ProductFamily is associated with.
		/// </summary>
		public virtual System.String SystemLicenseValue
		{
			get
			{
				if (CanAutoLoad("SYSTEMLICENSENAME")) LoadByKey();
				return _productFamilyBaseData.SYSTEMLICENSENAME;
			}
			set
			{
				if (CanAutoLoad("SYSTEMLICENSENAME")) LoadByKey();
				bool bHasChanged = false;
				if (_productFamilyBaseData.SYSTEMLICENSENAME != value)
				{
					_productFamilyBaseData.SetDirty("SYSTEMLICENSENAME");
					bHasChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
				    _productFamilyBaseData.SetNull("SYSTEMLICENSENAME"); 
				    _productFamilyBaseData.SYSTEMLICENSENAME = NullDefault.StringDefault;
				}
				else
				{
					_productFamilyBaseData.SetNotNull("SYSTEMLICENSENAME"); 
					_productFamilyBaseData.SYSTEMLICENSENAME = value;
				}
				//##AddOnChangeCode_SYSTEMLICENSENAME##
				if (bHasChanged) InternalOnPropertyChanged("SYSTEMLICENSENAME", _productFamilyBaseData.SYSTEMLICENSENAME);
			}
		}
		/// <summary>
		/// The Tables Collection
		/// </summary>
		public virtual ITableCollection Tables
		{
			get
			{
				IComponent child;
				Result result = GetChild("Welririx.MetaData.TableCollection", "Tables", out child);
				if(result[0].Code == (long)ResultStatus.Created) ((ITableCollectionBase)(ITableCollection)child).ProductFamily = this._productFamilyBaseData.PRODFAMILYKEY;
				return (ITableCollection)child;
			}
		}
		
		/// <summary>
		/// The system license required by the component.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "";
			}
		}
		
		[ClientVisibility(ClientVisibility.VisibilityLevel.Base)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _productFamilyBaseData;
			}
		}
		
		//##PropertiesInsertBegin##
		
//##PropertiesInsertEnd##
	
  #endregion Properties

		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result childResult = Result.Success;
			
			result = base.CheckAllRequired();
			
			//Essentially, force bool? properties to assign some default value so the database doesn't have to.
			IsEnhancementFamily = IsEnhancementFamily;
			
			if (IsNull("OWNER")) result = result.Add(new Result(3003001L, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", new string[] { "Owner", "ProductFamily" })));
			if (IsNull("PRODFAMILYKEY") && (ComponentStatus != ComponentProcessStatus.INSERTING)) result = result.Add(new Result(3003002L, ResultSeverity.Critical, LoadLocalString("Component_ErrorRequired", new string[] { "ProductFamilyKey", "ProductFamily" })));
			
			//##CheckCode_BeforeChildProperties##
			
			//##CheckCode_AfterChildProperties##
			return result;
		}
		
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result childResult = Result.Success;
			
			result = base.CheckChildrenInDatabase();
			
			//##CheckCode_BeforeChildrenInDBProperties##
			//##CheckCode_AfterChildrenInDBProperties##
			return result;
		}
		
		///<summary>
		///<para>Gets the Database Record Value for the Field specified.</para>
		///<para>Returns an object, which means you will need to cast this into the appropriate type.</para>
		///<para>"ADDBY"</para>
		///<para>"ADDDTTM"</para>
		///<para>"ENHTABLE"</para>
		///<para>"MODBY"</para>
		///<para>"MODDTTM"</para>
		///<para>"NAME"</para>
		///<para>"OWNER"</para>
		///<para>"PRODFAMILYKEY"</para>
		///<para>"SYSTEMLICENSENAME"</para>
		///</summary>
		///<param name="name">Field Name</param>
		///<returns></returns>
		public override object GetDataValue(string name)
		{
			object value = null;
			
			switch (name.ToUpper())
			{
				//##ReturnValue##
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					value = _productFamilyBaseData.ADDBY; break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					value = _productFamilyBaseData.ADDDTTM; break;
				case "ENHTABLE":
					if (CanAutoLoad(name)) LoadByKey();
					value = _productFamilyBaseData.ENHTABLE; break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					value = _productFamilyBaseData.MODBY; break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					value = _productFamilyBaseData.MODDTTM; break;
				case "NAME":
					if (CanAutoLoad(name)) LoadByKey();
					value = _productFamilyBaseData.NAME; break;
				case "OWNER":
					if (CanAutoLoad(name)) LoadByKey();
					value = _productFamilyBaseData.OWNER; break;
				case "PRODFAMILYKEY":
					value = _productFamilyBaseData.PRODFAMILYKEY; break;
				case "SYSTEMLICENSENAME":
					if (CanAutoLoad(name)) LoadByKey();
					value = _productFamilyBaseData.SYSTEMLICENSENAME; break;
				default:
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}
		
		///<summary>
		/// <para>Gets the foreign key relationships defined in database for this table</para>
		///</summary>
		/// <param name='oFKRelationships'>The Foreign Key Collection sorted by table owner and name of this table</param>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			return result;
		}
		
		///<summary>
		/// <para>Get the Schema Record which describes the DB Columns</para>
		///</summary>
		///<param name="oTable"> The reference to the Schema Table</param>
		///<returns></returns>
		public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Result result = Result.Success;

			// Creating SchemaTable row object
			if(m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if(m_SchemaTable == null)
					{
						oTable = new Welririx.Core.Data.SchemaTable();

						// Adding SchemaTable properties
						oTable.Name = "PRODUCTFAMILY";
						oTable.Owner = "MetaData";
						oTable.CommonID = "ProductFamily";
						oTable.ProductFamily = "MetaData";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.MetaData.ProductFamily";
						oTable.TableType = Welririx.Core.Data.TableType.Table;

						// Adding SchemaTable Columns
						SchemaColumn oColumnADDBY = new SchemaColumn();
						oColumnADDBY.Name = "ADDBY";
						oColumnADDBY.CommonID = "AddedBy";
						oColumnADDBY.DataType = "V";
						oColumnADDBY.ParentObject = oTable;
						oColumnADDBY.Length = 30;							
						
						oColumnADDBY.UseSearchOrder = 0;						
						oColumnADDBY.ShowSearchOrder = 0;						
						oColumnADDBY.DefaultValue = "";
						oColumnADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColumnADDBY);
						
						SchemaColumn oColumnADDDTTM = new SchemaColumn();
						oColumnADDDTTM.Name = "ADDDTTM";
						oColumnADDDTTM.CommonID = "AddedDateTime";
						oColumnADDDTTM.DataType = "T";
						oColumnADDDTTM.ParentObject = oTable;
						oColumnADDDTTM.Length = 0;							
						
						oColumnADDDTTM.UseSearchOrder = 0;						
						oColumnADDDTTM.ShowSearchOrder = 0;						
						oColumnADDDTTM.DefaultValue = "GETDATE()";
						oColumnADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColumnADDDTTM);
						
						SchemaColumn oColumnENHTABLE = new SchemaColumn();
						oColumnENHTABLE.Name = "ENHTABLE";
						oColumnENHTABLE.CommonID = "IsEnhancementFamily";
						oColumnENHTABLE.DataType = "V";
						oColumnENHTABLE.ParentObject = oTable;
						oColumnENHTABLE.Length = 1;							
						
						oColumnENHTABLE.UseSearchOrder = 0;						
						oColumnENHTABLE.ShowSearchOrder = 0;						
						oColumnENHTABLE.DefaultValue = "Y";
						oColumnENHTABLE.HasCheckConstraint = true;
						oTable.Columns.Add("ENHTABLE", oColumnENHTABLE);
						
						SchemaColumn oColumnMODBY = new SchemaColumn();
						oColumnMODBY.Name = "MODBY";
						oColumnMODBY.CommonID = "LastModifiedBy";
						oColumnMODBY.DataType = "V";
						oColumnMODBY.ParentObject = oTable;
						oColumnMODBY.Length = 30;							
						
						oColumnMODBY.UseSearchOrder = 0;						
						oColumnMODBY.ShowSearchOrder = 0;						
						oColumnMODBY.DefaultValue = "";
						oColumnMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColumnMODBY);
						
						SchemaColumn oColumnMODDTTM = new SchemaColumn();
						oColumnMODDTTM.Name = "MODDTTM";
						oColumnMODDTTM.CommonID = "LastModifiedDateTime";
						oColumnMODDTTM.DataType = "T";
						oColumnMODDTTM.ParentObject = oTable;
						oColumnMODDTTM.Length = 0;							
						
						oColumnMODDTTM.UseSearchOrder = 0;						
						oColumnMODDTTM.ShowSearchOrder = 0;						
						oColumnMODDTTM.DefaultValue = "";
						oColumnMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColumnMODDTTM);
						
						SchemaColumn oColumnNAME = new SchemaColumn();
						oColumnNAME.Name = "NAME";
						oColumnNAME.CommonID = "Name";
						oColumnNAME.DataType = "V";
						oColumnNAME.ParentObject = oTable;
						oColumnNAME.Length = 300;							
						oColumnNAME.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("Name");
						
						oColumnNAME.UseSearchOrder = 1;						
						oColumnNAME.ShowSearchOrder = 1;						
						oColumnNAME.DefaultValue = "";
						oColumnNAME.HasCheckConstraint = false;
						oTable.Columns.Add("NAME", oColumnNAME);
						
						SchemaColumn oColumnOWNER = new SchemaColumn();
						oColumnOWNER.Name = "OWNER";
						oColumnOWNER.CommonID = "Owner";
						oColumnOWNER.DataType = "V";
						oColumnOWNER.ParentObject = oTable;
						oColumnOWNER.Length = 100;							
						
						oColumnOWNER.UseSearchOrder = 0;						
						oColumnOWNER.ShowSearchOrder = 0;						
						oColumnOWNER.DefaultValue = "";
						oColumnOWNER.HasCheckConstraint = false;
						oTable.Columns.Add("OWNER", oColumnOWNER);
						
						SchemaColumn oColumnPRODFAMILYKEY = new SchemaColumn();
						oColumnPRODFAMILYKEY.Name = "PRODFAMILYKEY";
						oColumnPRODFAMILYKEY.CommonID = "ProductFamilyKey";
						oColumnPRODFAMILYKEY.DataType = "I";
						oColumnPRODFAMILYKEY.ParentObject = oTable;
						oColumnPRODFAMILYKEY.Length = 0;							
						oColumnPRODFAMILYKEY.Key = "PRIMARY";
						oColumnPRODFAMILYKEY.RefTable = "ZEQ_PRODUCTFAMILY";
						oTable.PrimaryKeyColl.Add("PRODFAMILYKEY");
						
						oColumnPRODFAMILYKEY.UseSearchOrder = 0;						
						oColumnPRODFAMILYKEY.ShowSearchOrder = 0;						
						oColumnPRODFAMILYKEY.DefaultValue = "";
						oColumnPRODFAMILYKEY.HasCheckConstraint = false;
						oTable.Columns.Add("PRODFAMILYKEY", oColumnPRODFAMILYKEY);
						
						SchemaColumn oColumnSYSTEMLICENSENAME = new SchemaColumn();
						oColumnSYSTEMLICENSENAME.Name = "SYSTEMLICENSENAME";
						oColumnSYSTEMLICENSENAME.CommonID = "SystemLicenseValue";
						oColumnSYSTEMLICENSENAME.DataType = "V";
						oColumnSYSTEMLICENSENAME.ParentObject = oTable;
						oColumnSYSTEMLICENSENAME.Length = 500;							
						
						oColumnSYSTEMLICENSENAME.UseSearchOrder = 0;						
						oColumnSYSTEMLICENSENAME.ShowSearchOrder = 0;						
						oColumnSYSTEMLICENSENAME.DefaultValue = "";
						oColumnSYSTEMLICENSENAME.HasCheckConstraint = false;
						oTable.Columns.Add("SYSTEMLICENSENAME", oColumnSYSTEMLICENSENAME);
						
					m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
		
			return result;
		}

		///<summary>
		/// <para>Get the Class Name of the collection class for the parent/child relationship identified by sFKCommonID</para>
		///</summary>
		///<param name="sFKCommonID">FK common ID this parent class</param>
		///<returns>component class name (does not get fully qualified namespace) or null</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("Tables") == 0)
				return "MetaData.Table";
			return null;
		}
		
		///<summary>
		/// <para>Get the Schema Record which describes the DB Columns</para>
		/// 
		///</summary>
		/// <param name="oTable">The SchemaTable definition reference (e.g. table columns definition and other schema settings)</param>
		protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;

			//get_TheSchemaTable is currently a protected method, need access to append the parent class properties 
			result = GetSchemaTable(out oTable);
			if( result.IsSuccess )
				result = AppendParentClassColumnsToSchema(ref oTable);

			return result;
		}
		
		///<summary>
		/// <para>Sets the Database Record Value for the Field specified.</para>
		///<para>"ADDBY"</para>
		///<para>"ADDDTTM"</para>
		///<para>"ENHTABLE"</para>
		///<para>"MODBY"</para>
		///<para>"MODDTTM"</para>
		///<para>"NAME"</para>
		///<para>"OWNER"</para>
		///<para>"PRODFAMILYKEY"</para>
		///<para>"SYSTEMLICENSENAME"</para>
		///</summary>
		///<param name="name">Field Name</param>
		///<param name="value">Field Value</param>
		///<returns></returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				//##SetValue##
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					if(value is System.String) {
						if ((System.String)value != _productFamilyBaseData.ADDBY) {
							_productFamilyBaseData.SetDirty("ADDBY");
							_productFamilyBaseData.ADDBY = (System.String)value;
							InternalOnPropertyChanged("ADDBY", _productFamilyBaseData.ADDBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							_productFamilyBaseData.SetNull("ADDBY"); 
						} else {
							_productFamilyBaseData.SetNotNull("ADDBY"); 
						}
					} else result = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));

					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if(value is System.DateTime) {
						if ((System.DateTime)value != _productFamilyBaseData.ADDDTTM) {
							_productFamilyBaseData.SetDirty("ADDDTTM");
							_productFamilyBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _productFamilyBaseData.ADDDTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							_productFamilyBaseData.SetNull("ADDDTTM"); 
						} else {
							_productFamilyBaseData.SetNotNull("ADDDTTM"); 
						}
					} else result = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));

					break;
				case "ENHTABLE":
					if (CanAutoLoad(name)) LoadByKey();
					if(value is System.String) {
						if ((System.String)value != _productFamilyBaseData.ENHTABLE) {
							_productFamilyBaseData.SetDirty("ENHTABLE");
							_productFamilyBaseData.ENHTABLE = (System.String)value;
							InternalOnPropertyChanged("ENHTABLE", _productFamilyBaseData.ENHTABLE);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							_productFamilyBaseData.SetNull("ENHTABLE"); 
						} else {
							_productFamilyBaseData.SetNotNull("ENHTABLE"); 
						}
					} else result = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));

					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					if(value is System.String) {
						if ((System.String)value != _productFamilyBaseData.MODBY) {
							_productFamilyBaseData.SetDirty("MODBY");
							_productFamilyBaseData.MODBY = (System.String)value;
							InternalOnPropertyChanged("MODBY", _productFamilyBaseData.MODBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							_productFamilyBaseData.SetNull("MODBY"); 
						} else {
							_productFamilyBaseData.SetNotNull("MODBY"); 
						}
					} else result = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));

					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if(value is System.DateTime) {
						if ((System.DateTime)value != _productFamilyBaseData.MODDTTM) {
							_productFamilyBaseData.SetDirty("MODDTTM");
							_productFamilyBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _productFamilyBaseData.MODDTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							_productFamilyBaseData.SetNull("MODDTTM"); 
						} else {
							_productFamilyBaseData.SetNotNull("MODDTTM"); 
						}
					} else result = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));

					break;
				case "NAME":
					if (CanAutoLoad(name)) LoadByKey();
					if(value is System.String) {
						if ((System.String)value != _productFamilyBaseData.NAME) {
							_productFamilyBaseData.SetDirty("NAME");
							IsValid = false;
							_productFamilyBaseData.NAME = (System.String)value;
							InternalOnPropertyChanged("NAME", _productFamilyBaseData.NAME);
							if (Welririx.Core.Business.Component.IsEmptyValue(value)) SetDataValue("PRODFAMILYKEY",NullDefault.IntDefault );
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							_productFamilyBaseData.SetNull("NAME"); 
						} else {
							_productFamilyBaseData.SetNotNull("NAME"); 
						}
					} else result = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));

					break;
				case "OWNER":
					if (CanAutoLoad(name)) LoadByKey();
					if(value is System.String) {
						if ((System.String)value != _productFamilyBaseData.OWNER) {
							_productFamilyBaseData.SetDirty("OWNER");
							_productFamilyBaseData.OWNER = (System.String)value;
							InternalOnPropertyChanged("OWNER", _productFamilyBaseData.OWNER);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							_productFamilyBaseData.SetNull("OWNER"); 
						} else {
							_productFamilyBaseData.SetNotNull("OWNER"); 
						}
					} else result = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));

					break;
				case "PRODFAMILYKEY":
					if(value is System.Int32) {
						if ((System.Int32)value != _productFamilyBaseData.PRODFAMILYKEY) {
							_productFamilyBaseData.SetDirty("PRODFAMILYKEY");
							IsValid = false;
							IsLoaded = false;
							_productFamilyBaseData.PRODFAMILYKEY = (System.Int32)value;
							//##AddOnChangeCode_PRODFAMILYKEY##
							NotifyParent();
							InternalOnPropertyChanged("PRODFAMILYKEY", _productFamilyBaseData.PRODFAMILYKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							_productFamilyBaseData.SetNull("PRODFAMILYKEY"); 
						} else {
							_productFamilyBaseData.SetNotNull("PRODFAMILYKEY"); 
						}
					} else result = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));

					break;
				case "SYSTEMLICENSENAME":
					if (CanAutoLoad(name)) LoadByKey();
					if(value is System.String) {
						if ((System.String)value != _productFamilyBaseData.SYSTEMLICENSENAME) {
							_productFamilyBaseData.SetDirty("SYSTEMLICENSENAME");
							_productFamilyBaseData.SYSTEMLICENSENAME = (System.String)value;
							InternalOnPropertyChanged("SYSTEMLICENSENAME", _productFamilyBaseData.SYSTEMLICENSENAME);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
							_productFamilyBaseData.SetNull("SYSTEMLICENSENAME"); 
						} else {
							_productFamilyBaseData.SetNotNull("SYSTEMLICENSENAME"); 
						}
					} else result = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));

					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			
			}
			return result;
		}
		
		///<summary>
		/// Sets the Default Values for the Component
		/// <para>ADDBY</para>
		/// <para>ADDDTTM</para>
		/// <para>ENHTABLE</para>
		/// <para>MODBY</para>
		/// <para>MODDTTM</para>
		/// <para>NAME</para>
		/// <para>OWNER</para>
		/// <para>PRODFAMILYKEY</para>
		/// <para>SYSTEMLICENSENAME</para>
		///</summary>
		public override void SetDefaultValues()
		{
			//Default Values for properties
			
			_productFamilyBaseData.ADDBY = NullDefault.StringDefault;
			_productFamilyBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_productFamilyBaseData.ENHTABLE = "Y";
			_productFamilyBaseData.MODBY = NullDefault.StringDefault;
			_productFamilyBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_productFamilyBaseData.NAME = NullDefault.StringDefault;
			_productFamilyBaseData.OWNER = NullDefault.StringDefault;
			_productFamilyBaseData.PRODFAMILYKEY = NullDefault.IntDefault;
			_productFamilyBaseData.SYSTEMLICENSENAME = NullDefault.StringDefault;
		
			//Defaults set in Parent Class
			base.SetDefaultValues(); 
		}
		
		#region Definition Class
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ProductFamilyBaseData : ComponentData<ProductFamilyBaseData>
		{	
			public String ADDBY;
			public DateTime ADDDTTM;
			public String ENHTABLE;
			public String MODBY;
			public DateTime MODDTTM;
			public String NAME;
			public String OWNER;
			public int PRODFAMILYKEY;
			public String SYSTEMLICENSENAME;

            public ProductFamilyBaseData()
                : base(9)
            {
            }
            public override int GetColumnIndex(string name)
            {
                int retIndex = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        retIndex = 0;
                        break;
                    case "ADDDTTM":
                        retIndex = 1;
                        break;
                    case "ENHTABLE":
                        retIndex = 2;
                        break;
                    case "MODBY":
                        retIndex = 3;
                        break;
                    case "MODDTTM":
                        retIndex = 4;
                        break;
                    case "NAME":
                        retIndex = 5;
                        break;
                    case "OWNER":
                        retIndex = 6;
                        break;
                    case "PRODFAMILYKEY":
                        retIndex = 7;
                        break;
                    case "SYSTEMLICENSENAME":
                        retIndex = 8;
                        break;
                }
                return retIndex;
            }

            protected override void Copy(ProductFamilyBaseData from, ProductFamilyBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.ENHTABLE = from.ENHTABLE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.NAME = from.NAME;
                to.OWNER = from.OWNER;
                to.PRODFAMILYKEY = from.PRODFAMILYKEY;
                to.SYSTEMLICENSENAME = from.SYSTEMLICENSENAME;
            }
        }
        #endregion

	//##MethodInsertBegin##

//##MethodInsertEnd##

	}

}
