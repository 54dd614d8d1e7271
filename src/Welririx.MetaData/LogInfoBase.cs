using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using System.Xml.Serialization;

namespace Welririx.MetaData
{
    /// <summary>
    /// SYSTEM LOGFILE is an audit log of table modifications that occur as a result of deleting, updating or inserting data.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Sample Vendor - Sample Suite Rev 8.4.0.0", "8.4.0.0")]
    public abstract class LogInfoBase : Welririx.Core.Business.Component, ILogInfoBase
    {
        protected static SchemaTable m_SchemaTable = null;
        private static object m_SchemaTableSync = new object();
        [System.CodeDom.Compiler.GeneratedCode("Sample Vendor - Sample Suite Rev 8.4.0.0", "8.4.0.0")]
        public class LogInfoBaseData : ComponentData<LogInfoBaseData>
        {
            public string ADDBY;
            public System.DateTime ADDDTTM;
            public string ERROR;
            public int LOGKEY;
            public string MODBY;
            public System.DateTime MODDTTM;
            public string SQLSTMT;
        
            public LogInfoBaseData() : base(7)
            {
            }
            public override int GetColumnIndex(string name)
            {
                switch (name.ToUpper())
                {
                    case "ADDBY": return 0;
                    case "ADDDTTM": return 1;
                    case "ERROR": return 2;
                    case "LOGKEY": return 3;
                    case "MODBY": return 4;
                    case "MODDTTM": return 5;
                    case "SQLSTMT": return 6;
                }
                return -1;
            }
            protected override void Copy(LogInfoBase.LogInfoBaseData from, LogInfoBase.LogInfoBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.ERROR = from.ERROR;
                to.LOGKEY = from.LOGKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.SQLSTMT = from.SQLSTMT;
            }
        }
        LogInfoBaseData _logInfoBaseData = new LogInfoBaseData();
        [ClientVisibility(ClientVisibility.VisibilityLevel.Hide)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _logInfoBaseData;
            }
        }
        public virtual int Key
        {
            get
            {
                return _logInfoBaseData.LOGKEY;
            }
            set
            {
                bool bInvolvesKeyChange = false;
                bool bNotifyPropertyChanged = false;
                if(_logInfoBaseData.LOGKEY != value)
                {
                    _logInfoBaseData.SetDirty("LOGKEY");
                    bNotifyPropertyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    bInvolvesKeyChange = true;
                }
                if(IsEmptyValue(value))
                {
                    _logInfoBaseData.SetNull("LOGKEY");
                    _logInfoBaseData.LOGKEY = NullDefault.IntDefault;
                }
                else
                {
                    _logInfoBaseData.SetNotNull("LOGKEY");
                    _logInfoBaseData.LOGKEY = value;
                }
                if(bInvolvesKeyChange) NotifyParent();
                if(bNotifyPropertyChanged) InternalOnPropertyChanged("LOGKEY", _logInfoBaseData.LOGKEY);
            }
        }

        public virtual string ReportedError
        {
            get
            {
                if(CanAutoLoad("ERROR"))
                    LoadByKey();
                return _logInfoBaseData.ERROR;
            }
            set
            {
                if(CanAutoLoad("ERROR"))
                    LoadByKey();
                bool bCallOnPropertyChanged = false;
                if(_logInfoBaseData.ERROR != value)
                {
                    _logInfoBaseData.SetDirty("ERROR");
                    bCallOnPropertyChanged = true;
                }
                if(IsEmptyValue(value))
                {
                    _logInfoBaseData.SetNull("ERROR");
                    _logInfoBaseData.ERROR = NullDefault.StringDefault;
                }
                else
                {
                    _logInfoBaseData.SetNotNull("ERROR");
                    _logInfoBaseData.ERROR = value;
                }
                if(bCallOnPropertyChanged) InternalOnPropertyChanged("ERROR", _logInfoBaseData.ERROR);
            }
        }
        public virtual string SQLStatement
        {
            get
            {
                if(CanAutoLoad("SQLSTMT"))
                    LoadByKey();
                return _logInfoBaseData.SQLSTMT;
            }
            set
            {
                if(CanAutoLoad("SQLSTMT"))
                    LoadByKey();
                bool bCallOnPropertyChanged = false;
                if(_logInfoBaseData.SQLSTMT != value)
                {
                    _logInfoBaseData.SetDirty("SQLSTMT");
                    bCallOnPropertyChanged = true;
                }
                if(IsEmptyValue(value))
                {
                    _logInfoBaseData.SetNull("SQLSTMT");
                    _logInfoBaseData.SQLSTMT = NullDefault.StringDefault;
                }
                else
                {
                    _logInfoBaseData.SetNotNull("SQLSTMT");
                    _logInfoBaseData.SQLSTMT = value;
                }
                if(bCallOnPropertyChanged) InternalOnPropertyChanged("SQLSTMT", _logInfoBaseData.SQLSTMT);
            }
        }
        public override string SystemLicense
        {
            get
            {
                return "";
            }
        }

