using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.MetaData {
	/// <summary>
	/// A grouping of coded entries from a <see cref="IEnumerationItemCollection"/>.
	/// </summary>
[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
public abstract class EnumerationGroupingBase
	: Component, IEnumerationGroupingBase
{
	public EnumerationGroupingBase()
	{
		this.m_sTableName = "DBENUMCOLL";
		this.KeyColumns.Add(new DBRef(this.m_sTableName, "ENUMCOLLKEY"));
		this.SetDefaultValues();
	}

	public EnumerationGroupingBase(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
		this.m_sTableName = "DBENUMCOLL";
		this.KeyColumns.Add(new DBRef(this.m_sTableName, "ENUMCOLLKEY"));
		this.SetDefaultValues();
	}
	/// <summary>
	/// Indicates the CommonID for the business data unit.
	/// </summary>
	public virtual string CommonID
	{
		get
		{
			if (this.CanAutoLoad("COMMONID")) this.LoadByKey();
			return _enumerationGroupingBaseData.COMMONID;
		}
		set
		{
			if (this.CanAutoLoad("COMMONID")) this.LoadByKey();
			bool bChanged = false;
			if (_enumerationGroupingBaseData.COMMONID != value)
			{
				_enumerationGroupingBaseData.SetDirty("COMMONID");
				bChanged = true;
			}
			if (Component.IsEmptyValue(value))
			{
				_enumerationGroupingBaseData.SetNull("COMMONID");
				_enumerationGroupingBaseData.COMMONID = NullDefault.StringDefault;
			}
			else
			{
				_enumerationGroupingBaseData.SetNotNull("COMMONID");
				_enumerationGroupingBaseData.COMMONID = value;
			}
			if (bChanged) this.InternalOnPropertyChanged("COMMONID", _enumerationGroupingBaseData.COMMONID);
		}
	}
	/// <summary>
	/// An optional type of description of the system component to help identify the component such as what it is or what it is used for.
	/// </summary>
	public virtual string Description
	{
		get
		{
			if (this.CanAutoLoad("ENUMCOLLDESC")) this.LoadByKey();
			return _enumerationGroupingBaseData.ENUMCOLLDESC;
		}
		set
		{
			if (this.CanAutoLoad("ENUMCOLLDESC")) this.LoadByKey();
			bool bChanged = false;
			if (_enumerationGroupingBaseData.ENUMCOLLDESC != value)
			{
				_enumerationGroupingBaseData.SetDirty("ENUMCOLLDESC");
				bChanged = true;
			}
			if (Component.IsEmptyValue(value))
			{
				_enumerationGroupingBaseData.SetNull("ENUMCOLLDESC");
				_enumerationGroupingBaseData.ENUMCOLLDESC = NullDefault.StringDefault;
			}
			else
			{
				_enumerationGroupingBaseData.SetNotNull("ENUMCOLLDESC");
				_enumerationGroupingBaseData.ENUMCOLLDESC = value;
			}
			if (bChanged) this.InternalOnPropertyChanged("ENUMCOLLDESC", _enumerationGroupingBaseData.ENUMCOLLDESC);
		}
	}


	/// <summary>
	///  Child collection for class IEnumerationItem.
	/// </summary>
	public virtual IEnumerationItemCollection EnumerationItems
	{
		get
		{
			IComponent col;
			Result res = this.GetChild("Welririx.MetaData.EnumerationItemCollection", "EnumerationItems", out col);
			if (res[0].Code == (long)ResultStatus.Created)
			{
				((IEnumerationItemCollectionBase)((IEnumerationItemCollection)col)).EnumerationGrouping = _enumerationGroupingBaseData.ENUMCOLLKEY;
			}
			return (IEnumerationItemCollection)col;
		}
	}

	/// <summary>
	/// Indicates the unique Key for the business data unit.
	/// </summary>
	public virtual int Key
	{
		get
		{
			return _enumerationGroupingBaseData.ENUMCOLLKEY;
		}
		set
		{
			bool bChanged = false;
            bool bPrimaryKeyHasChanged = false;
			if (_enumerationGroupingBaseData.ENUMCOLLKEY != value)
			{
				_enumerationGroupingBaseData.SetDirty("ENUMCOLLKEY");
                bPrimaryKeyHasChanged = true;
				this.IsValid = false;
				this.IsLoaded = false;
				bChanged = true;
			}
			if (Component.IsEmptyValue(value))
			{
				_enumerationGroupingBaseData.SetNull("ENUMCOLLKEY");
				_enumerationGroupingBaseData.ENUMCOLLKEY = NullDefault.IntDefault;
			}
			else
			{
				_enumerationGroupingBaseData.SetNotNull("ENUMCOLLKEY");
				_enumerationGroupingBaseData.ENUMCOLLKEY = value;
			}
			if (bChanged) this.NotifyParent();
            if (bPrimaryKeyHasChanged) this.InternalOnPropertyChanged("ENUMCOLLKEY", _enumerationGroupingBaseData.ENUMCOLLKEY);
		}
	}
	/// <summary>
	/// The informal reference for identifying the system component. Example: Account Number, Name, Phone number.
	/// </summary>
	public virtual string Name
	{
		get
		{
			if (this.CanAutoLoad("NAME")) this.LoadByKey();
			return _enumerationGroupingBaseData.NAME;
		}
		set
		{
			if (this.CanAutoLoad("NAME")) this.LoadByKey();
			bool bChanged = false;
			if (_enumerationGroupingBaseData.NAME != value)
			{
				_enumerationGroupingBaseData.SetDirty("NAME");
				bChanged = true;
			}
			if (Component.IsEmptyValue(value))
			{
				_enumerationGroupingBaseData.SetNull("NAME");
				_enumerationGroupingBaseData.NAME = NullDefault.StringDefault;
			}
			else
			{
				_enumerationGroupingBaseData.SetNotNull("NAME");
				_enumerationGroupingBaseData.NAME = value;
			}
			if (bChanged) this.InternalOnPropertyChanged("NAME", _enumerationGroupingBaseData.NAME);
		}
	}

    public override string SystemLicense
    {
        get
        {
            return "";
        }
    }


	#region Component Interface
	protected static SchemaTable m_SchemaTable = null;

	private EnumerationGroupingBaseData _enumerationGroupingBaseData = new EnumerationGroupingBaseData();

	/// <summary>
	/// The property provides public access to the data for the local object properties.
	/// This property is for internal framework use only.
	/// </summary>
	[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
	public override IComponentData UnderlyingDataStore
	{
		get
		{
			return _enumerationGroupingBaseData;
		}
	}

	protected override Result CheckAllRequired()
	{
	 Result oResult = Result.Success;
	 oResult = base.CheckAllRequired();
	 if (this.IsNull("ENUMCOLLKEY") && this.ComponentStatus != ComponentProcessStatus.New)
	 { 
	   oResult = oResult.Add(new Result(10950, ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", "Key", "EnumerationGrouping")));
	 }
	 return oResult ;
	}

	protected override Result CheckChildrenInDatabase()
	{
	 Result oResult = Result.Success;
	 oResult = base.CheckChildrenInDatabase();
	 return oResult;
	}

	public override object GetDataValue(string name)
	{
		object oRetVal = null;
		switch (name.ToUpper())
		{
			case "ADDBY":
				if (this.CanAutoLoad(name)) this.LoadByKey();
				oRetVal = _enumerationGroupingBaseData.ADDBY;
				break;
			case "ADDDTTM":
				if (this.CanAutoLoad(name)) this.LoadByKey();
				oRetVal = _enumerationGroupingBaseData.ADDDTTM;
				break;
			case "COMMONID":
				if (this.CanAutoLoad(name)) this.LoadByKey();
				oRetVal = _enumerationGroupingBaseData.COMMONID;
				break;
			case "ENUMCOLLDESC":
				if (this.CanAutoLoad(name)) this.LoadByKey();
				oRetVal = _enumerationGroupingBaseData.ENUMCOLLDESC;
				break;
			case "ENUMCOLLKEY":
				oRetVal = _enumerationGroupingBaseData.ENUMCOLLKEY;
				break;
			case "MODBY":
				if (this.CanAutoLoad(name)) this.LoadByKey();
				oRetVal = _enumerationGroupingBaseData.MODBY;
				break;
			case "MODDTTM":
				if (this.CanAutoLoad(name)) this.LoadByKey();
				oRetVal = _enumerationGroupingBaseData.MODDTTM;
				break;
			case "NAME":
				if (this.CanAutoLoad(name)) this.LoadByKey();
				oRetVal = _enumerationGroupingBaseData.NAME;
				break;
			default:
				oRetVal = base.GetDataValue(name);
				break;
		}
		return oRetVal;
	}

     public static Result GetFKRelationships(ref RelationPool oFKRelationships)
     {
      Result oResult = Result.Success;
      return oResult;
     }

	public static Result GetSchemaTable(out SchemaTable oTable)
	{
		Result oResult = Result.Success;
		if(m_SchemaTable == null)
		{
			lock(m_SchemaTableSync)
			{
			  if ( m_SchemaTable == null )
			  {
				oTable = new SchemaTable();
				//Populate table with properties/columns.
				oTable.Name = "DBENUMCOLL";
				oTable.Owner = "MetaData";
				oTable.CommonID = "EnumerationGrouping";
				oTable.ProductFamily = "MetaData";
				oTable.HasNullRec = true;
				oTable.Moniker = "Welririx.MetaData.EnumerationGrouping";
				oTable.TableType = Welririx.Core.Data.TableType.Master;
				SchemaColumn oColumn;
				//ADDBY.
				oColumn = new SchemaColumn();
				oColumn.Name = "ADDBY";
				oColumn.CommonID = "AddedBy";
				oColumn.DataType = "V";
				oColumn.ParentObject = oTable;
				oColumn.Length = 30;
				oColumn.UseSearchOrder = 0;
				oColumn.ShowSearchOrder = 0;
				oColumn.DefaultValue = "";
				oColumn.HasCheckConstraint = false;
				oTable.Columns.Add("ADDBY", oColumn);
				//ADDDTTM.
				oColumn = new SchemaColumn();
				oColumn.Name = "ADDDTTM";
				oColumn.CommonID = "AddedDateTime";
				oColumn.DataType = "T";
				oColumn.ParentObject = oTable;
				oColumn.Length = 0;
				oColumn.UseSearchOrder = 0;
				oColumn.ShowSearchOrder = 0;
				oColumn.DefaultValue = "GETDATE()";
				oColumn.HasCheckConstraint = false;
				oTable.Columns.Add("ADDDTTM", oColumn);
				//COMMONID.
				oColumn = new SchemaColumn();
				oColumn.Name = "COMMONID";
				oColumn.CommonID = "CommonID";
				oColumn.DataType = "V";
				oColumn.ParentObject = oTable;
				oColumn.Length = 50;
				oColumn.UseSearchOrder = 0;
				oColumn.ShowSearchOrder = 0;
				oColumn.DefaultValue = "";
				oColumn.HasCheckConstraint = false;
				oTable.Columns.Add("COMMONID", oColumn);
				//ENUMCOLLDESC.
				oColumn = new SchemaColumn();
				oColumn.Name = "ENUMCOLLDESC";
				oColumn.CommonID = "Description";
				oColumn.DataType = "V";
				oColumn.ParentObject = oTable;
				oColumn.Length = 300;
				oColumn.UseSearchOrder = 0;
				oColumn.ShowSearchOrder = 0;
				oColumn.DefaultValue = "";
				oColumn.HasCheckConstraint = false;
				oTable.Columns.Add("ENUMCOLLDESC", oColumn);
				//ENUMCOLLKEY.
				oColumn = new SchemaColumn();
				oColumn.Name = "ENUMCOLLKEY";
				oColumn.CommonID = "Key";
				oColumn.DataType = "I";
				oColumn.ParentObject = oTable;
				oColumn.Length = 0;
				oColumn.UseSearchOrder = 0;
				oColumn.ShowSearchOrder = 0;
				oColumn.DefaultValue = "";
				oColumn.HasCheckConstraint = false;
				oColumn.Key = "PRIMARY";
				oColumn.RefTable = "ZEQ_DBENUMCOLL";
				oTable.PrimaryKeyColl.Add("ENUMCOLLKEY");
				oTable.Columns.Add("ENUMCOLLKEY", oColumn);
				//MODBY.
				oColumn = new SchemaColumn();
				oColumn.Name = "MODBY";
				oColumn.CommonID = "LastModifiedBy";
				oColumn.DataType = "V";
				oColumn.ParentObject = oTable;
				oColumn.Length = 30;
				oColumn.UseSearchOrder = 0;
				oColumn.ShowSearchOrder = 0;
				oColumn.DefaultValue = "";
				oColumn.HasCheckConstraint = false;
				oTable.Columns.Add("MODBY", oColumn);
				//MODDTTM.
				oColumn = new SchemaColumn();
				oColumn.Name = "MODDTTM";
				oColumn.CommonID = "LastModifiedDateTime";
				oColumn.DataType = "T";
				oColumn.ParentObject = oTable;
				oColumn.Length = 0;
				oColumn.UseSearchOrder = 0;
				oColumn.ShowSearchOrder = 0;
				oColumn.DefaultValue = "";
				oColumn.HasCheckConstraint = false;
				oTable.Columns.Add("MODDTTM", oColumn);
				//NAME.
				oColumn = new SchemaColumn();
				oColumn.Name = "NAME";
				oColumn.CommonID = "Name";
				oColumn.DataType = "V";
				oColumn.ParentObject = oTable;
				oColumn.Length = 30;
				oColumn.UseSearchOrder = 0;
				oColumn.ShowSearchOrder = 0;
				oColumn.DefaultValue = "";
				oColumn.HasCheckConstraint = false;
				oTable.Columns.Add("NAME", oColumn);
				m_SchemaTable = oTable;
			  }
			}
		}
		oTable = m_SchemaTable;
		return oResult;
	}


	public static string GetTableNameOfChildCollection(string sFKCommonID)
	{
		if(sFKCommonID.CompareTo("EnumerationItems") == 0)
		{
			return "MetaData.EnumerationItem";
		}
		return null;
	}

	protected override Result GetTheSchemaTable(out SchemaTable oTable)
	{
		Result oRes = Result.Success;
		oTable = null;
		oRes = EnumerationGrouping.GetSchemaTable(out oTable);
		if(oRes.IsSuccess)
		{
			oRes = this.AppendParentClassColumnsToSchema(ref oTable);
		}
		return oRes;
	}

	public override Result SetDataValue(string name, object value)
	{
		Result oResult = Result.Success;
		string sUpperName = name.ToUpper();
		switch (sUpperName)
		{
			case "ADDBY":
				if (this.CanAutoLoad(name)) this.LoadByKey();
				if (value is System.String)
				{
					if ((System.String)value != _enumerationGroupingBaseData.ADDBY)
					{
						_enumerationGroupingBaseData.SetDirty("ADDBY");
						_enumerationGroupingBaseData.ADDBY = (System.String)value;
						this.InternalOnPropertyChanged("ADDBY", _enumerationGroupingBaseData.ADDBY);
					}
					if(Component.IsEmptyValue(value)) {
						_enumerationGroupingBaseData.SetNull("ADDBY");
					} else {
						_enumerationGroupingBaseData.SetNotNull("ADDBY");
					}
				}
				else
				{
					oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "ADDDTTM":
				if (this.CanAutoLoad(name)) this.LoadByKey();
				if (value is System.DateTime)
				{
					if ((System.DateTime)value != _enumerationGroupingBaseData.ADDDTTM)
					{
						_enumerationGroupingBaseData.SetDirty("ADDDTTM");
						_enumerationGroupingBaseData.ADDDTTM = (System.DateTime)value;
						this.InternalOnPropertyChanged("ADDDTTM", _enumerationGroupingBaseData.ADDDTTM);
					}
					if(Component.IsEmptyValue(value)) {
						_enumerationGroupingBaseData.SetNull("ADDDTTM");
					} else {
						_enumerationGroupingBaseData.SetNotNull("ADDDTTM");
					}
				}
				else
				{
					oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;
			case "COMMONID":
				if (this.CanAutoLoad(name)) this.LoadByKey();
				if (value is System.String)
				{
					if ((System.String)value != _enumerationGroupingBaseData.COMMONID)
					{
						_enumerationGroupingBaseData.SetDirty("COMMONID");
						_enumerationGroupingBaseData.COMMONID = (System.String)value;
						this.InternalOnPropertyChanged("COMMONID", _enumerationGroupingBaseData.COMMONID);
					}
					if(Component.IsEmptyValue(value)) {
						_enumerationGroupingBaseData.SetNull("COMMONID");
					} else {
						_enumerationGroupingBaseData.SetNotNull("COMMONID");
					}
				}
				else
				{
					oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "ENUMCOLLDESC":
				if (this.CanAutoLoad(name)) this.LoadByKey();
				if (value is System.String)
				{
					if ((System.String)value != _enumerationGroupingBaseData.ENUMCOLLDESC)
					{
						_enumerationGroupingBaseData.SetDirty("ENUMCOLLDESC");
						_enumerationGroupingBaseData.ENUMCOLLDESC = (System.String)value;
						this.InternalOnPropertyChanged("ENUMCOLLDESC", _enumerationGroupingBaseData.ENUMCOLLDESC);
					}
					if(Component.IsEmptyValue(value)) {
						_enumerationGroupingBaseData.SetNull("ENUMCOLLDESC");
					} else {
						_enumerationGroupingBaseData.SetNotNull("ENUMCOLLDESC");
					}
				}
				else
				{
					oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "ENUMCOLLKEY":
				if (value is System.Int32)
				{
					if ((System.Int32)value != _enumerationGroupingBaseData.ENUMCOLLKEY)
					{
						_enumerationGroupingBaseData.SetDirty("ENUMCOLLKEY");
						this.IsValid = false;
						this.IsLoaded = false;
						_enumerationGroupingBaseData.ENUMCOLLKEY = (System.Int32)value;
						this.NotifyParent();
						this.InternalOnPropertyChanged("ENUMCOLLKEY", _enumerationGroupingBaseData.ENUMCOLLKEY);
					}
					if(Component.IsEmptyValue(value)) {
						_enumerationGroupingBaseData.SetNull("ENUMCOLLKEY");
					} else {
						_enumerationGroupingBaseData.SetNotNull("ENUMCOLLKEY");
					}
				}
				else
				{
					oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case "MODBY":
				if (this.CanAutoLoad(name)) this.LoadByKey();
				if (value is System.String)
				{
					if ((System.String)value != _enumerationGroupingBaseData.MODBY)
					{
						_enumerationGroupingBaseData.SetDirty("MODBY");
						_enumerationGroupingBaseData.MODBY = (System.String)value;
						this.InternalOnPropertyChanged("MODBY", _enumerationGroupingBaseData.MODBY);
					}
					if(Component.IsEmptyValue(value)) {
						_enumerationGroupingBaseData.SetNull("MODBY");
					} else {
						_enumerationGroupingBaseData.SetNotNull("MODBY");
					}
				}
				else
				{
					oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case "MODDTTM":
				if (this.CanAutoLoad(name)) this.LoadByKey();
				if (value is System.DateTime)
				{
					if ((System.DateTime)value != _enumerationGroupingBaseData.MODDTTM)
					{
						_enumerationGroupingBaseData.SetDirty("MODDTTM");
						_enumerationGroupingBaseData.MODDTTM = (System.DateTime)value;
						this.InternalOnPropertyChanged("MODDTTM", _enumerationGroupingBaseData.MODDTTM);
					}
					if(Component.IsEmptyValue(value)) {
						_enumerationGroupingBaseData.SetNull("MODDTTM");
					} else {
						_enumerationGroupingBaseData.SetNotNull("MODDTTM");
					}
				}
				else
				{
					oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;
			case "NAME":
				if (this.CanAutoLoad(name)) this.LoadByKey();
				if (value is System.String)
				{
					if ((System.String)value != _enumerationGroupingBaseData.NAME)
					{
						_enumerationGroupingBaseData.SetDirty("NAME");
						_enumerationGroupingBaseData.NAME = (System.String)value;
						this.InternalOnPropertyChanged("NAME", _enumerationGroupingBaseData.NAME);
					}
					if(Component.IsEmptyValue(value)) {
						_enumerationGroupingBaseData.SetNull("NAME");
					} else {
						_enumerationGroupingBaseData.SetNotNull("NAME");
					}
				}
				else
				{
					oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			default:
				oResult = base.SetDataValue(name, value);
				break;
		}
		return oResult;
	}

	/// <summary>
	/// This assigns this class's properties the defined default values.
	/// </summary>
	public override void SetDefaultValues()
	{
		_enumerationGroupingBaseData.ADDBY = NullDefault.StringDefault;
		_enumerationGroupingBaseData.ADDDTTM = NullDefault.DateTimeDefault;
		_enumerationGroupingBaseData.COMMONID = NullDefault.StringDefault;
		_enumerationGroupingBaseData.ENUMCOLLDESC = NullDefault.StringDefault;
		_enumerationGroupingBaseData.ENUMCOLLKEY = NullDefault.IntDefault;
		_enumerationGroupingBaseData.MODBY = NullDefault.StringDefault;
		_enumerationGroupingBaseData.MODDTTM = NullDefault.DateTimeDefault;
		_enumerationGroupingBaseData.NAME = NullDefault.StringDefault;
		base.SetDefaultValues();
	}

	private static Object m_SchemaTableSync = new Object();

    
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class EnumerationGroupingBaseData 
	    : ComponentData<EnumerationGroupingBaseData>
	{
	  public string ADDBY;

	  public System.DateTime ADDDTTM;

	  public string COMMONID;

	  public string ENUMCOLLDESC;

	  public int ENUMCOLLKEY;

	  public string MODBY;

	  public System.DateTime MODDTTM;

	  public string NAME;

	  public EnumerationGroupingBaseData() : base(8)
	  {}
	 	 
	  #region Component Data Component Interface
	  
	  public override int GetColumnIndex(string name)
	  {
		int iRetVal = -1;
		switch (name.ToUpper())
		{
			case "ADDBY":
				iRetVal = 0;
				break;
			case "ADDDTTM":
				iRetVal = 1;
				break;
			case "COMMONID":
				iRetVal = 2;
				break;
			case "ENUMCOLLDESC":
				iRetVal = 3;
				break;
			case "ENUMCOLLKEY":
				iRetVal = 4;
				break;
			case "MODBY":
				iRetVal = 5;
				break;
			case "MODDTTM":
				iRetVal = 6;
				break;
			case "NAME":
				iRetVal = 7;
				break;
		}
		return iRetVal;
	  }

	  protected override void Copy(EnumerationGroupingBaseData from, EnumerationGroupingBaseData to)
	  {
		to.ADDBY = from.ADDBY;
		to.ADDDTTM = from.ADDDTTM;
		to.COMMONID = from.COMMONID;
		to.ENUMCOLLDESC = from.ENUMCOLLDESC;
		to.ENUMCOLLKEY = from.ENUMCOLLKEY;
		to.MODBY = from.MODBY;
		to.MODDTTM = from.MODDTTM;
		to.NAME = from.NAME;
	  }
	 
	  #endregion
	}
	  #endregion

 }

}
