namespace Welririx.MetaData
{
using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;

#region code documentation
/// <summary>
/// The TableCollectionBase type. Database Table Definitions
/// </summary>
/// <remarks>
/// <para>
/// The TableCollectionBase contains the collection of <see cref="ITable"/>.
/// </para>
/// </remarks> 
#endregion 
[GeneratedCode("Northwind Software - Civic Suite Rev 8.4.0.0", "8.4.0.0")]
public class TableCollectionBase : ComponentCollection, ITableCollectionBase
{
    private TableBase.TableBaseData             _tableBaseData = new TableBase.TableBaseData();

    /// <summary>
    /// Creates an instance of the TableCollectionBase class.
    /// </summary>
    public TableCollectionBase()
        : base()
    {
        m_sTableName = "DBTABLE";
        KeyColumns.Add(new DBRef(m_sTableName, "TABLEKEY"));
        IDColumns.Add(new DBRef(m_sTableName, "COMMONID"));
        IDColumns.Add(new DBRef(m_sTableName, "PRODFAMILYKEY"));

        ParentLinkages.Add(new DBParentLinkage("PRODFAMILYKEY", "PRODFAMILYKEY", "PRODUCTFAMILY"));

        SetDefaultValues();
    }

    /// <summary>
	/// Deserialize an instance of the TableCollectionBase class.
	/// </summary>
    /// <param name="info">Holds all the data needed to serialize or deserialize an object.</param>
    /// <param name="context">Describes the source and destination of a given serialized stream,
    /// and provides an additional caller-defined context (see <see cref="StreamingContext" />
    /// for additional information).</param>
	public TableCollectionBase(SerializationInfo info, StreamingContext context)
		: base(info, context)
    {
        m_sTableName = "DBTABLE";
        KeyColumns.Add(new DBRef(m_sTableName, "TABLEKEY"));
        IDColumns.Add(new DBRef(m_sTableName, "COMMONID"));
        IDColumns.Add(new DBRef(m_sTableName, "PRODFAMILYKEY"));

        ParentLinkages.Add(new DBParentLinkage("PRODFAMILYKEY", "PRODFAMILYKEY", "PRODUCTFAMILY"));

        SetDefaultValues();

    }

    protected override string ChildMoniker
    {
        get
        {
            return "Welririx.MetaData.Table";
        }
    }
    /// <summary>
    /// Updates or retrieves the Key value.
    /// </summary>
    /// <remarks>
    /// <para>
    ///		The <see cref="Key"/> property updates or retrieves the Table Key value.
    ///     Updating of any key property will immediately reload the object with the
    ///     new key.
    /// </para>
    /// </remarks> 
    #region Property Key
    [DBColumn("TABLEKEY")]
    public virtual int Key
    {
        get { return _tableBaseData.TABLEKEY; }
        set
        {
            bool bParentNotified = false;
            bool bRaiseEvent = false;
            if (_tableBaseData.TABLEKEY != value)
            {
                _tableBaseData.SetDirty("TABLEKEY");
                bRaiseEvent = true;
                IsValid = false;
                IsLoaded = false;
                bParentNotified = true;
            }
            if (Component.IsEmptyValue(value))
            {
                _tableBaseData.SetNull("TABLEKEY");
                _tableBaseData.TABLEKEY = NullDefault.IntDefault;
            }
            else
            {
                _tableBaseData.SetNotNull("TABLEKEY");
                _tableBaseData.TABLEKEY = value;
            }
            if (bParentNotified)
            {
                NotifyParent();
            }
            if (bRaiseEvent)
            {
                InternalOnPropertyChanged("TABLEKEY", _tableBaseData.TABLEKEY);
            }
        }
    }
    #endregion

