namespace Welririx.MetaData.Implementation
{
	#region Using Directives

	using System;
	using System.CodeDom.Compiler;
	using System.Runtime.Serialization;

	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	using Welririx.MetaData;
	#endregion

	/// <summary>
	/// Business Object that represents a Class Definition
	/// </summary>
	[GeneratedCode("Sample Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ClassDefinitionBase : Welririx.Core.Business.Component, IClassDefinitionBase
	{
		#region Member Variables

		#region Data Store
		   
		/// <summary>
		/// This holds the values for each of the properties in the component.
		/// </summary>
		[Serializable]
		[GeneratedCode("Sample Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class ClassDefinitionBaseData : ComponentData<ClassDefinitionBaseData>
		{
			public string     ADDBY;
			public DateTime   ADDDTTM;
			public string     BASECLASS;
			public string     BASECOLLECTIONCLASS;
			public int        CLASSDEFINITIONKEY;
			public string     MODBY;
			public DateTime   MODDTTM;
			public int        TABLEKEY;
		
			public ClassDefinitionBaseData():base(8)
			{
			}

			/// <summary>
			/// Gets a zero-based index value that corresponds to the index of the column in the database table.
			/// </summary>
			/// <param name="name">The name of the column to get the index of.</param>
			/// <returns>The index of the column.</returns>
			public override int GetColumnIndex(string name)
			{
				int ret = -1;	
				switch(name.ToUpper())
				{
					case "ADDBY":
						ret = 0;
						break;
					case "ADDDTTM":
						ret = 1;
						break;
					case "BASECLASS":
						ret = 2;
						break;
					case "BASECOLLECTIONCLASS":
						ret = 3;
						break;
					case "CLASSDEFINITIONKEY":
						ret = 4;
						break;
					case "MODBY":
						ret = 5;
						break;
					case "MODDTTM":
						ret = 6;
						break;
					case "TABLEKEY":
						ret = 7;
						break;
				} // End switch columnname
				return ret;
			}
			   
			// <summary> 
			// Copies the data store. 
			// </summary> 
			// <param name="from">The source Data store.</param> 
			// <param name="to">The destination Data store.</param> 
			protected override void Copy(ClassDefinitionBaseData from, ClassDefinitionBaseData to)
			{  
				to.ADDBY	= from.ADDBY;
				to.ADDDTTM	= from.ADDDTTM;
				to.BASECLASS	= from.BASECLASS;
				to.BASECOLLECTIONCLASS	= from.BASECOLLECTIONCLASS;
				to.CLASSDEFINITIONKEY	= from.CLASSDEFINITIONKEY;
				to.MODBY	= from.MODBY;
				to.MODDTTM	= from.MODDTTM;
				to.TABLEKEY	= from.TABLEKEY;
			} // End Copy() 
		} // End Data Store

		// Define a member variable of the new data store type to hold the data
		private ClassDefinitionBaseData _classDefinitionBaseData = new ClassDefinitionBaseData();

		/// <summary>
		/// This will be used to synchronize access to <code>m_SchemaTable</code>
		/// </summary>
		private static object m_SchemaTableSync = new object();
	
		/// <summary>
		/// Contains schema data to associate these parameters with an SQL table.
		/// </summary>
		protected static SchemaTable m_SchemaTable; 
		
		#endregion
		#endregion
		#region Constructors

		/// <summary>
		/// This is the default constructor for the class. 
		/// </summary>
		public ClassDefinitionBase()
		{
			// Initialize any members
			m_sTableName = "CLASSDEFINITION";
			KeyColumns.Add(new DBRef(m_sTableName, "CLASSDEFINITIONKEY"));
		
			SetDefaultValues();
		}

	    /// <summary>
	    ///     This constructor is used during cloning to copy the values of the implementation into the new object.
	    /// </summary>
	    /// <param name="info">The serialization information.</param>
	    /// <param name="context">The streaming context.</param>
	    public ClassDefinitionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{		
			// Initialize any members
			m_sTableName = "CLASSDEFINITION";
			KeyColumns.Add(new DBRef(m_sTableName, "CLASSDEFINITIONKEY"));
			
			SetDefaultValues();
		}
		#endregion
		
		#region Public Properties

		#region BaseClass
		/// <summary>
		/// Gets or sets the BaseClass.
		/// </summary>
		/// <value>The BaseClass.</value>
		public virtual string BaseClass
		{
			get
			{
				if (CanAutoLoad("BASECLASS")) LoadByKey();
				return _classDefinitionBaseData.BASECLASS;
			} // End get
			set
			{
				if (CanAutoLoad("BASECLASS")) LoadByKey();

					bool changed = false;

					if (_classDefinitionBaseData.BASECLASS != value)
					{
						_classDefinitionBaseData.SetDirty("BASECLASS");
						changed = true;
					}
					
					// Do not store Empty Strings in the database, just store NULL
					// This represents a NULL result from the stored procedure
					if (Component.IsEmptyValue(value))
					{						
						_classDefinitionBaseData.SetNull("BASECLASS");
						_classDefinitionBaseData.BASECLASS	= NullDefault.StringDefault;
					} // End if (value == null || value.Length == 0)
					else
					{
					_classDefinitionBaseData.SetNotNull("BASECLASS");
						_classDefinitionBaseData.BASECLASS	= value;
					} // End else
					
					if (changed)	
					{
						InternalOnPropertyChanged("BASECLASS", _classDefinitionBaseData.BASECLASS);
					} // End if (changed)		
		
			} // End set
		}
		#endregion

		#region BaseCollectionClass
		/// <summary>
		/// Gets or sets the BaseCollectionClass.
		/// </summary>
		/// <value>The BaseCollectionClass.</value>
		public virtual string BaseCollectionClass
		{
			get
			{
				if (CanAutoLoad("BASECOLLECTIONCLASS")) LoadByKey();
				return _classDefinitionBaseData.BASECOLLECTIONCLASS;
			} // End get
			set
			{
				if (CanAutoLoad("BASECOLLECTIONCLASS")) LoadByKey();

					bool changed = false;

					if (_classDefinitionBaseData.BASECOLLECTIONCLASS != value)
					{
						_classDefinitionBaseData.SetDirty("BASECOLLECTIONCLASS");
						changed = true;
					}
					
					// Do not store Empty Strings in the database, just store NULL
					// This represents a NULL result from the stored procedure
					if (Component.IsEmptyValue(value))
					{						
						_classDefinitionBaseData.SetNull("BASECOLLECTIONCLASS");
						_classDefinitionBaseData.BASECOLLECTIONCLASS	= NullDefault.StringDefault;
					} // End if (value == null || value.Length == 0)
					else
					{
					_classDefinitionBaseData.SetNotNull("BASECOLLECTIONCLASS");
						_classDefinitionBaseData.BASECOLLECTIONCLASS	= value;
					} // End else
					
					if (changed)	
					{
						InternalOnPropertyChanged("BASECOLLECTIONCLASS", _classDefinitionBaseData.BASECOLLECTIONCLASS);
					} // End if (changed)		
		
			} // End set
		}
		#endregion

		#region ClassDefinition
		/// <summary>
		/// Gets the ClassDefinition collection.
		/// </summary>
		/// <value>The ClassDefinition collection.</value>
		/// <remarks>If this object is in a new state (IsNewRec) the property will return null.</remarks>
		public virtual IInterfaceCollection ClassDefinition
		{
			get
			{				
				IComponent newChild;
				// Check if the object already exists. If it does, return that object. If it does not, then create a new one.
				Welririx.Core.Result rslt = base.GetChild("Welririx.MetaData.Implementation.InterfaceCollection", "ClassDefinition", out newChild);
				
				// If the result is success, then this is a new, safe, child object that has not been set up with its parent, yet
				// Tell the child what its parent is.
				if (rslt[0].Code == (long)ResultStatus.Created)
				{
					((IInterfaceCollectionBase)newChild).ClassDefinitionKey = _classDefinitionBaseData.CLASSDEFINITIONKEY;
				} // End if (rslt[0].Code == (long)ResultStatus.Created)
				
				// Finally, return the child
				return (IInterfaceCollection) newChild;
			} // End get
		}
		#endregion

		#region ClassDefinitionKey
		/// <summary>
		/// Gets or sets the ClassDefinitionKey.
		/// </summary>
		/// <value>The ClassDefinitionKey.</value>
		public virtual int ClassDefinitionKey
		{
			get
			{
				return _classDefinitionBaseData.CLASSDEFINITIONKEY;
			} // End get
			set
			{
				bool changed = false;
				bool raisePropertyChanged = false;

					if (_classDefinitionBaseData.CLASSDEFINITIONKEY != value)
					{
						_classDefinitionBaseData.SetDirty("CLASSDEFINITIONKEY");
						raisePropertyChanged = true;
						IsValid = false;
						IsLoaded = false;
						changed = true;
					}
					
					// Do not store Empty Strings in the database, just store NULL
					// This represents a NULL result from the stored procedure
					if (Component.IsEmptyValue(value))
					{						
						_classDefinitionBaseData.SetNull("CLASSDEFINITIONKEY");
						_classDefinitionBaseData.CLASSDEFINITIONKEY	= NullDefault.IntDefault;
					} // End if (Component.IsEmptyValue(value))
					else
					{
					_classDefinitionBaseData.SetNotNull("CLASSDEFINITIONKEY");
						_classDefinitionBaseData.CLASSDEFINITIONKEY	= value;
					} // End else
					
					if (changed)	
					{
						NotifyParent();
					} // End if (changed)		
					
					if (raisePropertyChanged)
					{
						InternalOnPropertyChanged("CLASSDEFINITIONKEY", _classDefinitionBaseData.CLASSDEFINITIONKEY);
					} // End if (raisePropertyChanged)		
		
			} // End set
		}
		#endregion

		#region TableKey
		/// <summary>
		/// Gets/sets the TableKeyObject.
		/// </summary>
		/// <value>The TableKeyObject.</value>
		public virtual Welririx.MetaData.ITable TableKey
		{
			get
			{
				if (CanAutoLoad("TABLEKEY")) LoadByKey();
				Result rslt = null;
				IComponent Child = null;
				
				if (_classDefinitionBaseData.TABLEKEY == NullDefault.IntDefault && IsValidating)
				{
					rslt = base.GetChild("Welririx.MetaData.Table", "TableKey", ref Child, false);
				}
				else
				{
					rslt = base.GetChild("Welririx.MetaData.Table", "TableKey", ref Child, true);
				} // End else
					
				if (rslt[0].Code == (long)ResultStatus.Created)
				{
					((Welririx.MetaData.ITableBase)Child).Key = _classDefinitionBaseData.TABLEKEY;
				}
				else if (Child == null)
				{
					if (!IsValidating)
						_classDefinitionBaseData.TABLEKEY = NullDefault.IntDefault;
				}
				else
				{
					_classDefinitionBaseData.TABLEKEY = ((Welririx.MetaData.ITableBase)Child).Key;
					InternalOnPropertyChanged("TABLEKEY", _classDefinitionBaseData.TABLEKEY);
				}

				return (Welririx.MetaData.ITable) Child;
			} // End get
			set
			{
				if (CanAutoLoad("TABLEKEY")) LoadByKey();

				bool changed = false;

				if ((value == null && _classDefinitionBaseData.TABLEKEY != NullDefault.IntDefault) 
						|| (value != null && _classDefinitionBaseData.TABLEKEY != ((Welririx.MetaData.ITableBase)value).Key))
				{
					_classDefinitionBaseData.SetDirty("TABLEKEY");
					changed = true;
				}
				
				if (value == null || ((Welririx.MetaData.ITableBase)value).Key == 0)
				{
					RemoveChild("Welririx.MetaData.Table", "TableKey");
					_classDefinitionBaseData.TABLEKEY = 0;
					_classDefinitionBaseData.SetNull("TABLEKEY");
				}
				else
				{
					SetChild("Welririx.MetaData.Table", "TableKey", (IComponent) value);
					_classDefinitionBaseData.TABLEKEY = ((Welririx.MetaData.ITableBase)value).Key;
					_classDefinitionBaseData.SetNotNull("TABLEKEY");
				} // End else				
			
				if (changed)	
				{
					InternalOnPropertyChanged("TABLEKEY", _classDefinitionBaseData.TABLEKEY);
				}
			} // End set
		}
		#endregion
		#endregion

		/// <summary>
		/// Override to include any licensing information this module/product may require.
		/// This should return information about a license which must be managed and installed separately for this module to work.
		/// </summary>
		public override String SystemLicense
		{
			get { return ""; }
		}

		#region Component

		/// <summary>
		/// Gets the data store that will hold the actual values of all the data in this business object.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _classDefinitionBaseData; }
		}
				/// <summary>
		/// This is a helper function that will check Required fields and sub objects.
		/// </summary>
		/// <returns></returns>
		protected override Result CheckAllRequired()
		{
			Result rslt = Result.Success;
			Result rsltinside = Result.Success;
			rslt = base.CheckAllRequired();

			if (IsNull("CLASSDEFINITIONKEY") && ComponentStatus != ComponentProcessStatus.NewUniqueKey)
			{
				rslt = rslt.Add(new Result(529382535401269L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ClassDefinitionKey", "ClassDefinition")));
			}
						
			if (TableKey != null)
				rsltinside = ((IComponent)TableKey).CheckRequiredIDs();
				
			if (TableKey == null || ((IComponent)TableKey).IsNullRec || IsNull("TABLEKEY") || rsltinside.IsSuccess == false)
			{
				rslt = rslt.Add(rsltinside);
				rslt = rslt.Add(new Result(529382535401270L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "TableKey", "ClassDefinition")));
			}
				
			return rslt;
		} // End CheckAllRequired()

		/// <summary>
		/// This is a helper function that will check required child collections.
		/// </summary>
		/// <returns></returns>
		/// <remarks>This function should be called only after ensuring that all the of parent's
		/// required fields are non-Null. Otherwise this function will possibly fail.</remarks>
		protected override Result CheckChildrenInDatabase()
		{
			Result rslt = Result.Success;
			Result rsltinside = Result.Success;
			
			// There are no required child collections, but there are child singles
			rslt = base.CheckChildrenInDatabase();
			if (TableKey != null)
			{
				rsltinside = ((IComponent)TableKey).CheckInDatabase();
				if (rsltinside.IsSuccess == false)
				{
					rslt = rslt.Add(new Result(529382535401271L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "TableKey")));
					rslt = rslt.Add(rsltinside);
				}
				else if (IsDirty("TABLEKEY") && ((IComponent)TableKey).IsEffective == false && ((IReadOnlyComponent)TableKey).IsLoaded == true)
				{
					rslt = rslt.Add(new Result((long)ResultStatus.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "TableKey")));
				}
				else
				{
					TableKey = TableKey;
				} // End else				
			} // End if (TableKey != null)
			
			return rslt;			
		} // End CheckChildrenInDatabase()


		/// <summary>
		/// Gets the value for the column specified from the underlying data store.
		/// </summary>
		/// <param name="name">The name of the column whose value is to be returned.</param>
		/// <returns>The value of the specified column.</returns>
		public override object GetDataValue(string name)
		{
			object retVal = null;
			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _classDefinitionBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _classDefinitionBaseData.ADDDTTM;
					break;
				case "BASECLASS":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _classDefinitionBaseData.BASECLASS;
					break;
				case "BASECOLLECTIONCLASS":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _classDefinitionBaseData.BASECOLLECTIONCLASS;
					break;
				case "CLASSDEFINITIONKEY":
					retVal = _classDefinitionBaseData.CLASSDEFINITIONKEY;
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _classDefinitionBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _classDefinitionBaseData.MODDTTM;
					break;
				case "TABLEKEY":
					if (CanAutoLoad(name)) LoadByKey();
					retVal = _classDefinitionBaseData.TABLEKEY;
					break;
				default:
					retVal = base.GetDataValue(name);
					break;
			} // End switch columnname
			return retVal;
		} // End GetDataValue()
		
		/// <summary>
		/// This gets all of the FK relationships that are in the file. Only adds in if they were NOT previously in the object
		/// </summary>
		/// <param name="oFKRelationships">The relationship list to add to.</param>
		/// <returns>A Result that determines success.</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result	rslt = Result.Success;
			if (!oFKRelationships.ContainsKey("TABLE1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "TABLE";
				oRelation.FromProdFamAndTable = "MetaData.Implementation.CLASSDEFINITION";
				oRelation.FromKey = "TABLEKEY";
				oRelation.ToProdFamAndTable = "MetaData.DBTABLE";
				oRelation.ToKey = "TABLEKEY";
				oRelation.CommonID = "Table";
				oFKRelationships.Add("TABLE1", oRelation);
			}
			return rslt;
		} // End GetFKRelationships()

		/// <summary>
		/// Retrieves Table structure for underlying data store.
		/// </summary>
		/// <param name="oTable">Out parameter that stores the structure of the underlying data store.</param>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result rslt = Result.Success;
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					// Double check to make sure another instance of this DTO has not already
					// loaded the schema table
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable(); 
						oTable.Name = "CLASSDEFINITION";
						oTable.Owner = "MetaData_Implementation";
						oTable.CommonID = "ClassDefinition";
						oTable.ProductFamily = "MetaData.Implementation";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.MetaData.Implementation.ClassDefinition";
						oTable.TableType = Welririx.Core.Data.TableType.Table;
						SchemaColumn oColumn;
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDBY";
						oColumn.CommonID = "AddedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = (short)30;
						oColumn.UseSearchOrder = (short)0;
						oColumn.ShowSearchOrder = (short)0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDDTTM";
						oColumn.CommonID = "AddedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = (short)0;
						oColumn.UseSearchOrder = (short)0;
						oColumn.ShowSearchOrder = (short)0;
						oColumn.DefaultValue = "GETDATE()";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "BASECLASS";
						oColumn.CommonID = "BaseClass";
						oColumn.DataType = "N";
						oColumn.ParentObject = oTable;
						oColumn.Length = (short)0;
						oColumn.UseSearchOrder = (short)0;
						oColumn.ShowSearchOrder = (short)0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("BASECLASS", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "BASECOLLECTIONCLASS";
						oColumn.CommonID = "BaseCollectionClass";
						oColumn.DataType = "N";
						oColumn.ParentObject = oTable;
						oColumn.Length = (short)0;
						oColumn.UseSearchOrder = (short)0;
						oColumn.ShowSearchOrder = (short)0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("BASECOLLECTIONCLASS", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "CLASSDEFINITIONKEY";
						oColumn.CommonID = "ClassDefinitionKey";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = (short)0;
						oColumn.UseSearchOrder = (short)0;
						oColumn.ShowSearchOrder = (short)0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.Key = "PRIMARY";
						oColumn.RefTable = "ZEQ_CLASSDEFINITION";
						oTable.PrimaryKeyColl.Add("CLASSDEFINITIONKEY");
						oTable.Columns.Add("CLASSDEFINITIONKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "MODBY";
						oColumn.CommonID = "LastModifiedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = (short)30;
						oColumn.UseSearchOrder = (short)0;
						oColumn.ShowSearchOrder = (short)0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "MODDTTM";
						oColumn.CommonID = "LastModifiedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = (short)0;
						oColumn.UseSearchOrder = (short)0;
						oColumn.ShowSearchOrder = (short)0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "TABLEKEY";
						oColumn.CommonID = "TableKey";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = (short)0;
						oColumn.UseSearchOrder = (short)0;
						oColumn.ShowSearchOrder = (short)0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "MetaData.DBTABLE";
						oColumn.FKeyAsCommonID = "MetaData.Table";
						oColumn.FKeyColName = "TABLEKEY";
						oTable.Columns.Add("TABLEKEY", oColumn);
						m_SchemaTable = oTable;
					} // End if (m_SchemaTable == null)
				} // End lock(m_SchemaTableSync)				
			} // End if (m_SchemaTable == null)
			oTable = m_SchemaTable;
			return rslt;			
		} // End GetSchemaTable()

		/// <summary>
		/// Returns the CommonID of the table of the child collection.
		/// </summary>
		/// <param name="sFKCommonID">The commonId of the the child collection.</param>
		/// <returns>The table name of the child collection or null if the commonId is not known.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("ClassDefinition") == 0)
			{
				return "MetaData.Implementation.Interface";
			}
			return null;
		} // End GetTableNameOfChildCollection()

