using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;
using System.Xml.Serialization;

namespace Welririx.MetaData
{
    /// <summary>
    /// SYSTEM LOGFILE is an audit log of table modifications that occur as a result of deleting, updating or inserting data.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Sample Vendor - Sample Suite Rev 8.4.0.0", "8.4.0.0")]
    public class LogInfoCollectionBase : ComponentCollection, ILogInfoCollectionBase
    {
        LogInfoBase.LogInfoBaseData _logInfoBaseData = new LogInfoBase.LogInfoBaseData();
        [ClientVisibility(ClientVisibility.VisibilityLevel.Hide)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _logInfoBaseData;
            }
        }
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.MetaData.LogInfo";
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

        public override string SystemLicense
        {
            get
            {
                return "";
            }
        }

        public LogInfoCollectionBase() : base()
        {
            m_sTableName = "DBLOG";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "LOGKEY"));
            SetDefaultValues();
        }
        public LogInfoCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "DBLOG";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "LOGKEY"));
            SetDefaultValues();
        }
        public override object GetDataValue(string name)
        {
            object propValue = null;
            switch (name.ToUpper())
            {
                case "LOGKEY":
                    propValue = _logInfoBaseData.LOGKEY;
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
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return LogInfoBase.GetSchemaTable(out oTable);
        }
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return LogInfoBase.GetSchemaTable(out oTable);
        }

    }
}