        public LogInfoBase() : base()
        {
            m_sTableName = "DBLOG";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "LOGKEY"));
            SetDefaultValues();
        }
        public LogInfoBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "DBLOG";
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "LOGKEY"));
            SetDefaultValues();
        }
        public override object GetDataValue(string name)
        {
            object propValue = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    propValue = _logInfoBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    propValue = _logInfoBaseData.ADDDTTM;
                    break;
                case "ERROR":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    propValue = _logInfoBaseData.ERROR;
                    break;
                case "LOGKEY":
                    propValue = _logInfoBaseData.LOGKEY;
                    break;
                case "MODBY":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    propValue = _logInfoBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    propValue = _logInfoBaseData.MODDTTM;
                    break;
                case "SQLSTMT":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    propValue = _logInfoBaseData.SQLSTMT;
                    break;
                default:
                    propValue = base.GetDataValue(name);
                    break;
            }
            return propValue;
        }
        public override Result SetDataValue(string name, object value)
        {
            Result functionReturnValue = Result.Success;
            string propname = name.ToUpper();
            switch (propname)
            {
                case "ADDBY":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    if(value is string)
                    {
                        if((string) value != _logInfoBaseData.ADDBY)
                        {
                            _logInfoBaseData.SetDirty("ADDBY");
                            _logInfoBaseData.ADDBY = (string) value;
                            InternalOnPropertyChanged("ADDBY", _logInfoBaseData.ADDBY);
                        }
                        if(IsEmptyValue(value))
                            _logInfoBaseData.SetNull("ADDBY");
                        else
                            _logInfoBaseData.SetNotNull("ADDBY");
                    }
                    else
                    {
                        functionReturnValue = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String" , Convert.ToString(value)));
                    }
                    break;
                case "ADDDTTM":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    if(value is System.DateTime)
                    {
                        if((DateTime) value != _logInfoBaseData.ADDDTTM)
                        {
                            _logInfoBaseData.SetDirty("ADDDTTM");
                            _logInfoBaseData.ADDDTTM = (DateTime) value;
                            InternalOnPropertyChanged("ADDDTTM", _logInfoBaseData.ADDDTTM);
                        }
                        if(IsEmptyValue(value))
                            _logInfoBaseData.SetNull("ADDDTTM");
                        else
                            _logInfoBaseData.SetNotNull("ADDDTTM");
                    }
                    else
                    {
                        functionReturnValue = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime" , Convert.ToString(value)));
                    }
                    break;
                case "ERROR":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    if(value is string)
                    {
                        if((string) value != _logInfoBaseData.ERROR)
                        {
                            _logInfoBaseData.SetDirty("ERROR");
                            _logInfoBaseData.ERROR = (string) value;
                            InternalOnPropertyChanged("ERROR", _logInfoBaseData.ERROR);
                        }
                        if(IsEmptyValue(value))
                            _logInfoBaseData.SetNull("ERROR");
                        else
                            _logInfoBaseData.SetNotNull("ERROR");
                    }
                    else
                    {
                        functionReturnValue = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String" , Convert.ToString(value)));
                    }
                    break;
                case "LOGKEY":
                    if(value is int)
                    {
                        if((int) value != _logInfoBaseData.LOGKEY)
                        {
                            _logInfoBaseData.SetDirty("LOGKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _logInfoBaseData.LOGKEY = (int) value;
                            NotifyParent();
                            InternalOnPropertyChanged("LOGKEY", _logInfoBaseData.LOGKEY);
                        }
                        if(IsEmptyValue(value))
                            _logInfoBaseData.SetNull("LOGKEY");
                        else
                            _logInfoBaseData.SetNotNull("LOGKEY");
                    }
                    else
                    {
                        functionReturnValue = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.Int32" , Convert.ToString(value)));
                    }
                    break;
                case "MODBY":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    if(value is string)
                    {
                        if((string) value != _logInfoBaseData.MODBY)
                        {
                            _logInfoBaseData.SetDirty("MODBY");
                            _logInfoBaseData.MODBY = (string) value;
                            InternalOnPropertyChanged("MODBY", _logInfoBaseData.MODBY);
                        }
                        if(IsEmptyValue(value))
                            _logInfoBaseData.SetNull("MODBY");
                        else
                            _logInfoBaseData.SetNotNull("MODBY");
                    }
                    else
                    {
                        functionReturnValue = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String" , Convert.ToString(value)));
                    }
                    break;
                case "MODDTTM":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    if(value is System.DateTime)
                    {
                        if((DateTime) value != _logInfoBaseData.MODDTTM)
                        {
                            _logInfoBaseData.SetDirty("MODDTTM");
                            _logInfoBaseData.MODDTTM = (DateTime) value;
                            InternalOnPropertyChanged("MODDTTM", _logInfoBaseData.MODDTTM);
                        }
                        if(IsEmptyValue(value))
                            _logInfoBaseData.SetNull("MODDTTM");
                        else
                            _logInfoBaseData.SetNotNull("MODDTTM");
                    }
                    else
                    {
                        functionReturnValue = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime" , Convert.ToString(value)));
                    }
                    break;
                case "SQLSTMT":
                    if(CanAutoLoad(name))
                        LoadByKey();
                    if(value is string)
                    {
                        if((string) value != _logInfoBaseData.SQLSTMT)
                        {
                            _logInfoBaseData.SetDirty("SQLSTMT");
                            _logInfoBaseData.SQLSTMT = (string) value;
                            InternalOnPropertyChanged("SQLSTMT", _logInfoBaseData.SQLSTMT);
                        }
                        if(IsEmptyValue(value))
                            _logInfoBaseData.SetNull("SQLSTMT");
                        else
                            _logInfoBaseData.SetNotNull("SQLSTMT");
                    }
                    else
                    {
                        functionReturnValue = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String" , Convert.ToString(value)));
                    }
                    break;
                default:
                    functionReturnValue = base.SetDataValue(name, value);
                    break;
            }
            return functionReturnValue;
        }
        public override void SetDefaultValues()
        {
            _logInfoBaseData.ADDBY = NullDefault.StringDefault;
            _logInfoBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _logInfoBaseData.ERROR = NullDefault.StringDefault;
            _logInfoBaseData.LOGKEY = NullDefault.IntDefault;
            _logInfoBaseData.MODBY = NullDefault.StringDefault;
            _logInfoBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _logInfoBaseData.SQLSTMT = NullDefault.StringDefault;
            
            base.SetDefaultValues();
        }
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result functionReturnValue = Result.Success;
            oTable = null;
            functionReturnValue = GetSchemaTable(out oTable);
            if(functionReturnValue.IsSuccess)
            {
                functionReturnValue = AppendParentClassColumnsToSchema(ref oTable);
            }
            return functionReturnValue;
        }
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result functionReturnValue = Result.Success;
            if(m_SchemaTable == null)
            {
                lock(m_SchemaTableSync)
                {
                    if(m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "DBLOG";
                        oTable.Owner = "MetaData";
                        oTable.CommonID = "LogInfo";
                        oTable.ProductFamily = "MetaData";
                        oTable.HasNullRec = false;
                        oTable.Moniker = "Welririx.MetaData.LogInfo";
                        oTable.TableType = Welririx.Core.Data.TableType.Table;
                        SchemaColumn oSchemaColumn = new SchemaColumn();
                        oSchemaColumn.Name = "ADDBY";
                        oSchemaColumn.CommonID = "AddedBy";
                        oSchemaColumn.DataType = "V";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 30;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = "";
                        oSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", oSchemaColumn);
                        oSchemaColumn =  new SchemaColumn();
                        oSchemaColumn.Name = "ADDDTTM";
                        oSchemaColumn.CommonID = "AddedDateTime";
                        oSchemaColumn.DataType = "T";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 0;
                        oSchemaColumn.UseSearchOrder = 3;
                        oSchemaColumn.ShowSearchOrder = 3;
                        oSchemaColumn.DefaultValue = "GETDATE()";
                        oSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", oSchemaColumn);
                        oSchemaColumn =  new SchemaColumn();
                        oSchemaColumn.Name = "LOGKEY";
                        oSchemaColumn.CommonID = "Key";
                        oSchemaColumn.DataType = "I";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 0;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = "";
                        oSchemaColumn.HasCheckConstraint = false;
                        oSchemaColumn.Key = "PRIMARY";
                        oSchemaColumn.RefTable = "ZEQ_DBLOG";
                        oTable.PrimaryKeyColl.Add("LOGKEY");
                        oTable.Columns.Add("LOGKEY", oSchemaColumn);
                        oSchemaColumn =  new SchemaColumn();
                        oSchemaColumn.Name = "MODBY";
                        oSchemaColumn.CommonID = "LastModifiedBy";
                        oSchemaColumn.DataType = "V";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 30;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = "";
                        oSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", oSchemaColumn);
                        oSchemaColumn =  new SchemaColumn();
                        oSchemaColumn.Name = "MODDTTM";
                        oSchemaColumn.CommonID = "LastModifiedDateTime";
                        oSchemaColumn.DataType = "T";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 0;
                        oSchemaColumn.UseSearchOrder = 0;
                        oSchemaColumn.ShowSearchOrder = 0;
                        oSchemaColumn.DefaultValue = "";
                        oSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", oSchemaColumn);
                        oSchemaColumn =  new SchemaColumn();
                        oSchemaColumn.Name = "ERROR";
                        oSchemaColumn.CommonID = "ReportedError";
                        oSchemaColumn.DataType = "V";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 2000;
                        oSchemaColumn.UseSearchOrder = 1;
                        oSchemaColumn.ShowSearchOrder = 1;
                        oSchemaColumn.DefaultValue = "";
                        oSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ERROR", oSchemaColumn);
                        oSchemaColumn =  new SchemaColumn();
                        oSchemaColumn.Name = "SQLSTMT";
                        oSchemaColumn.CommonID = "SQLStatement";
                        oSchemaColumn.DataType = "V";
                        oSchemaColumn.ParentObject = oTable;
                        oSchemaColumn.Length = 2000;
                        oSchemaColumn.UseSearchOrder = 2;
                        oSchemaColumn.ShowSearchOrder = 2;
                        oSchemaColumn.DefaultValue = "";
                        oSchemaColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("SQLSTMT", oSchemaColumn);
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return functionReturnValue;
        }
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result oResult = Result.Success;
            return oResult;
        }
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }
        protected override Result CheckAllRequired()
        {
            Result functionReturnValue = Result.Success;
            functionReturnValue = base.CheckAllRequired();
            return functionReturnValue;
        }
        protected override Result CheckChildrenInDatabase()
        {
            Result functionReturnValue = Result.Success;
            functionReturnValue = base.CheckChildrenInDatabase();
            return functionReturnValue;
        }
    }
}