		/// <summary>
		/// Overridden to allow for cross-Assembly inheritance, and a mixed namespace.
		/// </summary>
		/// <param name="oTable">Sent back the schema table that represents this business rule.</param>
		/// <returns>The result of the function.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result rslt = Result.Success;
			oTable = null;
			rslt = GetSchemaTable(out oTable); 
			
			if (rslt.IsSuccess)
			{
				rslt = AppendParentClassColumnsToSchema(ref oTable);				
			} // End if (rslt.IsSuccess)
			return rslt;
		} // End GetTheSchemaTable()

		/// <summary>
		/// This sets a value for the column specified for the underlying data store.
		/// </summary>
		/// <param name="name">The name of the column whose value is to be set.</param>
		/// <param name="value">The value for the specified column.</param>
		/// <returns>Returns success or failure of the property set.</returns> 
		public override Result SetDataValue(string name, object value)
		{
			Result rslt = Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ( (string)value != _classDefinitionBaseData.ADDBY)
						{
							_classDefinitionBaseData.SetDirty("ADDBY");
							_classDefinitionBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _classDefinitionBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
							_classDefinitionBaseData.SetNull("ADDBY");
						else
							_classDefinitionBaseData.SetNotNull("ADDBY");
					}
					else
						rslt = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ( (DateTime)value != _classDefinitionBaseData.ADDDTTM)
						{
							_classDefinitionBaseData.SetDirty("ADDDTTM");
							_classDefinitionBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _classDefinitionBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
							_classDefinitionBaseData.SetNull("ADDDTTM");
						else
							_classDefinitionBaseData.SetNotNull("ADDDTTM");
					}
					else
						rslt = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "BASECLASS":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ( (string)value != _classDefinitionBaseData.BASECLASS)
						{
							_classDefinitionBaseData.SetDirty("BASECLASS");
							_classDefinitionBaseData.BASECLASS = (string)value;
							InternalOnPropertyChanged("BASECLASS", _classDefinitionBaseData.BASECLASS);
						}
						if (Component.IsEmptyValue(value))
							_classDefinitionBaseData.SetNull("BASECLASS");
						else
							_classDefinitionBaseData.SetNotNull("BASECLASS");
					}
					else
						rslt = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "BASECOLLECTIONCLASS":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ( (string)value != _classDefinitionBaseData.BASECOLLECTIONCLASS)
						{
							_classDefinitionBaseData.SetDirty("BASECOLLECTIONCLASS");
							_classDefinitionBaseData.BASECOLLECTIONCLASS = (string)value;
							InternalOnPropertyChanged("BASECOLLECTIONCLASS", _classDefinitionBaseData.BASECOLLECTIONCLASS);
						}
						if (Component.IsEmptyValue(value))
							_classDefinitionBaseData.SetNull("BASECOLLECTIONCLASS");
						else
							_classDefinitionBaseData.SetNotNull("BASECOLLECTIONCLASS");
					}
					else
						rslt = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "CLASSDEFINITIONKEY":
					if (value is int)
					{
						if ( (int)value != _classDefinitionBaseData.CLASSDEFINITIONKEY)
						{
							_classDefinitionBaseData.SetDirty("CLASSDEFINITIONKEY");
							IsValid = false;
							IsLoaded = false;
							_classDefinitionBaseData.CLASSDEFINITIONKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("CLASSDEFINITIONKEY", _classDefinitionBaseData.CLASSDEFINITIONKEY);
						}
						if (Component.IsEmptyValue(value))
							_classDefinitionBaseData.SetNull("CLASSDEFINITIONKEY");
						else
							_classDefinitionBaseData.SetNotNull("CLASSDEFINITIONKEY");
					}
					else
						rslt = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ( (string)value != _classDefinitionBaseData.MODBY)
						{
							_classDefinitionBaseData.SetDirty("MODBY");
							_classDefinitionBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _classDefinitionBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
							_classDefinitionBaseData.SetNull("MODBY");
						else
							_classDefinitionBaseData.SetNotNull("MODBY");
					}
					else
						rslt = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ( (DateTime)value != _classDefinitionBaseData.MODDTTM)
						{
							_classDefinitionBaseData.SetDirty("MODDTTM");
							_classDefinitionBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _classDefinitionBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
							_classDefinitionBaseData.SetNull("MODDTTM");
						else
							_classDefinitionBaseData.SetNotNull("MODDTTM");
					}
					else
						rslt = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "TABLEKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ( (int)value != _classDefinitionBaseData.TABLEKEY)
						{
							_classDefinitionBaseData.SetDirty("TABLEKEY");
							_classDefinitionBaseData.TABLEKEY = (int)value;
							InternalOnPropertyChanged("TABLEKEY", _classDefinitionBaseData.TABLEKEY);
						}
						if (Component.IsEmptyValue(value))
							_classDefinitionBaseData.SetNull("TABLEKEY");
						else
							_classDefinitionBaseData.SetNotNull("TABLEKEY");
					}
					else
						rslt = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				default:
					rslt = base.SetDataValue(name, value);
					break;
			} // End switch columnname
			return rslt;
		} // End SetDataValue()
		
		/// <summary>
		/// This sets the default values for the object that is about to be inserted.
		/// </summary>
		public override void SetDefaultValues()
		{
						_classDefinitionBaseData.ADDBY	= NullDefault.StringDefault;
						_classDefinitionBaseData.ADDDTTM	= NullDefault.DateTimeDefault;
						_classDefinitionBaseData.BASECLASS	= NullDefault.StringDefault;
						_classDefinitionBaseData.BASECOLLECTIONCLASS	= NullDefault.StringDefault;
						_classDefinitionBaseData.CLASSDEFINITIONKEY	= 1;
						_classDefinitionBaseData.MODBY	= NullDefault.StringDefault;
						_classDefinitionBaseData.MODDTTM	= NullDefault.DateTimeDefault;
						_classDefinitionBaseData.TABLEKEY	= NullDefault.IntDefault;
			base.SetDefaultValues();
		} // End SetDefaultValues()

		#endregion
	} // End class ClassDefinitionBase
} // End namespace Welririx.MetaData.Implementation
