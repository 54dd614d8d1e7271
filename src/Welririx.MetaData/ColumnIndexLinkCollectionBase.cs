using System;
using Welririx.Core;
using Welririx.Core.Data;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.MetaData
{
	//Class ColumnIndexLinkCollectionBase
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
	public class ColumnIndexLinkCollectionBase : LinkComponentCollection, IColumnIndexLinkCollectionBase
	{
		private ColumnIndexLinkBase.ColumnIndexLinkBaseData _columnIndexLinkBaseData = new ColumnIndexLinkBase.ColumnIndexLinkBaseData();
		
		
		
		public ColumnIndexLinkCollectionBase():base()
		{
			m_sTableName = "DBCOLUMNINDEXLINK";
			
			this.KeyColumns.Add(new DBRef( m_sTableName, "COLUMNKEY"));
			this.KeyColumns.Add(new DBRef( m_sTableName, "COLORDER"));
			this.KeyColumns.Add(new DBRef( m_sTableName, "INDEXKEY"));
			this.ParentLinkages.Add(new DBParentLinkage( "COLUMNKEY", "COLUMNKEY", "DBCOLUMN"));
			this.ParentLinkages.Add(new DBParentLinkage( "INDEXKEY", "INDEXKEY", "DBINDEX"));
			SetDefaultValues();
		}
		
		
		public ColumnIndexLinkCollectionBase(SerializationInfo info, StreamingContext context):base(info, context)
		{
			m_sTableName = "DBCOLUMNINDEXLINK";
			this.KeyColumns.Add(new DBRef( m_sTableName, "COLUMNKEY"));
			this.KeyColumns.Add(new DBRef( m_sTableName, "COLORDER"));
			this.KeyColumns.Add(new DBRef( m_sTableName, "INDEXKEY"));
			this.ParentLinkages.Add(new DBParentLinkage( "COLUMNKEY", "COLUMNKEY", "DBCOLUMN"));
			this.ParentLinkages.Add(new DBParentLinkage( "INDEXKEY", "INDEXKEY", "DBINDEX"));
				SetDefaultValues();
		}
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.MetaData.ColumnIndexLink";
			}
		}
		public virtual System.Int32 Column
		{
			get
			{
				return _columnIndexLinkBaseData.COLUMNKEY;
			}
			set
			{
				bool bForceNotify = false;
				bool bPropertyChanged = false;
				if(_columnIndexLinkBaseData.COLUMNKEY != value)
				{
					_columnIndexLinkBaseData.SetDirty("COLUMNKEY");
					bPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bForceNotify = true;
				}
				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_columnIndexLinkBaseData.SetNull("COLUMNKEY");
					_columnIndexLinkBaseData.COLUMNKEY = NullDefault.IntDefault;
					
				}
				else
				{
					_columnIndexLinkBaseData.SetNotNull("COLUMNKEY");
					_columnIndexLinkBaseData.COLUMNKEY = value;
				}
				if(bForceNotify)
					NotifyParent();
				if(bPropertyChanged)
					InternalOnPropertyChanged("COLUMNKEY", _columnIndexLinkBaseData.COLUMNKEY);
				
			}
		}
		public virtual System.Int16 ColumnOrder
		{
			get
			{
				return _columnIndexLinkBaseData.COLORDER;
			}
			set
			{
				bool bForceNotify = false;
				bool bPropertyChanged = false;
				if(_columnIndexLinkBaseData.COLORDER != value)
				{
					_columnIndexLinkBaseData.SetDirty("COLORDER");
					bPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bForceNotify = true;
				}
				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_columnIndexLinkBaseData.SetNull("COLORDER");
					_columnIndexLinkBaseData.COLORDER = NullDefault.ShortDefault;
					
				}
				else
				{
					_columnIndexLinkBaseData.SetNotNull("COLORDER");
					_columnIndexLinkBaseData.COLORDER = value;
				}
				if(bForceNotify)
					NotifyParent();
				if(bPropertyChanged)
					InternalOnPropertyChanged("COLORDER", _columnIndexLinkBaseData.COLORDER);
				
			}
		}
		public virtual System.Int32 Index
		{
			get
			{
				return _columnIndexLinkBaseData.INDEXKEY;
			}
			set
			{
				bool bForceNotify = false;
				bool bPropertyChanged = false;
				if(_columnIndexLinkBaseData.INDEXKEY != value)
				{
					_columnIndexLinkBaseData.SetDirty("INDEXKEY");
					bPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bForceNotify = true;
				}
				if(Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_columnIndexLinkBaseData.SetNull("INDEXKEY");
					_columnIndexLinkBaseData.INDEXKEY = NullDefault.IntDefault;
					
				}
				else
				{
					_columnIndexLinkBaseData.SetNotNull("INDEXKEY");
					_columnIndexLinkBaseData.INDEXKEY = value;
				}
				if(bForceNotify)
					NotifyParent();
				if(bPropertyChanged)
					InternalOnPropertyChanged("INDEXKEY", _columnIndexLinkBaseData.INDEXKEY);
				
			}
		}
		public override string SystemLicense
		{
			get
			{
				return "";
			}
		}
		[ClientVisibility(ClientVisibility.VisibilityLevel.ClientAssembly)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._columnIndexLinkBaseData;
			}
		}
		/// <summary>
		/// Gets the value of a property from the underlying DataStore by its column name.
		/// 
		/// To insert into the underlying DataStore use SetDataValue()
		/// 
		/// The properties in this class
		/// use the CAPITALIZED switch below:
		/// switch(name.ToUpper()):
		///			COLORDER
		///			COLUMNKEY
		///			INDEXKEY
		/// All other names are passed on to the base class.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object result = null;
			switch(name.ToUpper())
			{
				case "COLORDER":
					result = this._columnIndexLinkBaseData.COLORDER;
					break;
				case "COLUMNKEY":
					result = this._columnIndexLinkBaseData.COLUMNKEY;
					break;
				case "INDEXKEY":
					result = this._columnIndexLinkBaseData.INDEXKEY;
					break;
				default:
					result = base.GetDataValue(name);
					break;
			
			}
			return result;
		}
		/// <summary>
		/// Gets the static DB Schema Definition of the DataStore for this component.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ColumnIndexLinkBase.GetSchemaTable(out oTable);
		}
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return GetSchemaTable(out oTable);
			
		}
		/// <summary>
		/// A way to set a value for a property of this component.
		/// 
		/// Please note that the properties in this class
		/// use the CAPITALIZED switch below:
		/// switch(name.ToUpper()):
		///			COLORDER
		///			COLUMNKEY
		///			INDEXKEY
		/// All other names are passed on to the base class.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
		
			switch(name.ToUpper())
			{
				case "COLORDER":
					if(value is System.Int16)
					{
						if((System.Int16)value != this._columnIndexLinkBaseData.COLORDER)
						{
							_columnIndexLinkBaseData.SetDirty("COLORDER");
							IsValid = false;
							IsLoaded = false;
							this._columnIndexLinkBaseData.COLORDER = (System.Int16)value;
							NotifyParent();
							this.InternalOnPropertyChanged("COLORDER", this._columnIndexLinkBaseData.COLORDER);
						}
						if(Component.IsEmptyValue(value))
						{
							this._columnIndexLinkBaseData.SetNull("COLORDER");
						}
						else
						{
							this._columnIndexLinkBaseData.SetNotNull("COLORDER");
						}
					}
					else
					{
						result = new Result((long)ResultStatus.InvalidPropertyValue,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int16", Convert.ToString(value)));
					}
					break;
				case "COLUMNKEY":
					if(value is System.Int32)
					{
						if((System.Int32)value != this._columnIndexLinkBaseData.COLUMNKEY)
						{
							_columnIndexLinkBaseData.SetDirty("COLUMNKEY");
							IsValid = false;
							IsLoaded = false;
							this._columnIndexLinkBaseData.COLUMNKEY = (System.Int32)value;
							NotifyParent();
							this.InternalOnPropertyChanged("COLUMNKEY", this._columnIndexLinkBaseData.COLUMNKEY);
						}
						if(Component.IsEmptyValue(value))
						{
							this._columnIndexLinkBaseData.SetNull("COLUMNKEY");
						}
						else
						{
							this._columnIndexLinkBaseData.SetNotNull("COLUMNKEY");
						}
					}
					else
					{
						result = new Result((long)ResultStatus.InvalidPropertyValue,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "INDEXKEY":
					if(value is System.Int32)
					{
						if((System.Int32)value != this._columnIndexLinkBaseData.INDEXKEY)
						{
							_columnIndexLinkBaseData.SetDirty("INDEXKEY");
							IsValid = false;
							IsLoaded = false;
							this._columnIndexLinkBaseData.INDEXKEY = (System.Int32)value;
							NotifyParent();
							this.InternalOnPropertyChanged("INDEXKEY", this._columnIndexLinkBaseData.INDEXKEY);
						}
						if(Component.IsEmptyValue(value))
						{
							this._columnIndexLinkBaseData.SetNull("INDEXKEY");
						}
						else
						{
							this._columnIndexLinkBaseData.SetNotNull("INDEXKEY");
						}
					}
					else
					{
						result = new Result((long)ResultStatus.InvalidPropertyValue,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			
			}
			return result;
		}
		public override void SetDefaultValues()
		{
			this._columnIndexLinkBaseData.ADDBY = NullDefault.StringDefault;
			this._columnIndexLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._columnIndexLinkBaseData.COLORDER = NullDefault.ShortDefault;
			this._columnIndexLinkBaseData.COLUMNKEY = NullDefault.IntDefault;
			this._columnIndexLinkBaseData.INDEXKEY = NullDefault.IntDefault;
			this._columnIndexLinkBaseData.MODBY = NullDefault.StringDefault;
			this._columnIndexLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
			
		}
	}
}
