namespace Welririx.MetaData
{
    #region Using Directives

    using System;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;


    #endregion Using Directives

    /// <summary>
    /// Auto generated. Encapsulates a collection of database column definitions
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ColumnCollectionBase : ComponentCollection, IColumnCollectionBase
    {
        #region Private Variables
        /// <summary>
        /// The set of properties for the underlying component data
        /// </summary>
        private ColumnBase.ColumnBaseData _columnBaseData = new ColumnBase.ColumnBaseData();
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public ColumnCollectionBase()
        {
            m_sTableName = "DBCOLUMN";
            KeyColumns.Add(new DBRef(m_sTableName, "COLUMNKEY"));
            ParentLinkages.Add(new DBParentLinkage("TABLEKEY", "TABLEKEY", "DBTABLE"));
            SetDefaultValues();
        }

        /// <summary>
        /// Constructor that re-constructs the object from its serialized state
        /// </summary>
        /// <param name="info">SerializationInfo object</param> 
        /// <param name="context">StreamingContext for serialization</param> 
        public ColumnCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "DBCOLUMN";
            KeyColumns.Add(new DBRef(m_sTableName, "COLUMNKEY"));
            ParentLinkages.Add(new DBParentLinkage("TABLEKEY", "TABLEKEY", "DBTABLE"));
            SetDefaultValues();
        }

        /// <summary>
        /// Gets the child moniker.
        /// </summary>
        /// <value>The child moniker.</value>
        protected override string ChildMoniker
        {
            get { return "Welririx.MetaData.Column"; }
        }

        #region Properties
        /// <summary>
        /// Gets or sets the property value for DOMAINKEY
        /// </summary>
        public virtual int Domain
        {
            get
            {
                if (CanAutoLoad("DOMAINKEY"))
                {
                    LoadByKey();
                }
                return _columnBaseData.DOMAINKEY;
            }
            set
            {
                if (CanAutoLoad("DOMAINKEY"))
                {
                    LoadByKey();
                }
                bool changed = false;
                if (_columnBaseData.DOMAINKEY != value)
                {
                    _columnBaseData.SetDirty("DOMAINKEY");
                    changed = true;
                }
                if (IsEmptyValue(value))
                {
                    _columnBaseData.SetNull("DOMAINKEY");
                    _columnBaseData.DOMAINKEY = NullDefault.IntDefault;
                }
                else
                {
                    _columnBaseData.SetNotNull("DOMAINKEY");
                    _columnBaseData.DOMAINKEY = value;
                }
                if (changed)
                {
                    InternalOnPropertyChanged("DOMAINKEY", _columnBaseData.DOMAINKEY);
                }
            }
        }

        /// <summary>
        /// Gets or sets the property value for COLUMNKEY
        /// </summary>
        public virtual int Key
        {
            get
            {
                return _columnBaseData.COLUMNKEY;
            }
            set
            {
                bool changed = false;
                bool valueChanged = false;
                if (_columnBaseData.COLUMNKEY != value)
                {
                    _columnBaseData.SetDirty("COLUMNKEY");
                    valueChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    changed = true;
                }
                if (IsEmptyValue(value))
                {
                    _columnBaseData.SetNull("COLUMNKEY");
                    _columnBaseData.COLUMNKEY = NullDefault.IntDefault;
                }
                else
                {
                    _columnBaseData.SetNotNull("COLUMNKEY");
                    _columnBaseData.COLUMNKEY = value;
                }
                if (changed)
                {
                    NotifyParent();
                }
                if (valueChanged)
                {
                    InternalOnPropertyChanged("COLUMNKEY", _columnBaseData.COLUMNKEY);
                }
            }
        }

        /// <summary>
        /// Gets or sets the property value for TABLEKEY
        /// </summary>
        public virtual int Table
        {
            get
            {
                if (CanAutoLoad("TABLEKEY"))
                {
                    LoadByKey();
                }
                return _columnBaseData.TABLEKEY;
            }
            set
            {
                if (CanAutoLoad("TABLEKEY"))
                {
                    LoadByKey();
                }
                bool changed = false;
                if (_columnBaseData.TABLEKEY != value)
                {
                    _columnBaseData.SetDirty("TABLEKEY");
                    changed = true;
                }
                if (IsEmptyValue(value))
                {
                    _columnBaseData.SetNull("TABLEKEY");
                    _columnBaseData.TABLEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _columnBaseData.SetNotNull("TABLEKEY");
                    _columnBaseData.TABLEKEY = value;
                }
                if (changed)
                {
                    InternalOnPropertyChanged("TABLEKEY", _columnBaseData.TABLEKEY);
                }
            }
        }

        #endregion Properties

        /// <summary>
        /// Returns all licenses that are not specific to a module e.g. CashReceipt.RemittanceProcessing
        /// </summary>
        /// <value>The system license.</value>
        public override string SystemLicense
        {
            get { return ""; }
        }