    /// <summary>
    /// Updates or retrieves the ProductFamily value.
    /// </summary>
    /// <remarks>
    /// <para>
    ///		The <see cref="ProductFamily"/> property updates or retrieves the Table ProductFamily value.
    /// </para>
    /// </remarks> 
    #region Property ProductFamily
    [DBColumn("PRODFAMILYKEY")]
    public virtual int ProductFamily
    {
        get { if(CanAutoLoad("PRODFAMILYKEY")){LoadByKey();}return _tableBaseData.PRODFAMILYKEY; }
        set
        {
            if(CanAutoLoad("PRODFAMILYKEY")){LoadByKey();}
            bool bRaiseEvent = false;
            if (_tableBaseData.PRODFAMILYKEY != value)
            {
                _tableBaseData.SetDirty("PRODFAMILYKEY");
                bRaiseEvent = true;
                IsValid = false;
                if (Component.IsEmptyValue(value))
                {
                    this.Key = NullDefault.IntDefault;
                }
            }
            if (Component.IsEmptyValue(value))
            {
                _tableBaseData.SetNull("PRODFAMILYKEY");
                _tableBaseData.PRODFAMILYKEY = NullDefault.IntDefault;
            }
            else
            {
                _tableBaseData.SetNotNull("PRODFAMILYKEY");
                _tableBaseData.PRODFAMILYKEY = value;
            }
            if (bRaiseEvent)
            {
                InternalOnPropertyChanged("PRODFAMILYKEY", _tableBaseData.PRODFAMILYKEY);
            }
        }
    }
    #endregion

    public override string SystemLicense
    {
        get { return String.Empty; }
    }

    /// <summary>
	/// Retrieves the underlying data store for this object.
    /// </summary>
    /// <remarks>
    /// <para>
    ///		Some components store data in a collection. This component holds all of its data in
    ///     member variables, making it more efficient and safe. Contrary to lazy beliefs this
    ///     member should never be used in place of the properties and methods of this class.
    /// </para>
	/// </remarks>
    [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
    public override IComponentData UnderlyingDataStore
    {
        get { return _tableBaseData; }
    }
		
    /// <summary>
    /// Retrieves data from the underlying data store using the specified name.
    /// </summary>
    /// <remarks>
    /// <para>
    ///		Data from the underlying data store of this component can be retrieved
    ///     using the GetDataValue function. In this method, the data from
    ///     the underlying data store can be retrieved by specifying the name of the
    ///     data member.
    /// </para>
    /// </remarks> 
    public override object GetDataValue(string name)
    {
        object ret = null;

        switch (name.ToUpper())
        {
            case "PRODFAMILYKEY":
                if(CanAutoLoad(name)){LoadByKey();}
                ret = _tableBaseData.PRODFAMILYKEY;
                break;
            case "TABLEKEY":
                ret = _tableBaseData.TABLEKEY;
                break;
            default:
                ret = base.GetDataValue(name);
                break;
        }
        return ret;
    }

    /// <summary>
	/// Retrieves a <see cref="SchemaTable" /> describing this component's DataSource.
	/// </summary>
    /// <param name="oTable">An out parameter holding the schema.</param>
    /// <returns>Success/failure</returns>
    /// <remarks>
    /// <para>
	/// In-depth information about a component's type and characteristics can be a
    /// useful thing to have when making business decisions at runtime. The static
    /// GetSchemaTable(SchemaTable) function does precisely that. Given an instance
    /// of SchemaTable, the function will fill in all the details about this component.
    /// This information includes the list of columns this component has, their data types,
    /// and any attributes they may possess. Though this static function may be called directly,
    /// usually it is called through the GetSchemaTable() function to make an object-based call
    /// and to populate the SchemaTable's object-level attributes (such as the component's name).
    /// </para>
    /// </remarks>
    public static Result GetSchemaTable(out SchemaTable oTable)
    {
        return TableBase.GetSchemaTable(out oTable);
    }
		
    /// <summary>
	/// Retrieves a <see cref="SchemaTable" /> describing this component's DataSource.
	/// </summary>
    /// <param name="oTable">An out parameter holding the schema.</param>
    /// <returns>Success/failure</returns>
    /// <remarks>
    /// <para>
	/// In-depth information about a component's type and characteristics can be a
    /// useful thing to have when making business decisions at runtime. The static
    /// GetSchemaTable(SchemaTable) function does precisely that. Given an instance
    /// of SchemaTable, the function will fill in all the details about this component.
    /// This information includes the list of columns this component has, their data types,
    /// and any attributes they may possess. The GetTheSchemaTable() function is the
    /// object-based access to the static.
    /// </para>
    /// </remarks>
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
        oTable = null;
        return TableBase.GetSchemaTable(out oTable);
    }
		
