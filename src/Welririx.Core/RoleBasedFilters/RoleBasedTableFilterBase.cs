namespace Welririx.Core.RoleBasedFilters
{
	using System;
	using System.CodeDom.Compiler;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	
	/// <summary>
	/// This class is the base class for RoleBasedTableFilter implements all the core logic
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class RoleBasedTableFilterBase : Welririx.Core.Business.Component, IRoleBasedTableFilterBase
	{
		protected     static    Welririx.Core.Data.SchemaTable            m_SchemaTable;
		private static  object          m_SchemaTableSync      =   new object();
			
		// Internal data store that holds all our properties and some status informations
		private  RoleBasedTableFilterBaseData		_roleBasedTableFilterBaseData		= new RoleBasedTableFilterBaseData();


		/// <summary>
		/// Creates a new instance of RoleBasedTableFilter
		/// </summary>
		public RoleBasedTableFilterBase () : base ()
		{
			// Initialize any member data variables
			m_sTableName = "ROLEBASEDTABLEFILTER";
			KeyColumns.Add (new DBRef(m_sTableName, "ROLEBASEDTABLEFILTERKEY"));
			this.SetDefaultValues();
			
		}



		/// <summary>
		/// Re-hydration constructor
		/// </summary>
		public RoleBasedTableFilterBase (SerializationInfo info, StreamingContext context) : base (info, context)
		{
			// Initialize any member data variables
			m_sTableName = "ROLEBASEDTABLEFILTER";
			KeyColumns.Add (new  DBRef(m_sTableName, "ROLEBASEDTABLEFILTERKEY"));
			this.SetDefaultValues();

		}


		// START OF STANDARD PROPERTIES
		public virtual string Description
		{
			get
			{
				if (CanAutoLoad("DESCRIPTION"))
					LoadByKey();
				
				return _roleBasedTableFilterBaseData.DESCRIPTION;
			}
			
			set
			{
				if (CanAutoLoad("DESCRIPTION"))
					LoadByKey();

				bool changed = false;
				
				// check equality of the new value against the current value
			    if (_roleBasedTableFilterBaseData.DESCRIPTION != value)
			    {
					// this call tells the data store object to consider this
					//column as changed, it's needed for saving the data store
					// because we want to save columns that changed and leaving all the other columns alone
					_roleBasedTableFilterBaseData.SetDirty("DESCRIPTION");
					
					// we want to send notification after we set all values, so we need another variable to hold the notification
					changed = true;
			    }
			    
				// we need to check whether the value passed in is DB-NULL-equivalent value
				// if so, we set the column to NULL by calling SetNull method on the data store object
				// OR, we simply set the column to the new value and tell the datastore object to consider this column as not null by calling SetNotNull
				if (IsEmptyValue(value))
				{
					_roleBasedTableFilterBaseData.SetNull ("DESCRIPTION");
					_roleBasedTableFilterBaseData.DESCRIPTION = NullDefault.StringDefault;
				}
				else
				{
					_roleBasedTableFilterBaseData.SetNotNull ("DESCRIPTION");
					_roleBasedTableFilterBaseData.DESCRIPTION = value;
				}

				// if value changed and we need to notify the property of the value change, we simply call 
				// InternalOnPropertyChanged in the component base class
				if (changed)
					InternalOnPropertyChanged ("DESCRIPTION", _roleBasedTableFilterBaseData.DESCRIPTION);
			}
		}


		public virtual string FilterDefinition
		{
			get
			{
				if (CanAutoLoad("FILTERDEFINITION"))
					LoadByKey();
				
				return _roleBasedTableFilterBaseData.FILTERDEFINITION;
			}
			
			set
			{
				if (CanAutoLoad("FILTERDEFINITION"))
					LoadByKey();

				bool changed = false;
				
				// check equality of the new value against the current value
			    if (_roleBasedTableFilterBaseData.FILTERDEFINITION != value)
			    {
					// this call tells the data store object to consider this
					//column as changed, it's needed for saving the data store
					// because we want to save columns that changed and leaving all the other columns alone
					_roleBasedTableFilterBaseData.SetDirty("FILTERDEFINITION");
					
					// we want to send notification after we set all values, so we need another variable to hold the notification
					changed = true;
			    }
			    
				// we need to check whether the value passed in is DB-NULL-equivalent value
				// if so, we set the column to NULL by calling SetNull method on the data store object
				// OR, we simply set the column to the new value and tell the datastore object to consider this column as not null by calling SetNotNull
				if (IsEmptyValue(value))
				{
					_roleBasedTableFilterBaseData.SetNull ("FILTERDEFINITION");
					_roleBasedTableFilterBaseData.FILTERDEFINITION = NullDefault.StringDefault;
				}
				else
				{
					_roleBasedTableFilterBaseData.SetNotNull ("FILTERDEFINITION");
					_roleBasedTableFilterBaseData.FILTERDEFINITION = value;
				}

				// if value changed and we need to notify the property of the value change, we simply call 
				// InternalOnPropertyChanged in the component base class
				if (changed)
					InternalOnPropertyChanged ("FILTERDEFINITION", _roleBasedTableFilterBaseData.FILTERDEFINITION);
			}
		}


		public virtual string IsEnabled
		{
			get
			{
				if (CanAutoLoad("ISENABLED"))
					LoadByKey();
				
				return _roleBasedTableFilterBaseData.ISENABLED;
			}
			
			set
			{
				if (CanAutoLoad("ISENABLED"))
					LoadByKey();

				bool changed = false;
				
				// check equality of the new value against the current value
			    if (_roleBasedTableFilterBaseData.ISENABLED != value)
			    {
					// this call tells the data store object to consider this
					//column as changed, it's needed for saving the data store
					// because we want to save columns that changed and leaving all the other columns alone
					_roleBasedTableFilterBaseData.SetDirty("ISENABLED");
					
					// we want to send notification after we set all values, so we need another variable to hold the notification
					changed = true;
			    }
			    
				// we need to check whether the value passed in is DB-NULL-equivalent value
				// if so, we set the column to NULL by calling SetNull method on the data store object
				// OR, we simply set the column to the new value and tell the datastore object to consider this column as not null by calling SetNotNull
				if (IsEmptyValue(value))
				{
					_roleBasedTableFilterBaseData.SetNull ("ISENABLED");
					_roleBasedTableFilterBaseData.ISENABLED = NullDefault.StringDefault;
				}
				else
				{
					_roleBasedTableFilterBaseData.SetNotNull ("ISENABLED");
					_roleBasedTableFilterBaseData.ISENABLED = value;
				}

				// if value changed and we need to notify the property of the value change, we simply call 
				// InternalOnPropertyChanged in the component base class
				if (changed)
					InternalOnPropertyChanged ("ISENABLED", _roleBasedTableFilterBaseData.ISENABLED);
			}
		}


		public virtual string Name
		{
			get
			{
				if (CanAutoLoad("NAME"))
					LoadByKey();
				
				return _roleBasedTableFilterBaseData.NAME;
			}
			
			set
			{
				if (CanAutoLoad("NAME"))
					LoadByKey();

				bool changed = false;
				
				// check equality of the new value against the current value
			    if (_roleBasedTableFilterBaseData.NAME != value)
			    {
					// this call tells the data store object to consider this
					//column as changed, it's needed for saving the data store
					// because we want to save columns that changed and leaving all the other columns alone
					_roleBasedTableFilterBaseData.SetDirty("NAME");
					
					// we want to send notification after we set all values, so we need another variable to hold the notification
					changed = true;
			    }
			    
				// we need to check whether the value passed in is DB-NULL-equivalent value
				// if so, we set the column to NULL by calling SetNull method on the data store object
				// OR, we simply set the column to the new value and tell the datastore object to consider this column as not null by calling SetNotNull
				if (IsEmptyValue(value))
				{
					_roleBasedTableFilterBaseData.SetNull ("NAME");
					_roleBasedTableFilterBaseData.NAME = NullDefault.StringDefault;
				}
				else
				{
					_roleBasedTableFilterBaseData.SetNotNull ("NAME");
					_roleBasedTableFilterBaseData.NAME = value;
				}

				// if value changed and we need to notify the property of the value change, we simply call 
				// InternalOnPropertyChanged in the component base class
				if (changed)
					InternalOnPropertyChanged ("NAME", _roleBasedTableFilterBaseData.NAME);
			}
		}


		/// <summary>
		/// The primary key of this component
		/// </summary>
		public virtual int RoleBasedTableFilterKey
		{
			get
			{
				return _roleBasedTableFilterBaseData.ROLEBASEDTABLEFILTERKEY;
			}
			
			set
			{
				bool needParentNotification = false;
				bool changed = false;
				
				// check equality of the new value against current value
			    if (_roleBasedTableFilterBaseData.ROLEBASEDTABLEFILTERKEY !=  value)
			    {
					//Set the flag for tell the data store object to consider this
					//column as changed.
					_roleBasedTableFilterBaseData.SetDirty("ROLEBASEDTABLEFILTERKEY");
					changed = true;
			    
					// Key property, sets IsValid and IsLoaded to false
					IsValid = false;
					IsLoaded = false;
					
					// Key property, needs to notify parent component for change in child key
					needParentNotification = true;
			    }

				// if instance is null-based, set column to null
				if ( IsEmptyValue(value) )
				{
					_roleBasedTableFilterBaseData.SetNull("ROLEBASEDTABLEFILTERKEY");
					_roleBasedTableFilterBaseData.ROLEBASEDTABLEFILTERKEY = NullDefault.IntDefault;
				}
				// set the new value and set column to not null
				else 
				{
					_roleBasedTableFilterBaseData.SetNotNull("ROLEBASEDTABLEFILTERKEY");
					_roleBasedTableFilterBaseData.ROLEBASEDTABLEFILTERKEY = value;
				}

				// if the parent needs to know of the key change, we call method on parent to notify its value changed
				if (needParentNotification)
					NotifyParent();

				// if value changed, notify property change
				if (changed)
					InternalOnPropertyChanged("ROLEBASEDTABLEFILTERKEY", _roleBasedTableFilterBaseData.ROLEBASEDTABLEFILTERKEY);
			}
		}

		// END OF STANDARD PROPERTIES

		// START OF CHILD COLLECTIONS
		/// <summary>
		/// Child collection 'RoleFilterAssociations'
		/// </summary>
		public virtual IRoleBasedTableFilterRoleCollection RoleFilterAssociations
		{
			get
			{
				IComponent component;	
				
				// if the component is loaded, return it; otherwise, return a new instance 
				Welririx.Core.Result result = GetChild ("Welririx.Core.RoleBasedFilters.RoleBasedTableFilterRoleCollection", "RoleFilterAssociations", out component);
			
				// set filter
				if (result[0].Code == (long)ResultStatus.Created)
				{
					((IRoleBasedTableFilterRoleCollectionBase)(IRoleBasedTableFilterRoleCollection)component).RoleBasedTableFilter = _roleBasedTableFilterBaseData.ROLEBASEDTABLEFILTERKEY;
				}
			
				return (IRoleBasedTableFilterRoleCollection)component;
			}
		}
		// END OF CHILD COLLECTIONS

		// START OF SINGLE_COMPONENT PROPERTIES
		/// <summary>
		/// The single-component 'Table'
		/// </summary>
		public virtual Welririx.MetaData.ITable Table
		{
			get
			{
				IComponent component = null;	

				if (CanAutoLoad("TABLEKEY"))
					LoadByKey();

				// if single_component key is not specified and we are in validate, do not throw error
				Result result = null;
				if ( _roleBasedTableFilterBaseData.TABLEKEY == NullDefault.IntDefault && IsValidating == true)
				   result = GetChild ("Welririx.MetaData.Table", "Table", ref component, false);
				else
				   result = GetChild ("Welririx.MetaData.Table", "Table", ref component, true);
		
				// set key
				if ( result[0].Code == (long)ResultStatus.Created)
				{
				   ((Welririx.MetaData.ITableBase)component).Key = _roleBasedTableFilterBaseData.TABLEKEY;		
				}
				else if ( component == null  )
				{
					// set attribute to null only when we are not in the middle of validation
					// otherwise, just return null and leave the key value as is
					if ( IsValidating == false )
						_roleBasedTableFilterBaseData.TABLEKEY = NullDefault.IntDefault;
					
					return (Welririx.MetaData.ITable)component;
				}
				else
				{
					// load the component, so that we can retrieve the current key
					// for comparison purpose
					_roleBasedTableFilterBaseData.TABLEKEY = ((Welririx.MetaData.ITableBase)component).Key;
					InternalOnPropertyChanged("TABLEKEY", _roleBasedTableFilterBaseData.TABLEKEY);
				}
				return (Welririx.MetaData.ITable)component;
			}

			set
			{
				if (CanAutoLoad("TABLEKEY"))
					LoadByKey();

				bool changed = false;
				
				// check equality of new and current values
				// if they are different or we do not have the key for the new component,
				// we set dirty flag on data store object
				if ( value == null && _roleBasedTableFilterBaseData.TABLEKEY != NullDefault.IntDefault ||
				     value != null && _roleBasedTableFilterBaseData.TABLEKEY != ((Welririx.MetaData.ITableBase)value).Key )
				{
						_roleBasedTableFilterBaseData.SetDirty("TABLEKEY");
						changed = true;
				}

				// if we are setting the single-component to null, remove the child
				// from the collection
				if ( value == null  || ((Welririx.MetaData.ITableBase)value).Key == 0 )
				{
					RemoveChild ("Welririx.MetaData.Table", "Table");
					_roleBasedTableFilterBaseData.TABLEKEY = 0;
					_roleBasedTableFilterBaseData.SetNull("TABLEKEY");
				}
				// add child and set data store not null
				else
				{
					// always add new child
					SetChild ("Welririx.MetaData.Table", "Table", (IComponent)value);
					_roleBasedTableFilterBaseData.TABLEKEY = ((Welririx.MetaData.ITableBase)value).Key;
					_roleBasedTableFilterBaseData.SetNotNull("TABLEKEY");
				}

				// if value changed, notify change
				if (changed)
					InternalOnPropertyChanged ("TABLEKEY", _roleBasedTableFilterBaseData.TABLEKEY);
			}
		}
		// END OF SINGLE_COMPONENT PROPERTIES


		/// <summary>
		/// Define System License to be associated with the component.
		/// </summary>
		public override string SystemLicense
		{
			get 
			{
				return "";
			}
		}

		/// <summary>
		/// The underlying data store for the properties of this class
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.STANDARD)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _roleBasedTableFilterBaseData;
			}
		}


		/// <summary>
		/// Check to see required values against requirement
		/// </summary>
		protected override Welririx.Core.Result CheckAllRequired()
		{
			Welririx.Core.Result overallResult = Welririx.Core.Result.Success;

			overallResult = base.CheckAllRequired();
			
			if (IsNull ("DESCRIPTION"))
			{
				overallResult = overallResult.Add(new Welririx.Core.Result(7448000, ResultSeverity.HaltError, LoadLocalString("Component_ErrorRequired", "Description", "RoleBasedTableFilter")));
			}
			if (IsNull ("FILTERDEFINITION"))
			{
				overallResult = overallResult.Add(new Welririx.Core.Result(7448001, ResultSeverity.HaltError, LoadLocalString("Component_ErrorRequired", "FilterDefinition", "RoleBasedTableFilter")));
			}
			if (IsNull ("ISENABLED"))
			{
				overallResult = overallResult.Add(new Welririx.Core.Result(7448002, ResultSeverity.HaltError, LoadLocalString("Component_ErrorRequired", "IsEnabled", "RoleBasedTableFilter")));
			}
			if (IsNull ("NAME"))
			{
				overallResult = overallResult.Add(new Welririx.Core.Result(7448003, ResultSeverity.HaltError, LoadLocalString("Component_ErrorRequired", "Name", "RoleBasedTableFilter")));
			}
	
			return overallResult;
		}

		/// <summary>
		/// Verifies if the children components exist in the database and have correct foreign keys.
		/// </summary>
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result overallResult = Welririx.Core.Result.Success;
			Welririx.Core.Result result = Welririx.Core.Result.Success;

			overallResult = base.CheckChildrenInDatabase();

			 // Check single-components Table
			if  (Table != null)
			{
				result = ((Welririx.Core.Business.IComponent)this.Table).CheckInDatabase();
			
						
				// We check for result!= success because PARENT_LOAD_ERROR is not considered equal to success 
				if (!result.IsSuccess)
				{
					overallResult = overallResult.Add(new Welririx.Core.Result(7448004, ResultSeverity.HaltError, LoadLocalString("Component_ErrorInvalidRecord", "Table")));
					overallResult = overallResult.Add(result);
				}
				else if (IsDirty("TABLEKEY") && !(((Welririx.Core.Business.IComponent)this.Table).IsEffective) && ((Welririx.Core.Business.IReadOnlyComponent)this.Table).IsLoaded)
				{
					overallResult = overallResult.Add(new Welririx.Core.Result((long)ResultStatus.ComponentNotEffective, ResultSeverity.HaltError, LoadLocalString("Component_ErrorNotEffective", "Table")));
				}			
				else
				{
					Table = Table;
				}
			}
		
			
	
			return overallResult;
		}

		#region IComponent Members
		/// <summary>
		/// Generic property getter, returns the property specified by the property name string
		/// </summary>
		/// <param name="name">the property name</param>
		/// <returns>the property indicated by the property name string</returns>
		public override object GetDataValue(string name)
		{ 
			object returnObj = null;
			
			switch (name.ToUpper()) {
			
				case "ADDBY":
					if (CanAutoLoad(name))
	   		   	  LoadByKey();
					
					returnObj = _roleBasedTableFilterBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
	   		   	  LoadByKey();
					
					returnObj = _roleBasedTableFilterBaseData.ADDDTTM;
					break;
				case "DESCRIPTION":
					if (CanAutoLoad(name))
	   		   	  LoadByKey();
					
					returnObj = _roleBasedTableFilterBaseData.DESCRIPTION;
					break;
				case "FILTERDEFINITION":
					if (CanAutoLoad(name))
	   		   	  LoadByKey();
					
					returnObj = _roleBasedTableFilterBaseData.FILTERDEFINITION;
					break;
				case "ISENABLED":
					if (CanAutoLoad(name))
	   		   	  LoadByKey();
					
					returnObj = _roleBasedTableFilterBaseData.ISENABLED;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
	   		   	  LoadByKey();
					
					returnObj = _roleBasedTableFilterBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
	   		   	  LoadByKey();
					
					returnObj = _roleBasedTableFilterBaseData.MODDTTM;
					break;
				case "NAME":
					if (CanAutoLoad(name))
	   		   	  LoadByKey();
					
					returnObj = _roleBasedTableFilterBaseData.NAME;
					break;
				case "ROLEBASEDTABLEFILTERKEY":
					
					returnObj = _roleBasedTableFilterBaseData.ROLEBASEDTABLEFILTERKEY;
					break;
				case "TABLEKEY":
					if (CanAutoLoad(name))
	   		   	  LoadByKey();
					
					returnObj = _roleBasedTableFilterBaseData.TABLEKEY;
					break;
				default:
					returnObj = base.GetDataValue(name);
					break;
			}
			
			return returnObj;
		}

		#endregion

		/// <summary>
		/// Return Foregin Key relationships for a given object (aka Table)
		/// </summary>
		/// <param name="oFKRelationships">[out] Set of foregin key relationships</param>
		/// <returns>Result of operation</returns>
		public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result overAllResult = Welririx.Core.Result.Success;
			if (!oFKRelationships.ContainsKey ("FK_TABLEFILTER_TABLE1"))
			{
				CRelation relation = new CRelation();
       			relation.Name = "FK_TABLEFILTER_TABLE";
				relation.FromProdFamAndTable = "Core.RoleBasedFilters.ROLEBASEDTABLEFILTER";
       			relation.FromKey = "TABLEKEY";
				relation.ToProdFamAndTable = "MetaData.DBTABLE";
       			relation.ToKey = "TABLEKEY";
       			relation.CommonID = "Table";
				oFKRelationships.Add("FK_TABLEFILTER_TABLE1", relation);
			}
			return overAllResult;
		}

		/// <summary>
		/// Obtain the schema information for the component table
		/// </summary>
		/// <param name="oTable">[out] the schema information for the component table</param>
		/// <returns>Result of operation</returns>
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result overallResult = Welririx.Core.Result.Success;
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new Welririx.Core.Data.SchemaTable();
						oTable.Name = "ROLEBASEDTABLEFILTER";
						oTable.Owner = "Core_RoleBasedFilters";
						oTable.CommonID = "RoleBasedTableFilter";
						oTable.ProductFamily = "Core.RoleBasedFilters";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.Core.RoleBasedFilters.RoleBasedTableFilter";
						oTable.TableType = Welririx.Core.Data.TableType.USER_TABLE;
						SchemaColumn column_ADDBY = new SchemaColumn();
						
							column_ADDBY.Name = "ADDBY";
							column_ADDBY.CommonID = "AddedBy";
							column_ADDBY.DataType = "V";
							column_ADDBY.ParentObject = oTable;
							column_ADDBY.Length = (short)30;
							column_ADDBY.UseSearchOrder = 0;
							column_ADDBY.ShowSearchOrder = 0;
							column_ADDBY.DefaultValue = "";
							column_ADDBY.HasCheckConstraint = false;
							
						oTable.Columns.Add ("ADDBY", column_ADDBY);
							SchemaColumn column_ADDDTTM = new SchemaColumn();
						
							column_ADDDTTM.Name = "ADDDTTM";
							column_ADDDTTM.CommonID = "AddedDateTime";
							column_ADDDTTM.DataType = "T";
							column_ADDDTTM.ParentObject = oTable;
							column_ADDDTTM.Length = (short)0;
							column_ADDDTTM.UseSearchOrder = 0;
							column_ADDDTTM.ShowSearchOrder = 0;
							column_ADDDTTM.DefaultValue = "GETDATE()";
							column_ADDDTTM.HasCheckConstraint = false;
							
						oTable.Columns.Add ("ADDDTTM", column_ADDDTTM);
							SchemaColumn column_DESCRIPTION = new SchemaColumn();
						
							column_DESCRIPTION.Name = "DESCRIPTION";
							column_DESCRIPTION.CommonID = "Description";
							column_DESCRIPTION.DataType = "V";
							column_DESCRIPTION.ParentObject = oTable;
							column_DESCRIPTION.Length = (short)1000;
							column_DESCRIPTION.UseSearchOrder = 0;
							column_DESCRIPTION.ShowSearchOrder = 0;
							column_DESCRIPTION.DefaultValue = "";
							column_DESCRIPTION.HasCheckConstraint = false;
							
						oTable.Columns.Add ("DESCRIPTION", column_DESCRIPTION);
							SchemaColumn column_FILTERDEFINITION = new SchemaColumn();
						
							column_FILTERDEFINITION.Name = "FILTERDEFINITION";
							column_FILTERDEFINITION.CommonID = "FilterDefinition";
							column_FILTERDEFINITION.DataType = "V";
							column_FILTERDEFINITION.ParentObject = oTable;
							column_FILTERDEFINITION.Length = (short)2000;
							column_FILTERDEFINITION.UseSearchOrder = 0;
							column_FILTERDEFINITION.ShowSearchOrder = 0;
							column_FILTERDEFINITION.DefaultValue = "";
							column_FILTERDEFINITION.HasCheckConstraint = false;
							
						oTable.Columns.Add ("FILTERDEFINITION", column_FILTERDEFINITION);
							SchemaColumn column_ISENABLED = new SchemaColumn();
						
							column_ISENABLED.Name = "ISENABLED";
							column_ISENABLED.CommonID = "IsEnabled";
							column_ISENABLED.DataType = "V";
							column_ISENABLED.ParentObject = oTable;
							column_ISENABLED.Length = (short)1;
							column_ISENABLED.UseSearchOrder = 0;
							column_ISENABLED.ShowSearchOrder = 0;
							column_ISENABLED.DefaultValue = "Y";
							column_ISENABLED.HasCheckConstraint = false;
							
						oTable.Columns.Add ("ISENABLED", column_ISENABLED);
							SchemaColumn column_MODBY = new SchemaColumn();
						
							column_MODBY.Name = "MODBY";
							column_MODBY.CommonID = "LastModifiedBy";
							column_MODBY.DataType = "V";
							column_MODBY.ParentObject = oTable;
							column_MODBY.Length = (short)30;
							column_MODBY.UseSearchOrder = 0;
							column_MODBY.ShowSearchOrder = 0;
							column_MODBY.DefaultValue = "";
							column_MODBY.HasCheckConstraint = false;
							
						oTable.Columns.Add ("MODBY", column_MODBY);
							SchemaColumn column_MODDTTM = new SchemaColumn();
						
							column_MODDTTM.Name = "MODDTTM";
							column_MODDTTM.CommonID = "LastModifiedDateTime";
							column_MODDTTM.DataType = "T";
							column_MODDTTM.ParentObject = oTable;
							column_MODDTTM.Length = (short)0;
							column_MODDTTM.UseSearchOrder = 0;
							column_MODDTTM.ShowSearchOrder = 0;
							column_MODDTTM.DefaultValue = "";
							column_MODDTTM.HasCheckConstraint = false;
							
						oTable.Columns.Add ("MODDTTM", column_MODDTTM);
							SchemaColumn column_NAME = new SchemaColumn();
						
							column_NAME.Name = "NAME";
							column_NAME.CommonID = "Name";
							column_NAME.DataType = "V";
							column_NAME.ParentObject = oTable;
							column_NAME.Length = (short)50;
							column_NAME.UseSearchOrder = 0;
							column_NAME.ShowSearchOrder = 0;
							column_NAME.DefaultValue = "";
							column_NAME.HasCheckConstraint = false;
							
						oTable.Columns.Add ("NAME", column_NAME);
							SchemaColumn column_ROLEBASEDTABLEFILTERKEY = new SchemaColumn();
						
							column_ROLEBASEDTABLEFILTERKEY.Name = "ROLEBASEDTABLEFILTERKEY";
							column_ROLEBASEDTABLEFILTERKEY.CommonID = "RoleBasedTableFilterKey";
							column_ROLEBASEDTABLEFILTERKEY.DataType = "I";
							column_ROLEBASEDTABLEFILTERKEY.ParentObject = oTable;
							column_ROLEBASEDTABLEFILTERKEY.Length = (short)0;
							column_ROLEBASEDTABLEFILTERKEY.UseSearchOrder = 0;
							column_ROLEBASEDTABLEFILTERKEY.ShowSearchOrder = 0;
							column_ROLEBASEDTABLEFILTERKEY.DefaultValue = "";
							column_ROLEBASEDTABLEFILTERKEY.HasCheckConstraint = false;
							column_ROLEBASEDTABLEFILTERKEY.Key = "PRIMARY";
							column_ROLEBASEDTABLEFILTERKEY.RefTable = "ZEQ_ROLEBASEDTABLEFILTER";
							
						oTable.PrimaryKeyColl.Add ("ROLEBASEDTABLEFILTERKEY");
						oTable.Columns.Add ("ROLEBASEDTABLEFILTERKEY", column_ROLEBASEDTABLEFILTERKEY);
							SchemaColumn column_TABLEKEY = new SchemaColumn();
						
							column_TABLEKEY.Name = "TABLEKEY";
							column_TABLEKEY.CommonID = "Table";
							column_TABLEKEY.DataType = "I";
							column_TABLEKEY.ParentObject = oTable;
							column_TABLEKEY.Length = (short)0;
							column_TABLEKEY.UseSearchOrder = 0;
							column_TABLEKEY.ShowSearchOrder = 0;
							column_TABLEKEY.DefaultValue = "1";
							column_TABLEKEY.HasCheckConstraint = false;
							column_TABLEKEY.FKey = "MetaData.DBTABLE";
							column_TABLEKEY.FKeyAsCommonID = "MetaData.Table";
							column_TABLEKEY.FKeyColName = "TABLEKEY";
							
						oTable.Columns.Add ("TABLEKEY", column_TABLEKEY);

						m_SchemaTable = oTable;
					}
				}
			} // end of if

			oTable = m_SchemaTable;

			return overallResult;
		}

		/// <summary>
		/// Return the table name of specified child collection so ICD (Item Component Detail) component
		/// can be generated correctly.  The return will be null if the collection name is not found.
		/// </summary>
		/// <param name="sFKCommonID">the collection name</param>
		/// <returns>the table name</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo ("RoleFilterAssociations") == 0)
			{
				return "Core.RoleBasedFilters.RoleBasedTableFilterRole";
			}
			return null;
		}

		/// <summary>
		/// Gets the schema object for this component
		/// </summary>
		/// <param name="oTable">the schema object for this component</param>
		/// <returns>result of operation</returns>
		protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result overallResult = Welririx.Core.Result.Success;

			oTable = null;
			
			overallResult = GetSchemaTable (out oTable);
			
			// continue only when getting the component schema object succeeded
			if (overallResult.IsSuccess)
			{
				overallResult = AppendParentClassColumnsToSchema (ref oTable);
			}
			
			return overallResult;
		}

		
		#region IComponent Members


		/// <summary>
		/// Generic property setter, sets the property indicated by the property name string to the value
		/// </summary>
		/// <param name="name">The property name</param>
		/// <param name="value">The value</param>
		/// <returns>Result of the operation</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result overallResult = Result.Success;

			switch (name.ToUpper()) {
			
				case "ADDBY":
				{
					// need to load first, otherwise later set value will be overwritten
					if ( CanAutoLoad(name) )
    		   	  LoadByKey();
					
					if (value is String)
					{
						if ((string) value != _roleBasedTableFilterBaseData.ADDBY )
						{
							_roleBasedTableFilterBaseData.SetDirty ("ADDBY");
							_roleBasedTableFilterBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged ("ADDBY", 
								_roleBasedTableFilterBaseData.ADDBY);
						}

						if ( IsEmptyValue(value) )
							_roleBasedTableFilterBaseData.SetNull ("ADDBY");
						else
							_roleBasedTableFilterBaseData.SetNotNull ("ADDBY");
					}
					else
					{
						overallResult = new Welririx.Core.Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				}
				case "ADDDTTM":
				{
					// need to load first, otherwise later set value will be overwritten
					if ( CanAutoLoad(name) )
    		   	  LoadByKey();
					
					if (value is DateTime)
					{
						if ((DateTime) value != _roleBasedTableFilterBaseData.ADDDTTM )
						{
							_roleBasedTableFilterBaseData.SetDirty ("ADDDTTM");
							_roleBasedTableFilterBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged ("ADDDTTM", 
								_roleBasedTableFilterBaseData.ADDDTTM);
						}

						if ( IsEmptyValue(value) )
							_roleBasedTableFilterBaseData.SetNull ("ADDDTTM");
						else
							_roleBasedTableFilterBaseData.SetNotNull ("ADDDTTM");
					}
					else
					{
						overallResult = new Welririx.Core.Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				}
				case "DESCRIPTION":
				{
					// need to load first, otherwise later set value will be overwritten
					if ( CanAutoLoad(name) )
    		   	  LoadByKey();
					
					if (value is String)
					{
						if ((string) value != _roleBasedTableFilterBaseData.DESCRIPTION )
						{
							_roleBasedTableFilterBaseData.SetDirty ("DESCRIPTION");
							_roleBasedTableFilterBaseData.DESCRIPTION = (string)value;
							InternalOnPropertyChanged ("DESCRIPTION", 
								_roleBasedTableFilterBaseData.DESCRIPTION);
						}

						if ( IsEmptyValue(value) )
							_roleBasedTableFilterBaseData.SetNull ("DESCRIPTION");
						else
							_roleBasedTableFilterBaseData.SetNotNull ("DESCRIPTION");
					}
					else
					{
						overallResult = new Welririx.Core.Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				}
				case "FILTERDEFINITION":
				{
					// need to load first, otherwise later set value will be overwritten
					if ( CanAutoLoad(name) )
    		   	  LoadByKey();
					
					if (value is String)
					{
						if ((string) value != _roleBasedTableFilterBaseData.FILTERDEFINITION )
						{
							_roleBasedTableFilterBaseData.SetDirty ("FILTERDEFINITION");
							_roleBasedTableFilterBaseData.FILTERDEFINITION = (string)value;
							InternalOnPropertyChanged ("FILTERDEFINITION", 
								_roleBasedTableFilterBaseData.FILTERDEFINITION);
						}

						if ( IsEmptyValue(value) )
							_roleBasedTableFilterBaseData.SetNull ("FILTERDEFINITION");
						else
							_roleBasedTableFilterBaseData.SetNotNull ("FILTERDEFINITION");
					}
					else
					{
						overallResult = new Welririx.Core.Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				}
				case "ISENABLED":
				{
					// need to load first, otherwise later set value will be overwritten
					if ( CanAutoLoad(name) )
    		   	  LoadByKey();
					
					if (value is String)
					{
						if ((string) value != _roleBasedTableFilterBaseData.ISENABLED )
						{
							_roleBasedTableFilterBaseData.SetDirty ("ISENABLED");
							_roleBasedTableFilterBaseData.ISENABLED = (string)value;
							InternalOnPropertyChanged ("ISENABLED", 
								_roleBasedTableFilterBaseData.ISENABLED);
						}

						if ( IsEmptyValue(value) )
							_roleBasedTableFilterBaseData.SetNull ("ISENABLED");
						else
							_roleBasedTableFilterBaseData.SetNotNull ("ISENABLED");
					}
					else
					{
						overallResult = new Welririx.Core.Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				}
				case "MODBY":
				{
					// need to load first, otherwise later set value will be overwritten
					if ( CanAutoLoad(name) )
    		   	  LoadByKey();
					
					if (value is String)
					{
						if ((string) value != _roleBasedTableFilterBaseData.MODBY )
						{
							_roleBasedTableFilterBaseData.SetDirty ("MODBY");
							_roleBasedTableFilterBaseData.MODBY = (string)value;
							InternalOnPropertyChanged ("MODBY", 
								_roleBasedTableFilterBaseData.MODBY);
						}

						if ( IsEmptyValue(value) )
							_roleBasedTableFilterBaseData.SetNull ("MODBY");
						else
							_roleBasedTableFilterBaseData.SetNotNull ("MODBY");
					}
					else
					{
						overallResult = new Welririx.Core.Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				}
				case "MODDTTM":
				{
					// need to load first, otherwise later set value will be overwritten
					if ( CanAutoLoad(name) )
    		   	  LoadByKey();
					
					if (value is DateTime)
					{
						if ((DateTime) value != _roleBasedTableFilterBaseData.MODDTTM )
						{
							_roleBasedTableFilterBaseData.SetDirty ("MODDTTM");
							_roleBasedTableFilterBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged ("MODDTTM", 
								_roleBasedTableFilterBaseData.MODDTTM);
						}

						if ( IsEmptyValue(value) )
							_roleBasedTableFilterBaseData.SetNull ("MODDTTM");
						else
							_roleBasedTableFilterBaseData.SetNotNull ("MODDTTM");
					}
					else
					{
						overallResult = new Welririx.Core.Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				}
				case "NAME":
				{
					// need to load first, otherwise later set value will be overwritten
					if ( CanAutoLoad(name) )
    		   	  LoadByKey();
					
					if (value is String)
					{
						if ((string) value != _roleBasedTableFilterBaseData.NAME )
						{
							_roleBasedTableFilterBaseData.SetDirty ("NAME");
							_roleBasedTableFilterBaseData.NAME = (string)value;
							InternalOnPropertyChanged ("NAME", 
								_roleBasedTableFilterBaseData.NAME);
						}

						if ( IsEmptyValue(value) )
							_roleBasedTableFilterBaseData.SetNull ("NAME");
						else
							_roleBasedTableFilterBaseData.SetNotNull ("NAME");
					}
					else
					{
						overallResult = new Welririx.Core.Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				}
				case "ROLEBASEDTABLEFILTERKEY":
				{
					if (value is int)
					{
						if ((int) value != _roleBasedTableFilterBaseData.ROLEBASEDTABLEFILTERKEY )
						{
							_roleBasedTableFilterBaseData.SetDirty ("ROLEBASEDTABLEFILTERKEY");
							IsValid = false;
							IsLoaded = false;
							_roleBasedTableFilterBaseData.ROLEBASEDTABLEFILTERKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged ("ROLEBASEDTABLEFILTERKEY", 
								_roleBasedTableFilterBaseData.ROLEBASEDTABLEFILTERKEY);
						}
						
						if ( IsEmptyValue(value) )
							_roleBasedTableFilterBaseData.SetNull ("ROLEBASEDTABLEFILTERKEY");
						else
							_roleBasedTableFilterBaseData.SetNotNull ("ROLEBASEDTABLEFILTERKEY");
					}
					else
					{
						overallResult = new Welririx.Core.Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				}
				case "TABLEKEY":
				{
					// need to load first, otherwise later set value will be overwritten
					if ( CanAutoLoad(name) )
    		   	  LoadByKey();
					
					if (value is int)
					{
						if ((int) value != _roleBasedTableFilterBaseData.TABLEKEY )
						{
							_roleBasedTableFilterBaseData.SetDirty ("TABLEKEY");
							_roleBasedTableFilterBaseData.TABLEKEY = (int)value;
							InternalOnPropertyChanged ("TABLEKEY", 
								_roleBasedTableFilterBaseData.TABLEKEY);
						}

						if ( IsEmptyValue(value) )
							_roleBasedTableFilterBaseData.SetNull ("TABLEKEY");
						else
							_roleBasedTableFilterBaseData.SetNotNull ("TABLEKEY");
					}
					else
					{
						overallResult = new Welririx.Core.Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				}
				default:
					overallResult = base.SetDataValue(name, value);
					break;
			}
			
			return overallResult;
		}

		/// <summary>
		/// Set the properties to the default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_roleBasedTableFilterBaseData.ADDBY = NullDefault.StringDefault;
			_roleBasedTableFilterBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_roleBasedTableFilterBaseData.DESCRIPTION = NullDefault.StringDefault;
			_roleBasedTableFilterBaseData.FILTERDEFINITION = NullDefault.StringDefault;
			_roleBasedTableFilterBaseData.ISENABLED = "Y";
			_roleBasedTableFilterBaseData.MODBY = NullDefault.StringDefault;
			_roleBasedTableFilterBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_roleBasedTableFilterBaseData.NAME = NullDefault.StringDefault;
			_roleBasedTableFilterBaseData.ROLEBASEDTABLEFILTERKEY = NullDefault.IntDefault;
			_roleBasedTableFilterBaseData.TABLEKEY = NullDefault.IntDefault;
			
			base.SetDefaultValues();
	   }

		#endregion


		/// <summary>
		/// The data store object for the RoleBasedTableFilter component
		/// </summary>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class RoleBasedTableFilterBaseData : ComponentData<RoleBasedTableFilterBaseData>
		{

			// Internal members to hold values
			public String ADDBY;			
			public DateTime ADDDTTM;			
			public String DESCRIPTION;			
			public String FILTERDEFINITION;			
			public String ISENABLED;			
			public String MODBY;			
			public DateTime MODDTTM;			
			public String NAME;			
			public int ROLEBASEDTABLEFILTERKEY;			
			public int TABLEKEY;
			
			public RoleBasedTableFilterBaseData() : base(10)
			{}


			/// <summary>
			///  maps column names to data index numbers
			/// </summary>
			/// <param name="name">column name</param>
			/// <returns>data index number for the given column name</returns>
			public override int GetColumnIndex(string name)
			{
				int index = -1;
				
				switch (name.ToUpper())
				{
				
				case "ADDBY":
					index = 0;
					break;
				case "ADDDTTM":
					index = 1;
					break;
				case "DESCRIPTION":
					index = 2;
					break;
				case "FILTERDEFINITION":
					index = 3;
					break;
				case "ISENABLED":
					index = 4;
					break;
				case "MODBY":
					index = 5;
					break;
				case "MODDTTM":
					index = 6;
					break;
				case "NAME":
					index = 7;
					break;
				case "ROLEBASEDTABLEFILTERKEY":
					index = 8;
					break;
				case "TABLEKEY":
					index = 9;
					break;
				}
				return index;
			} // end of GetColumnIndex

			
			/// <summary>
			/// copies values from one instance to another 
			/// </summary>
			/// <param name="from">source data store</param>
			/// <param name="to">target data store</param>
			protected override void  Copy(RoleBasedTableFilterBase.RoleBasedTableFilterBaseData from, RoleBasedTableFilterBase.RoleBasedTableFilterBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.DESCRIPTION = from.DESCRIPTION;
				to.FILTERDEFINITION = from.FILTERDEFINITION;
				to.ISENABLED = from.ISENABLED;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.NAME = from.NAME;
				to.ROLEBASEDTABLEFILTERKEY = from.ROLEBASEDTABLEFILTERKEY;
				to.TABLEKEY = from.TABLEKEY;
			}
		}
	}
}