        #region Overridden Methods
        /// <summary>
        /// Gets any direct data for Component not accessible via standard properties or links
        /// </summary>
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.View)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _columnBaseData;
            }
        }

        /// <summary>
        /// Gets a component data value by name
        /// This method first tries to get the value from the business object property. If that fails
        /// it then tries to retrieve the value directly from the data store.
        /// </summary>
        /// <param name='name'> The name of the data value to return. </param>
        /// <returns>
        /// The object that contains the data value or null if the value could not be found
        /// </returns>
        public override object GetDataValue(string name)
        {

            switch (name.ToUpper())
            {
                case "COLUMNKEY":
                    return _columnBaseData.COLUMNKEY;
                case "DOMAINKEY":
                    {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    return _columnBaseData.DOMAINKEY;
                    }
                case "TABLEKEY":
                    {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    return _columnBaseData.TABLEKEY;
                    }
                default:
                    return base.GetDataValue(name);
            }
        }

        /// <summary>
        /// Composes the data select query for this object using the static GetSchemaTable method, returning a SchemaTable
        /// </summary>
        /// <param name='oTable'> The generated SchemaTable object. </param>
        /// <returns>
        /// a result that indicates success or failure
        /// </returns>
        public static new Result GetSchemaTable(out SchemaTable oTable)
        {
            return ColumnBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// SchemaHelper for static GetSchemaTable, necessary for generic code in ComponentCollection.Get
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return ColumnBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// Sets (update/insert) a component data value by name
        /// The method first tries to set the value as a business object property. If that fails it
        /// tries to set the value directly in the data store.
        /// </summary>
        /// <param name='name'> The name of the data value being set </param>
        /// <param name='value'> The whose value is being SET. </param>
        /// <returns>
        /// A result to indicate success or failure.
        /// </returns>
        public override Result SetDataValue(string name, object value)
        {
            Result rslt = Result.Success;
            switch (name.ToUpper())
            {
                #region Set COLUMNKEY

                case "COLUMNKEY":
                    if (value is Int32)
                    {
                        if ((int)value != _columnBaseData.COLUMNKEY)
                        {
                            _columnBaseData.SetDirty("COLUMNKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _columnBaseData.COLUMNKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("COLUMNKEY", _columnBaseData.COLUMNKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _columnBaseData.SetNull("COLUMNKEY");
                        }
                        else
                        {
                            _columnBaseData.SetNotNull("COLUMNKEY");
                        }
                    }
                    else
                    {
                        rslt = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;

                #endregion Set COLUMNKEY

                #region Set DOMAINKEY

                case "DOMAINKEY":
                    {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is Int32)
                    {
                        if ((int)value != _columnBaseData.DOMAINKEY)
                        {
                            _columnBaseData.SetDirty("DOMAINKEY");
                            _columnBaseData.DOMAINKEY = (int)value;
                            InternalOnPropertyChanged("DOMAINKEY", _columnBaseData.DOMAINKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _columnBaseData.SetNull("DOMAINKEY");
                        }
                        else
                        {
                            _columnBaseData.SetNotNull("DOMAINKEY");
                        }
                    }
                    else
                    {
                        rslt = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                    }

                #endregion Set DOMAINKEY

                #region Set TABLEKEY

                case "TABLEKEY":
                    {
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is Int32)
                    {
                        if ((int)value != _columnBaseData.TABLEKEY)
                        {
                            _columnBaseData.SetDirty("TABLEKEY");
                            _columnBaseData.TABLEKEY = (int)value;
                            InternalOnPropertyChanged("TABLEKEY", _columnBaseData.TABLEKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _columnBaseData.SetNull("TABLEKEY");
                        }
                        else
                        {
                            _columnBaseData.SetNotNull("TABLEKEY");
                        }
                    }
                    else
                    {
                        rslt = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                    }

                #endregion Set TABLEKEY
                default:
                    rslt = base.SetDataValue(name, value);
                    break;
            }
            return rslt;
        }

        #endregion Overridden Methods

        /// <summary>
        /// Sets default Component values for the COLUMN database table object
        /// </summary>
        public override void SetDefaultValues()
        {
            _columnBaseData.ADDBY = NullDefault.StringDefault;
            _columnBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _columnBaseData.COLUMNDESC = NullDefault.StringDefault;
            _columnBaseData.COLUMNKEY = NullDefault.IntDefault;
            _columnBaseData.COMMONID = NullDefault.StringDefault;
            _columnBaseData.DATAPRECISION = NullDefault.ShortDefault;
            _columnBaseData.DATASCALE = NullDefault.ShortDefault;
            _columnBaseData.DEFAULTVALUE = NullDefault.StringDefault;
            _columnBaseData.DISPLAYDESC = NullDefault.StringDefault;
            _columnBaseData.DISPLAYTITLE = NullDefault.StringDefault;
            _columnBaseData.DISPLAYTITLELONG = NullDefault.StringDefault;
            _columnBaseData.DOMAINKEY = NullDefault.IntDefault;
            _columnBaseData.LENGTH = NullDefault.ShortDefault;
            _columnBaseData.LOCALE = NullDefault.StringDefault;
            _columnBaseData.MODBY = NullDefault.StringDefault;
            _columnBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _columnBaseData.NAME = NullDefault.StringDefault;
            _columnBaseData.NULLABLEFLAG = "Y";
            _columnBaseData.OLDKEY = NullDefault.IntDefault;
            _columnBaseData.READYFORDEPLOYMENT = "Y";
            _columnBaseData.REMARKS = NullDefault.StringDefault;
            _columnBaseData.REQUIREDFLAG = "N";
            _columnBaseData.SHOWSEARCHORDER = NullDefault.ShortDefault;
            _columnBaseData.SQLTYPE = NullDefault.StringDefault;
            _columnBaseData.TABLEKEY = NullDefault.IntDefault;
            _columnBaseData.USESEARCHORDER = NullDefault.ShortDefault;
            base.SetDefaultValues();
        }
    }
}