    /// <summary>
    /// Updates the underlying data store value for a given data member using an
    /// assigned value.
    /// </summary>
    /// <remarks>
    /// <para>
    ///		Data in the underlying data store of this component can be updated
    ///     using the SetDataValue function. In this method, a name represents
    ///     the data member to be updated, and a value indicates the value
    ///     to be assigned to this data member.
    /// </para>
    /// </remarks> 
    public override Result SetDataValue(string name, object value)
    {
        Result result = Result.Success;

        switch (name.ToUpper())
        {
            case "PRODFAMILYKEY":
                if(CanAutoLoad(name)){LoadByKey();}
                if (value is int)
                {
                    if ((int)value != _tableBaseData.PRODFAMILYKEY)
                    {
                        _tableBaseData.SetDirty("PRODFAMILYKEY");
                        IsValid = false;
                        _tableBaseData.PRODFAMILYKEY = (int)value;
                        InternalOnPropertyChanged("PRODFAMILYKEY", _tableBaseData.PRODFAMILYKEY);
                        if (Component.IsEmptyValue(value))
                        {
                            SetDataValue("TABLEKEY", NullDefault.IntDefault);
                        }
                    }
                    if (Component.IsEmptyValue(value))
                    {
                        _tableBaseData.SetNull("PRODFAMILYKEY");
                    }
                    else
                    {
                        _tableBaseData.SetNotNull("PRODFAMILYKEY");
                    }
                }
                else
                {
                    result = new Result((long)ResultStatus.InvalidPropertyValue, 
                        ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                }
                break;
            case "TABLEKEY":
                if (value is int)
                {
                    if ((int)value != _tableBaseData.TABLEKEY)
                    {
                        _tableBaseData.SetDirty("TABLEKEY");
                        IsValid = false;
                        IsLoaded = false;
                        _tableBaseData.TABLEKEY = (int)value;
                        NotifyParent();
                        InternalOnPropertyChanged("TABLEKEY", _tableBaseData.TABLEKEY);
                    }
                    if (Component.IsEmptyValue(value))
                    {
                        _tableBaseData.SetNull("TABLEKEY");
                    }
                    else
                    {
                        _tableBaseData.SetNotNull("TABLEKEY");
                    }
                }
                else
                {
                    result = new Result((long)ResultStatus.InvalidPropertyValue, 
                        ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                }
                break;
            default:
                result = base.SetDataValue(name,value);
                break;
        }
        return result;
    }
		
    /// <summary>
	/// Sets the object to initial values for each column, as defined in the Business Object Model.
    /// </summary>
    /// <remarks>
    /// <para>
    ///		Sets the values of the <see cref="Component"/> data store to the default values for 
    ///     each column, as defined in the Business Object Model. For example, for a table based
    ///     object, setting the default values calls the <see cref="SetDefaultValues()"/> function,
    ///     which will set each column to its default value.
    /// </para>
    /// </remarks> 
    public override void SetDefaultValues()
    {

        _tableBaseData.ADDBY = NullDefault.StringDefault;
        _tableBaseData.ADDDTTM = NullDefault.DateTimeDefault;
        _tableBaseData.COMMONID = NullDefault.StringDefault;
        _tableBaseData.LATESTCHANGEDTTM = NullDefault.DateTimeDefault;
        _tableBaseData.LICENSED = "N";
        _tableBaseData.MODBY = NullDefault.StringDefault;
        _tableBaseData.MODDTTM = NullDefault.DateTimeDefault;
        _tableBaseData.NAME = NullDefault.StringDefault;
        _tableBaseData.NULLRECFLAG = "N";
        _tableBaseData.OLDKEY = NullDefault.IntDefault;
        _tableBaseData.PRODFAMILYKEY = NullDefault.IntDefault;
        _tableBaseData.REMARKS = NullDefault.StringDefault;
        _tableBaseData.STATUS = 0;
        _tableBaseData.SYNCHRONIZEDDTTM = NullDefault.DateTimeDefault;
        _tableBaseData.SYSTEMLICENSE = NullDefault.StringDefault;
        _tableBaseData.TABLEDESC = NullDefault.StringDefault;
        _tableBaseData.TABLEKEY = NullDefault.IntDefault;
        _tableBaseData.TABLETYPE = "T";
        base.SetDefaultValues();
    }
}
}
