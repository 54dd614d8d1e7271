using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.MetaData
{
	#region SystemLicenseCollectionBase
	/// <summary>
	/// This collection contains all SystemLicense objects
	/// and is derived from a collection of generic objects.
	/// </summary>
	[GeneratedCodeAttribute("Northwind Software - Northwind Civic Suite Rev 8.4.0.0", "8.4.0.0")]
	public class SystemLicenseCollectionBase : Welririx.Core.ComponentCodeCollection, ISystemLicenseCollectionBase
	{
		private SystemLicenseBase.SystemLicenseBaseData _systemLicenseBaseData = new SystemLicenseBase.SystemLicenseBaseData();

		public SystemLicenseCollectionBase()
		{
			m_sTableName = "SYSTEMLICENSE";
			this.KeyColumns.Add( new DBRef(m_sTableName, "CODE") );
			this.SetDefaultValues(); //Sets defaults for new members of the collection
		}

		public SystemLicenseCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "SYSTEMLICENSE";
			this.KeyColumns.Add( new DBRef(m_sTableName, "CODE") );
			this.SetDefaultValues(); //Sets defaults for new members of the collection
		}

		protected override String ChildMoniker
		{
			get
			{
				return "Welririx.MetaData.SystemLicense";
			}
		}

		/// <summary>
		/// System License CODE
		/// </summary>
		public virtual String Code
		{
			get
			{
				return _systemLicenseBaseData.CODE;
			}
			set
			{
			    Boolean changedInternal = false;
			    Boolean valueChanged = false;
			    if (_systemLicenseBaseData.CODE != value)
			    {
			        _systemLicenseBaseData.SetDirty("CODE");
			        valueChanged = true;
			        this.IsValid = false;
			        this.IsLoaded = false;
			        changedInternal = true;
			    }

			    if(Component.IsEmptyValue(value))
			    {
			        _systemLicenseBaseData.SetNull("CODE");
			        _systemLicenseBaseData.CODE = NullDefault.StringDefault;
			    }
			    else
			    {
			        _systemLicenseBaseData.SetNotNull("CODE");
			        _systemLicenseBaseData.CODE = value;
			    }
			            
			    if (changedInternal) NotifyParent();
			                
			    if (valueChanged)
			    {
			        InternalOnPropertyChanged("CODE", _systemLicenseBaseData.CODE);
			    }
			}
		}

		public override String SystemLicense
		{
			get
			{
				return GlobalConstants.WELRIRIX_SYSTEMLICENSE;
			}
		}

		/// <summary>
		/// Returns the IComponentData interface used by the underlying component.
		/// </summary>
		/// <value>The underlying IComponentData interface.</value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.medium)]
		public override IComponentData UnderlyingDataStore
		{
		    get
		    {
		        return _systemLicenseBaseData as IComponentData;
		    }
		}

		/// <summary>
		/// Gets a property's value based on it's name in the data store.
		/// </summary>
		/// <param name="name">The name of the property.</param>
		/// <returns>The value of the property.</returns>
		public override object GetDataValue(string name)
		{

			object return_ = null;
			switch (name.ToUpper())
			{
		        case "CODE":
		            return_ = _systemLicenseBaseData.CODE;
		            break;
		                
		        default:
		            return_ = base.GetDataValue(name);
		            break;
		    }
		    return return_;
		}

		/// <summary>
		/// Gets the schema table for the component.
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
		public new static Result GetSchemaTable(out SchemaTable oTable)
		{
			return SystemLicenseBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Gets the schema table for the component.
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return SystemLicenseBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets a property's value based on it's name in the data store.
		/// </summary>
		/// <param name="name">The name of the property.</param>
		/// <param name="value">The new value for the property.</param>
		/// <returns>A result indicating success, failure, or warning.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result rtn_ = Result.Success;
		    switch (name.ToUpper())
		    {
		    	case "CODE":
			    	if (value is String)
			        {
			    		if ((String)value != _systemLicenseBaseData.CODE)
						{
						    _systemLicenseBaseData.SetDirty("CODE");
						    this.IsValid = false;
						    this.IsLoaded = false;
			    		    _systemLicenseBaseData.CODE = (String)value;
			    		    NotifyParent();
			    		    InternalOnPropertyChanged("CODE", _systemLicenseBaseData.CODE);
			        	}
			            
			            if (Component.IsEmptyValue(value))
			            {
			                _systemLicenseBaseData.SetNull("CODE");
			            }
			            else
			            {
			                _systemLicenseBaseData.SetNotNull("CODE");
			            }
			    	}
					else
					{
						rtn_ = new Result((Result.CreateStateManagerMessage(DataConstants.DATA_SET_NOT_COMPATIBLE).MessageNumber), ResultSeverity.Error,
						                 LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));						    
					}
					break;
				    
				default:
				    rtn_ = base.SetDataValue(name, value);
				    break;
			}
		    return rtn_;
		}

		/// <summary>
		/// Sets the values for this component to the defaults
		/// </summary>
		public override void SetDefaultValues()
		{
			_systemLicenseBaseData.ADDBY = NullDefault.StringDefault;
			_systemLicenseBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_systemLicenseBaseData.CODE = NullDefault.StringDefault;
			_systemLicenseBaseData.DESCRIPT = NullDefault.StringDefault;
			_systemLicenseBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_systemLicenseBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_systemLicenseBaseData.MODBY = NullDefault.StringDefault;
			_systemLicenseBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
	}
	#endregion
	
	#region SystemLicenseCollection
	/// <summary>
	/// This collection contains all SystemLicense objects
	/// and is derived from a collection of generic objects.
	/// </summary>
	[Serializable()]
	public class SystemLicenseCollection : SystemLicenseCollectionBase, ISystemLicenseCollection
	{
		public SystemLicenseCollection() : base()
		{
		}

		public SystemLicenseCollection( SerializationInfo info, StreamingContext context ) : base(info, context)
		{
		}
	}
	#endregion
}
