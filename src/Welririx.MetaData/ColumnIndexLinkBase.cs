#region Using

using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core.Attributes;
using System;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core;

#endregion

namespace Welririx.MetaData
{
    /// <summary>
    /// Component <see cref="ColumnIndexLinkBase" />
    /// </summary>
    [GeneratedCode("Example Vendor Suite Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ColumnIndexLinkBase : LinkComponent, IColumnIndexLinkBase
    {

        #region "Constructors"

        public ColumnIndexLinkBase()
        {
            m_sTableName = "DBCOLUMNINDEXLINK";
            KeyColumns.Add(new DBRef(m_sTableName, "COLUMNKEY"));
            KeyColumns.Add(new DBRef(m_sTableName, "COLORDER"));
            KeyColumns.Add(new DBRef(m_sTableName, "INDEXKEY"));
            ParentLinkages.Add(new DBParentLinkage("COLUMNKEY", "COLUMNKEY", "DBCOLUMN"));
            ParentLinkages.Add(new DBParentLinkage("INDEXKEY", "INDEXKEY", "DBINDEX"));
            SetDefaultValues();
        }

        public ColumnIndexLinkBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "DBCOLUMNINDEXLINK";
            KeyColumns.Add(new DBRef(m_sTableName, "COLUMNKEY"));
            KeyColumns.Add(new DBRef(m_sTableName, "COLORDER"));
            KeyColumns.Add(new DBRef(m_sTableName, "INDEXKEY"));
            ParentLinkages.Add(new DBParentLinkage("COLUMNKEY", "COLUMNKEY", "DBCOLUMN"));
            ParentLinkages.Add(new DBParentLinkage("INDEXKEY", "INDEXKEY", "DBINDEX"));
            SetDefaultValues();

        }
        #endregion

        #region "Public Business Properties"

        public virtual IColumn Column
        {
            get
            {
                Result oResult = null;
                // Make it nothing just to be sure its not returning the old one
                IComponent oNewObject = null;
                if ((_columnIndexLinkBaseData.COLUMNKEY == NullDefault.IntDefault) && IsValidating)
                {
                    oResult = this.GetChild("Welririx.MetaData.Column", "Column", ref oNewObject, false);
                }
                else
                {
                    oResult = this.GetChild("Welririx.MetaData.Column", "Column", ref oNewObject, true);
                }
                if ((oResult[0].Code == (long)ResultStatus.Created))
                {
                    // for these we need to set the key only so if the object need to refresh it will know
                    ((IColumnBase)(IColumn)(oNewObject)).Key = _columnIndexLinkBaseData.COLUMNKEY;
                }
                else if ((oNewObject == null))
                {
                    if (!IsValidating)
                    {
                        _columnIndexLinkBaseData.COLUMNKEY = NullDefault.IntDefault;
                    }
                }
                else
                {
                    _columnIndexLinkBaseData.COLUMNKEY = ((IColumnBase)(IColumn)(oNewObject)).Key;
                    InternalOnPropertyChanged("COLUMNKEY", _columnIndexLinkBaseData.COLUMNKEY);
                }
                return (IColumn)(oNewObject);
            }
            set
            {
                bool notifyParent = false;
                bool changed = false;
                // Check if the data value changed before marking control as changed...
                if ((value == null) && (_columnIndexLinkBaseData.COLUMNKEY != NullDefault.IntDefault) || (value != null) && (_columnIndexLinkBaseData.COLUMNKEY != ((IColumnBase)(value)).Key))
                {
                    _columnIndexLinkBaseData.SetDirty("COLUMNKEY");
                    changed = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    notifyParent = true;
                }
                // This is so we never raise a convertion exception...
                if ((value == null) || (((IColumnBase)(value)).Key == 0))
                {
                    this.RemoveChild("Welririx.MetaData.Column", "Column");
                    _columnIndexLinkBaseData.COLUMNKEY = 0;
                    _columnIndexLinkBaseData.SetNull("COLUMNKEY");
                }
                else
                {
                    this.SetChild("Welririx.MetaData.Column", "Column", (IComponent)(value));
                    _columnIndexLinkBaseData.COLUMNKEY = ((IColumnBase)(value)).Key;
                    _columnIndexLinkBaseData.SetNotNull("COLUMNKEY");
                }
                if (notifyParent)
                {
                    this.NotifyParent();
                }
                if (changed)
                {
                    InternalOnPropertyChanged("COLUMNKEY", _columnIndexLinkBaseData.COLUMNKEY);
                }
            }
        }

        public virtual Int16 ColumnOrder
        {
            get
            {
                return _columnIndexLinkBaseData.COLORDER;
            }
            set
            {
                bool notifyParent = false;
                bool changed = false;
                // Check if the data value changed before marking control as changed...
                if ((_columnIndexLinkBaseData.COLORDER != value))
                {
                    _columnIndexLinkBaseData.SetDirty("COLORDER");
                    changed = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    notifyParent = true;
                }
                if ((IsEmptyValue(value)))
                {
                    _columnIndexLinkBaseData.SetNull("COLORDER");
                    _columnIndexLinkBaseData.COLORDER = NullDefault.ShortDefault;
                }
                else
                {
                    _columnIndexLinkBaseData.SetNotNull("COLORDER");
                    _columnIndexLinkBaseData.COLORDER = value;
                }
                if (notifyParent)
                {
                    this.NotifyParent();
                }
                if (changed)
                {
                    InternalOnPropertyChanged("COLORDER", _columnIndexLinkBaseData.COLORDER);
                }
            }
        }

        public virtual IIndex Index
        {
            get
            {
                Result oResult = null;
                // Make it nothing just to be sure its not returning the old one
                IComponent oNewObject = null;
                if ((_columnIndexLinkBaseData.INDEXKEY == NullDefault.IntDefault) && IsValidating)
                {
                    oResult = this.GetChild("Welririx.MetaData.Index", "Index", ref oNewObject, false);
                }
                else
                {
                    oResult = this.GetChild("Welririx.MetaData.Index", "Index", ref oNewObject, true);
                }
                if ((oResult[0].Code == (long)ResultStatus.Created))
                {
                    // for these we need to set the key only so if the object need to refresh it will know
                    ((IIndexBase)(IIndex)(oNewObject)).Key = _columnIndexLinkBaseData.INDEXKEY;
                }
                else if ((oNewObject == null))
                {
                    if (!IsValidating)
                    {
                        _columnIndexLinkBaseData.INDEXKEY = NullDefault.IntDefault;
                    }
                }
                else
                {
                    _columnIndexLinkBaseData.INDEXKEY = ((IIndexBase)(IIndex)(oNewObject)).Key;
                    InternalOnPropertyChanged("INDEXKEY", _columnIndexLinkBaseData.INDEXKEY);
                }
                return (IIndex)(oNewObject);
            }
            set
            {
                bool notifyParent = false;
                bool changed = false;
                // Check if the data value changed before marking control as changed...
                if ((value == null) && (_columnIndexLinkBaseData.INDEXKEY != NullDefault.IntDefault) || (value != null) && (_columnIndexLinkBaseData.INDEXKEY != ((IIndexBase)(value)).Key))
                {
                    _columnIndexLinkBaseData.SetDirty("INDEXKEY");
                    changed = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    notifyParent = true;
                }
                // This is so we never raise a convertion exception...
                if ((value == null) || (((IIndexBase)(value)).Key == 0))
                {
                    this.RemoveChild("Welririx.MetaData.Index", "Index");
                    _columnIndexLinkBaseData.INDEXKEY = 0;
                    _columnIndexLinkBaseData.SetNull("INDEXKEY");
                }
                else
                {
                    this.SetChild("Welririx.MetaData.Index", "Index", (IComponent)(value));
                    _columnIndexLinkBaseData.INDEXKEY = ((IIndexBase)(value)).Key;
                    _columnIndexLinkBaseData.SetNotNull("INDEXKEY");
                }
                if (notifyParent)
                {
                    this.NotifyParent();
                }
                if (changed)
                {
                    InternalOnPropertyChanged("INDEXKEY", _columnIndexLinkBaseData.INDEXKEY);
                }
            }
        }

        public override string SystemLicense
        {
            get
            {
                return "";
            }
        }

        #endregion

        #region "End Public Business Property Region"

        #endregion

        #region "Public Static Methods"
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result theResult = Result.Success;
            // check if there are any relationship objects defined. Define a new one for each
            // Relationship no  and add it to the collection
            if (!oFKRelationships.ContainsKey("FK_ZDBCOLNDXLINK_COLKEY1"))
            {
                CRelation rel = new CRelation();
                rel.Name = "FK_ZDBCOLNDXLINK_COLKEY";
                rel.FromProdFamAndTable = "MetaData.DBCOLUMNINDEXLINK";
                rel.FromKey = "COLUMNKEY";
                rel.ToProdFamAndTable = "MetaData.DBCOLUMN";
                rel.ToKey = "COLUMNKEY";
                rel.CommonID = "ColumnIndexLinks";
                oFKRelationships.Add("FK_ZDBCOLNDXLINK_COLKEY1", rel);
            }
            if (!oFKRelationships.ContainsKey("FK_ZDBCOLNDXLINK_INDEXKEY1"))
            {
                CRelation rel1 = new CRelation();
                rel1.Name = "FK_ZDBCOLNDXLINK_INDEXKEY";
                rel1.FromProdFamAndTable = "MetaData.DBCOLUMNINDEXLINK";
                rel1.FromKey = "INDEXKEY";
                rel1.ToProdFamAndTable = "MetaData.DBINDEX";
                rel1.ToKey = "INDEXKEY";
                rel1.CommonID = "ColumnIndexLinks";
                oFKRelationships.Add("FK_ZDBCOLNDXLINK_INDEXKEY1", rel1);
            }
            return theResult;
        }
        private static object m_SchemaTableSync = new object();
        protected static SchemaTable m_SchemaTable;
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result theResult = Result.Success;
            if ((m_SchemaTable == null))
            {
                // to ensure the schema table is defined only once
                lock (m_SchemaTableSync)
                {
                    if ((m_SchemaTable == null))
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "DBCOLUMNINDEXLINK";
                        oTable.Owner = "MetaData";
                        oTable.CommonID = "ColumnIndexLink";
                        oTable.ProductFamily = "MetaData";
                        oTable.HasNullRec = false;
                        oTable.Moniker = "Welririx.MetaData.ColumnIndexLink";
                        oTable.TableType = Welririx.Core.Data.TableType.VBSubObject;
                        SchemaColumn sCol;
                        sCol = new SchemaColumn();
                        sCol.Name = "ADDBY";
                        sCol.CommonID = "AddedBy";
                        sCol.DataType = "V";
                        sCol.ParentObject = oTable;
                        sCol.Length = ((short)(30));
                        sCol.UseSearchOrder = ((short)(0));
                        sCol.ShowSearchOrder = ((short)(0));
                        sCol.DefaultValue = "";
                        sCol.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", sCol);
                        sCol = new SchemaColumn();
                        sCol.Name = "ADDDTTM";
                        sCol.CommonID = "AddedDateTime";
                        sCol.DataType = "T";
                        sCol.ParentObject = oTable;
                        sCol.Length = ((short)(0));
                        sCol.UseSearchOrder = ((short)(0));
                        sCol.ShowSearchOrder = ((short)(0));
                        sCol.DefaultValue = "GETDATE()";
                        sCol.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", sCol);
                        sCol = new SchemaColumn();
                        sCol.Name = "COLUMNKEY";
                        sCol.CommonID = "Column";
                        sCol.DataType = "I";
                        sCol.ParentObject = oTable;
                        sCol.Length = ((short)(0));
                        sCol.UseSearchOrder = ((short)(0));
                        sCol.ShowSearchOrder = ((short)(0));
                        sCol.DefaultValue = "";
                        sCol.HasCheckConstraint = false;
                        sCol.FKey = "MetaData.DBCOLUMN";
                        sCol.FKeyAsCommonID = "MetaData.Column";
                        sCol.FKeyColName = "COLUMNKEY";
                        sCol.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("COLUMNKEY");
                        oTable.Columns.Add("COLUMNKEY", sCol);
                        sCol = new SchemaColumn();
                        sCol.Name = "COLORDER";
                        sCol.CommonID = "ColumnOrder";
                        sCol.DataType = "S";
                        sCol.ParentObject = oTable;
                        sCol.Length = ((short)(0));
                        sCol.UseSearchOrder = ((short)(0));
                        sCol.ShowSearchOrder = ((short)(0));
                        sCol.DefaultValue = "";
                        sCol.HasCheckConstraint = false;
                        sCol.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("COLORDER");
                        oTable.Columns.Add("COLORDER", sCol);
                        sCol = new SchemaColumn();
                        sCol.Name = "INDEXKEY";
                        sCol.CommonID = "Index";
                        sCol.DataType = "I";
                        sCol.ParentObject = oTable;
                        sCol.Length = ((short)(0));
                        sCol.UseSearchOrder = ((short)(0));
                        sCol.ShowSearchOrder = ((short)(0));
                        sCol.DefaultValue = "";
                        sCol.HasCheckConstraint = false;
                        sCol.FKey = "MetaData.DBINDEX";
                        sCol.FKeyAsCommonID = "MetaData.Index";
                        sCol.FKeyColName = "INDEXKEY";
                        sCol.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("INDEXKEY");
                        oTable.Columns.Add("INDEXKEY", sCol);
                        sCol = new SchemaColumn();
                        sCol.Name = "MODBY";
                        sCol.CommonID = "LastModifiedBy";
                        sCol.DataType = "V";
                        sCol.ParentObject = oTable;
                        sCol.Length = ((short)(30));
                        sCol.UseSearchOrder = ((short)(0));
                        sCol.ShowSearchOrder = ((short)(0));
                        sCol.DefaultValue = "";
                        sCol.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", sCol);
                        sCol = new SchemaColumn();
                        sCol.Name = "MODDTTM";
                        sCol.CommonID = "LastModifiedDateTime";
                        sCol.DataType = "T";
                        sCol.ParentObject = oTable;
                        sCol.Length = ((short)(0));
                        sCol.UseSearchOrder = ((short)(0));
                        sCol.ShowSearchOrder = ((short)(0));
                        sCol.DefaultValue = "";
                        sCol.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", sCol);
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            // schema information is static across components so just copy from the created one...
            return theResult;
        }
        #endregion

        #region "Public Static Methods"
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }
        #endregion

        #region Data Store

        [
        Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)
        ]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get { return _columnIndexLinkBaseData; }
        }
        private ColumnIndexLinkBaseData _columnIndexLinkBaseData = new ColumnIndexLinkBaseData();
        #endregion
        [GeneratedCode("Example Vendor Suite Rev 8.4.0.0", "8.4.0.0")]
        public class ColumnIndexLinkBaseData : ComponentData<ColumnIndexLinkBaseData>
        {

            #region "constructor/Methods"
            public ColumnIndexLinkBaseData()
                : base(7)
            {
            }

            public override int GetColumnIndex(string name)
            {
                int colIndex = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        colIndex = 0;
                        break;
                    case "ADDDTTM":
                        colIndex = 1;
                        break;
                    case "COLORDER":
                        colIndex = 2;
                        break;
                    case "COLUMNKEY":
                        colIndex = 3;
                        break;
                    case "INDEXKEY":
                        colIndex = 4;
                        break;
                    case "MODBY":
                        colIndex = 5;
                        break;
                    case "MODDTTM":
                        colIndex = 6;
                        break;
                }
                return colIndex;
            }

            protected override void Copy(ColumnIndexLinkBaseData from, ColumnIndexLinkBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.COLORDER = from.COLORDER;
                to.COLUMNKEY = from.COLUMNKEY;
                to.INDEXKEY = from.INDEXKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            }

            #endregion

            #region "Fields"

            public string ADDBY;

            public System.DateTime ADDDTTM;

            public short COLORDER;

            public int COLUMNKEY;

            public int INDEXKEY;

            public string MODBY;

            public System.DateTime MODDTTM;
            #endregion


        }

        #region "Standard Property Overrides"

        public override object GetDataValue(string name)
        {

            object theReturnValue = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if ((this.CanAutoLoad(name)))
                    {
                        this.LoadByKey();
                    }
                    theReturnValue = _columnIndexLinkBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if ((this.CanAutoLoad(name)))
                    {
                        this.LoadByKey();
                    }
                    theReturnValue = _columnIndexLinkBaseData.ADDDTTM;
                    break;
                case "COLORDER":
                    theReturnValue = _columnIndexLinkBaseData.COLORDER;
                    break;
                case "COLUMNKEY":
                    theReturnValue = _columnIndexLinkBaseData.COLUMNKEY;
                    break;
                case "INDEXKEY":
                    theReturnValue = _columnIndexLinkBaseData.INDEXKEY;
                    break;
                case "MODBY":
                    if ((this.CanAutoLoad(name)))
                    {
                        this.LoadByKey();
                    }
                    theReturnValue = _columnIndexLinkBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if ((this.CanAutoLoad(name)))
                    {
                        this.LoadByKey();
                    }
                    theReturnValue = _columnIndexLinkBaseData.MODDTTM;
                    break;
                default:
                    theReturnValue = base.GetDataValue(name);
                    break;
            }
            return theReturnValue;
        }
        public override Result SetDataValue(string name, object value)
        {

            Result theReturnResult = Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if ((this.CanAutoLoad(name)))
                    {
                        this.LoadByKey();
                    }
                    if ((value is string))
                    {
                        if (((string)(value) != _columnIndexLinkBaseData.ADDBY))
                        {
                            _columnIndexLinkBaseData.SetDirty("ADDBY");
                            // the dirty flag should be set before assignment so that events and triggers can
                            // check that we are dirty
                            _columnIndexLinkBaseData.ADDBY = ((string)(value));
                            InternalOnPropertyChanged("ADDBY", _columnIndexLinkBaseData.ADDBY);
                        }
                        if ((IsEmptyValue(value)))
                        {
                            _columnIndexLinkBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _columnIndexLinkBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        theReturnResult = new Result(ResultMetaDataCode.ComponentErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "ADDDTTM":
                    if ((this.CanAutoLoad(name)))
                    {
                        this.LoadByKey();
                    }
                    if ((value is DateTime))
                    {
                        if (((DateTime)(value) != _columnIndexLinkBaseData.ADDDTTM))
                        {
                            _columnIndexLinkBaseData.SetDirty("ADDDTTM");
                            // the dirty flag should be set before assignment so that events and triggers can
                            // check that we are dirty
                            _columnIndexLinkBaseData.ADDDTTM = ((DateTime)(value));
                            InternalOnPropertyChanged("ADDDTTM", _columnIndexLinkBaseData.ADDDTTM);
                        }
                        if ((IsEmptyValue(value)))
                        {
                            _columnIndexLinkBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _columnIndexLinkBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        theReturnResult = new Result(ResultMetaDataCode.ComponentErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "COLORDER":
                    if ((value is Int16))
                    {
                        if (((short)(value) != _columnIndexLinkBaseData.COLORDER))
                        {
                            _columnIndexLinkBaseData.SetDirty("COLORDER");
                            // the dirty flag should be set before assignment so that events and triggers can
                            // check that we are dirty
                            this.IsValid = false;
                            this.IsLoaded = false;
                            _columnIndexLinkBaseData.COLORDER = ((short)(value));
                            this.NotifyParent();
                            InternalOnPropertyChanged("COLORDER", _columnIndexLinkBaseData.COLORDER);
                        }
                        if ((IsEmptyValue(value)))
                        {
                            _columnIndexLinkBaseData.SetNull("COLORDER");
                        }
                        else
                        {
                            _columnIndexLinkBaseData.SetNotNull("COLORDER");
                        }
                    }
                    else
                    {
                        theReturnResult = new Result(ResultMetaDataCode.ComponentErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int16", Convert.ToString(value)));
                    }
                    break;
                case "COLUMNKEY":
                    if ((value is Int32))
                    {
                        if (((int)(value) != _columnIndexLinkBaseData.COLUMNKEY))
                        {
                            _columnIndexLinkBaseData.SetDirty("COLUMNKEY");
                            // the dirty flag should be set before assignment so that events and triggers can
                            // check that we are dirty
                            this.IsValid = false;
                            this.IsLoaded = false;
                            _columnIndexLinkBaseData.COLUMNKEY = ((int)(value));
                            this.NotifyParent();
                            InternalOnPropertyChanged("COLUMNKEY", _columnIndexLinkBaseData.COLUMNKEY);
                        }
                        if ((IsEmptyValue(value)))
                        {
                            _columnIndexLinkBaseData.SetNull("COLUMNKEY");
                        }
                        else
                        {
                            _columnIndexLinkBaseData.SetNotNull("COLUMNKEY");
                        }
                    }
                    else
                    {
                        theReturnResult = new Result(ResultMetaDataCode.ComponentErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "INDEXKEY":
                    if ((value is Int32))
                    {
                        if (((int)(value) != _columnIndexLinkBaseData.INDEXKEY))
                        {
                            _columnIndexLinkBaseData.SetDirty("INDEXKEY");
                            // the dirty flag should be set before assignment so that events and triggers can
                            // check that we are dirty
                            this.IsValid = false;
                            this.IsLoaded = false;
                            _columnIndexLinkBaseData.INDEXKEY = ((int)(value));
                            this.NotifyParent();
                            InternalOnPropertyChanged("INDEXKEY", _columnIndexLinkBaseData.INDEXKEY);
                        }
                        if ((IsEmptyValue(value)))
                        {
                            _columnIndexLinkBaseData.SetNull("INDEXKEY");
                        }
                        else
                        {
                            _columnIndexLinkBaseData.SetNotNull("INDEXKEY");
                        }
                    }
                    else
                    {
                        theReturnResult = new Result(ResultMetaDataCode.ComponentErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "MODBY":
                    if ((this.CanAutoLoad(name)))
                    {
                        this.LoadByKey();
                    }
                    if ((value is string))
                    {
                        if (((string)(value) != _columnIndexLinkBaseData.MODBY))
                        {
                            _columnIndexLinkBaseData.SetDirty("MODBY");
                            // the dirty flag should be set before assignment so that events and triggers can
                            // check that we are dirty
                            _columnIndexLinkBaseData.MODBY = ((string)(value));
                            InternalOnPropertyChanged("MODBY", _columnIndexLinkBaseData.MODBY);
                        }
                        if ((IsEmptyValue(value)))
                        {
                            _columnIndexLinkBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _columnIndexLinkBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        theReturnResult = new Result(ResultMetaDataCode.ComponentErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "MODDTTM":
                    if ((this.CanAutoLoad(name)))
                    {
                        this.LoadByKey();
                    }
                    if ((value is DateTime))
                    {
                        if (((DateTime)(value) != _columnIndexLinkBaseData.MODDTTM))
                        {
                            _columnIndexLinkBaseData.SetDirty("MODDTTM");
                            // the dirty flag should be set before assignment so that events and triggers can
                            // check that we are dirty
                            _columnIndexLinkBaseData.MODDTTM = ((DateTime)(value));
                            InternalOnPropertyChanged("MODDTTM", _columnIndexLinkBaseData.MODDTTM);
                        }
                        if ((IsEmptyValue(value)))
                        {
                            _columnIndexLinkBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _columnIndexLinkBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        theReturnResult = new Result(ResultMetaDataCode.ComponentErrorInvalidValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                default:
                    theReturnResult = base.SetDataValue(name, value);
                    break;
            }
            return theReturnResult;
        }

        public override void SetDefaultValues()
        {
            _columnIndexLinkBaseData.ADDBY = NullDefault.StringDefault;
            _columnIndexLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _columnIndexLinkBaseData.COLORDER = NullDefault.ShortDefault;
            _columnIndexLinkBaseData.COLUMNKEY = NullDefault.IntDefault;
            _columnIndexLinkBaseData.INDEXKEY = NullDefault.IntDefault;
            _columnIndexLinkBaseData.MODBY = NullDefault.StringDefault;
            _columnIndexLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }

        #endregion

        #region "keycolumn and Validation methods"
        protected override Result CheckAllRequired()
        {
            Result theResult = Result.Success;
            Result curResult = Result.Success;
            // Get error from base CheckAllRequired method
            theResult = base.CheckAllRequired();
            // Check for columns that are required, or are part of the Primary Key
            if ((this.Column != null))
            {
                curResult = this.Column.CheckRequiredIDs();
            }
            if ((this.Column == null) || ((this.Column).IsNullRec == true) || (this.IsNull("COLUMNKEY") == true) || (curResult.IsSuccess == false))
            {
                theResult = theResult.Add(curResult);
                theResult = theResult.Add(new Result(ResultMetaDataCode.ColumnIndexLinkColumnColumnKeyErrorRequired, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "Column", "ColumnIndexLink")));
            }
            if ((this.IsNull("COLORDER") == true))
            {
                theResult = theResult.Add(new Result(ResultMetaDataCode.ColumnIndexLinkColOrderErrorRequired, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ColumnOrder", "ColumnIndexLink")));
            }
            if ((this.Index != null))
            {
                curResult = this.Index.CheckRequiredIDs();
            }
            if ((this.Index == null) || ((this.Index).IsNullRec == true) || (this.IsNull("INDEXKEY") == true) || (curResult.IsSuccess == false))
            {
                theResult = theResult.Add(curResult);
                theResult = theResult.Add(new Result(ResultMetaDataCode.ColumnIndexLinkIndexIndexKeyErrorRequired, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "Index", "ColumnIndexLink")));
            }

            return theResult;

        }

        protected override Result CheckChildrenInDatabase()
        {
            Result theResult;
            Result curResult;
            theResult = base.CheckChildrenInDatabase();
            if ((this.Column != null))
            {
                curResult = this.Column.CheckInDatabase();
                if (!(curResult.IsSuccess))
                {
                    theResult = theResult.Add(new Result(ResultMetaDataCode.ColumnIndexLinkColumnKeyColumnErrorInvalid, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Column")));
                    theResult = theResult.Add(curResult);
                }
                else if ((this.IsDirty("COLUMNKEY") && !(this.Column.IsEffective) && (this.Column.IsLoaded)))
                {
                    theResult = theResult.Add(new Result(ResultSystemCode.ComponentErrorNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Column")));
                }
                else
                {
                    this.Column = this.Column;
                }
            }
            if ((this.Index != null))
            {
                curResult = this.Index.CheckInDatabase();
                if (!(curResult.IsSuccess))
                {
                    theResult = theResult.Add(new Result(ResultMetaDataCode.ColumnIndexLinkIndexKeyIndexErrorInvalid, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Index")));
                    theResult = theResult.Add(curResult);
                }
                else if ((this.IsDirty("INDEXKEY") && !(this.Index.IsEffective) && (this.Index.IsLoaded)))
                {
                    theResult = theResult.Add(new Result(ResultSystemCode.ComponentErrorNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Index")));
                }
                else
                {
                    this.Index = this.Index;
                }
            }

            return theResult;

        }
        #endregion
        #region "Component Support Methods"
        /// <summary>
        /// Builds an SchemaTable object with SchemaColumn, SchemaIndex and RelationPool definitions
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result theResult = Result.Success;
            oTable = null;
            theResult = ColumnIndexLinkBase.GetSchemaTable(out oTable);
            if ((theResult.IsSuccess))
            {
                theResult = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            return theResult;
        }

        #endregion
    }
}
