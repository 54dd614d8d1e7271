using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.MetaData
{
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class SystemLicenseBase : ComponentCode, ISystemLicenseBase
    {
        #region Constructors

        public SystemLicenseBase()
        {
            Init("SYSTEMLICENSE", "SystemLicense", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            _componentCodeData = _systemLicenseBaseData;
            SetDefaultValues();
        }

        public SystemLicenseBase(SerializationInfo info, StreamingContext context): base(info, context)
        {
            Init("SYSTEMLICENSE", "SystemLicense", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            _componentCodeData = _systemLicenseBaseData;
            SetDefaultValues();
        }

        #endregion

        #region Data

        private SystemLicenseBaseData _systemLicenseBaseData = new SystemLicenseBaseData();
        protected static SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();

        [Serializable]
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class SystemLicenseBaseData : ComponentCodeData<SystemLicenseBaseData>, IComponentCodeData, IOriginator<ComponentDataMemento>
        {
            public SystemLicenseBaseData() : base(8) {}

            public override int GetColumnIndex(string name)
            {
                int iIndex = -1;

                switch(name.ToUpper())
                {
                    case "ADDBY":
                    {
                        iIndex = 0;
                        break;
                    }
                    case "ADDDTTM":
                    {
                        iIndex = 1;
                        break;
                    }
                    case "CODE":
                    {
                        iIndex = 2;
                        break;
                    }
                    case "DESCRIPT":
                    {
                        iIndex = 3;
                        break;
                    }
                    case "EFFDATE":
                    {
                        iIndex = 4;
                        break;
                    }
                    case "EXPDATE":
                    {
                        iIndex = 5;
                        break;
                    }
                    case "MODBY":
                    {
                        iIndex = 6;
                        break;
                    }
                    case "MODDTTM":
                    {
                        iIndex = 7;
                        break;
                    }
                }

                return iIndex;
            }

            protected override void Copy(SystemLicenseBaseData from, SystemLicenseBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CODE = from.CODE;
                to.DESCRIPT = from.DESCRIPT;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            }

            #region IComponentCodeData Members

            DateTime IComponentCodeData.ADDDTTM
            {
                get { return this.ADDDTTM; }
                set { this.ADDDTTM = value; }
            }
            string IComponentCodeData.ADDBY
            {
                get { return this.ADDBY; }
                set { this.ADDBY = value; }
            }
            string IComponentCodeData.MODBY
            {
                get { return this.MODBY; }
                set { this.MODBY = value; }
            }
            DateTime IComponentCodeData.MODDTTM
            {
                get { return this.MODDTTM; }
                set { this.MODDTTM = value; }
            }
            DateTime IComponentCodeData.EFFDATE
            {
                get { return this.EFFDATE; }
                set { this.EFFDATE = value; }
            }
            DateTime IComponentCodeData.EXPDATE
            {
                get { return this.EXPDATE; }
                set { this.EXPDATE = value; }
            }
            string IComponentCodeData.CODE
            {
                get { return this.CODE; }
                set { this.CODE = value; }
            }
            string IComponentCodeData.DESCRIPT
            {
                get { return this.DESCRIPT; }
                set { this.DESCRIPT = value; }
            }

            #endregion
        }

        #endregion

        #region Operations

        public override bool IsEffective
        {
            get { return (ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= System.DateTime.Now.Date) && (EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= System.DateTime.Now.Date); }
        }

        public override string SystemLicense
        {
            get { return ""; }
        }

        public override object GetDataValue(string name)
        {
            object oValue = null;

            switch (name.ToUpper())
            {
                case "ADDBY":
                {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oValue = _systemLicenseBaseData.ADDBY;
                    break;
                }
                case "ADDDTTM":
                {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oValue = _systemLicenseBaseData.ADDDTTM;
                    break;
                }
                case "CODE":
                {
                    oValue = _systemLicenseBaseData.CODE;
                    break;
                }
                case "DESCRIPT":
                {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oValue = _systemLicenseBaseData.DESCRIPT;
                    break;
                }
                case "EFFDATE":
                {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oValue = _systemLicenseBaseData.EFFDATE;
                    break;
                }
                case "EXPDATE":
                {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oValue = _systemLicenseBaseData.EXPDATE;
                    break;
                }
                case "MODBY":
                {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oValue = _systemLicenseBaseData.MODBY;
                    break;
                }
                case "MODDTTM":
                {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oValue = _systemLicenseBaseData.MODDTTM;
                    break;
                }
                default:
                {
                    oValue = base.GetDataValue(name);
                    break;
                }
            }

            return oValue;
        }

        public override Result SetDataValue(string name, object value)
        {
            Result theResult = Result.Success;

            switch (name.ToUpper())
            {
                case "ADDBY":
                {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if ((String)value != _systemLicenseBaseData.ADDBY)
                        {
                            _systemLicenseBaseData.SetDirty("ADDBY");
                            _systemLicenseBaseData.ADDBY = (String)value;
                            InternalOnPropertyChanged("ADDBY", _systemLicenseBaseData.ADDBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _systemLicenseBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _systemLicenseBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        theResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                }
                case "ADDDTTM":
                {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _systemLicenseBaseData.ADDDTTM)
                        {
                            _systemLicenseBaseData.SetDirty("ADDDTTM");
                            _systemLicenseBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _systemLicenseBaseData.ADDDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _systemLicenseBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _systemLicenseBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        theResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                }
                case "CODE":
                {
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
                        theResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                }
                case "DESCRIPT":
                {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if ((String)value != _systemLicenseBaseData.DESCRIPT)
                        {
                            _systemLicenseBaseData.SetDirty("DESCRIPT");
                            _systemLicenseBaseData.DESCRIPT = (String)value;
                            InternalOnPropertyChanged("DESCRIPT", _systemLicenseBaseData.DESCRIPT);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _systemLicenseBaseData.SetNull("DESCRIPT");
                        }
                        else
                        {
                            _systemLicenseBaseData.SetNotNull("DESCRIPT");
                        }
                    }
                    else
                    {
                        theResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                }
                case "EFFDATE":
                {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _systemLicenseBaseData.EFFDATE)
                        {
                            _systemLicenseBaseData.SetDirty("EFFDATE");
                            _systemLicenseBaseData.EFFDATE = (DateTime)value;
                            InternalOnPropertyChanged("EFFDATE", _systemLicenseBaseData.EFFDATE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _systemLicenseBaseData.SetNull("EFFDATE");
                        }
                        else
                        {
                            _systemLicenseBaseData.SetNotNull("EFFDATE");
                        }
                    }
                    else
                    {
                        theResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                }
                case "EXPDATE":
                {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _systemLicenseBaseData.EXPDATE)
                        {
                            _systemLicenseBaseData.SetDirty("EXPDATE");
                            _systemLicenseBaseData.EXPDATE = (DateTime)value;
                            InternalOnPropertyChanged("EXPDATE", _systemLicenseBaseData.EXPDATE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _systemLicenseBaseData.SetNull("EXPDATE");
                        }
                        else
                        {
                            _systemLicenseBaseData.SetNotNull("EXPDATE");
                        }
                    }
                    else
                    {
                        theResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                }
                case "MODBY":
                {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String)
                    {
                        if ((String)value != _systemLicenseBaseData.MODBY)
                        {
                            _systemLicenseBaseData.SetDirty("MODBY");
                            _systemLicenseBaseData.MODBY = (String)value;
                            InternalOnPropertyChanged("MODBY", _systemLicenseBaseData.MODBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _systemLicenseBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _systemLicenseBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        theResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                }
                case "MODDTTM":
                {
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _systemLicenseBaseData.MODDTTM)
                        {
                            _systemLicenseBaseData.SetDirty("MODDTTM");
                            _systemLicenseBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _systemLicenseBaseData.MODDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _systemLicenseBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _systemLicenseBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        theResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                }
                default:
                {
                    theResult = base.SetDataValue(name, value);
                    break;
                }
            }

            return theResult;
        }

        #endregion

        #region Events

        protected override Result CheckAllRequired()
        {
            Result theResult = Result.Success;

            theResult = base.CheckAllRequired();

            return theResult;
        }

        protected override Result CheckChildrenInDatabase()
        {
            Result theResult = Result.Success;

            theResult = base.CheckChildrenInDatabase();

            return theResult;
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _systemLicenseBaseData; }
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result theResult = Result.Success;

            oTable = null;

            theResult = GetSchemaTable(out oTable);
            if (theResult.IsSuccess)
            {
                theResult = AppendParentClassColumnsToSchema(ref oTable);
            }

            return theResult;
        }
        #endregion

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }

        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result theResult = Result.Success;

            return theResult;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result theResult = Result.Success;

            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "SYSTEMLICENSE";
                        oTable.Owner = "MetaData";
                        oTable.CommonID = "SystemLicense";
                        oTable.ProductFamily = "MetaData";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.MetaData.SystemLicense";
                        oTable.TableType = Welririx.Core.Data.TableType.Code;

                        SchemaColumn theColADDBY = new SchemaColumn();
                        theColADDBY.Name = "ADDBY";
                        theColADDBY.CommonID = "AddedBy";
                        theColADDBY.DataType = "V";
                        theColADDBY.ParentObject = oTable;
                        theColADDBY.Length = 30;
                        theColADDBY.UseSearchOrder = 0;
                        theColADDBY.ShowSearchOrder = 0;
                        theColADDBY.DefaultValue = "";
                        theColADDBY.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", theColADDBY);

                        SchemaColumn theColADDDTTM = new SchemaColumn();
                        theColADDDTTM.Name = "ADDDTTM";
                        theColADDDTTM.CommonID = "AddedDateTime";
                        theColADDDTTM.DataType = "T";
                        theColADDDTTM.ParentObject = oTable;
                        theColADDDTTM.Length = 0;
                        theColADDDTTM.UseSearchOrder = 0;
                        theColADDDTTM.ShowSearchOrder = 0;
                        theColADDDTTM.DefaultValue = "GETDATE()";
                        theColADDDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", theColADDDTTM);

                        SchemaColumn theColCODE = new SchemaColumn();
                        theColCODE.Name = "CODE";
                        theColCODE.CommonID = "Code";
                        theColCODE.DataType = "V";
                        theColCODE.ParentObject = oTable;
                        theColCODE.Length = 50;
                        theColCODE.UseSearchOrder = 1;
                        theColCODE.ShowSearchOrder = 1;
                        theColCODE.DefaultValue = "";
                        theColCODE.HasCheckConstraint = false;
                        theColCODE.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("CODE");
                        oTable.Columns.Add("CODE", theColCODE);

                        SchemaColumn theColDESCRIPT = new SchemaColumn();
                        theColDESCRIPT.Name = "DESCRIPT";
                        theColDESCRIPT.CommonID = "Description";
                        theColDESCRIPT.DataType = "V";
                        theColDESCRIPT.ParentObject = oTable;
                        theColDESCRIPT.Length = 300;
                        theColDESCRIPT.UseSearchOrder = 2;
                        theColDESCRIPT.ShowSearchOrder = 2;
                        theColDESCRIPT.DefaultValue = "";
                        theColDESCRIPT.HasCheckConstraint = false;
                        oTable.Columns.Add("DESCRIPT", theColDESCRIPT);

                        SchemaColumn theColEFFDATE = new SchemaColumn();
                        theColEFFDATE.Name = "EFFDATE";
                        theColEFFDATE.CommonID = "EffectiveDate";
                        theColEFFDATE.DataType = "T";
                        theColEFFDATE.ParentObject = oTable;
                        theColEFFDATE.Length = 0;
                        theColEFFDATE.UseSearchOrder = 0;
                        theColEFFDATE.ShowSearchOrder = 3;
                        theColEFFDATE.DefaultValue = "";
                        theColEFFDATE.HasCheckConstraint = false;
                        oTable.Columns.Add("EFFDATE", theColEFFDATE);

                        SchemaColumn theColEXPDATE = new SchemaColumn();
                        theColEXPDATE.Name = "EXPDATE";
                        theColEXPDATE.CommonID = "ExpireDate";
                        theColEXPDATE.DataType = "T";
                        theColEXPDATE.ParentObject = oTable;
                        theColEXPDATE.Length = 0;
                        theColEXPDATE.UseSearchOrder = 0;
                        theColEXPDATE.ShowSearchOrder = 4;
                        theColEXPDATE.DefaultValue = "";
                        theColEXPDATE.HasCheckConstraint = false;
                        oTable.Columns.Add("EXPDATE", theColEXPDATE);

                        SchemaColumn theColMODBY = new SchemaColumn();
                        theColMODBY.Name = "MODBY";
                        theColMODBY.CommonID = "LastModifiedBy";
                        theColMODBY.DataType = "V";
                        theColMODBY.ParentObject = oTable;
                        theColMODBY.Length = 30;
                        theColMODBY.UseSearchOrder = 0;
                        theColMODBY.ShowSearchOrder = 0;
                        theColMODBY.DefaultValue = "";
                        theColMODBY.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", theColMODBY);

                        SchemaColumn theColMODDTTM = new SchemaColumn();
                        theColMODDTTM.Name = "MODDTTM";
                        theColMODDTTM.CommonID = "LastModifiedDateTime";
                        theColMODDTTM.DataType = "T";
                        theColMODDTTM.ParentObject = oTable;
                        theColMODDTTM.Length = 0;
                        theColMODDTTM.UseSearchOrder = 0;
                        theColMODDTTM.ShowSearchOrder = 0;
                        theColMODDTTM.DefaultValue = "";
                        theColMODDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", theColMODDTTM);

                        m_SchemaTable = oTable;
                    }
                }
            }

            oTable = m_SchemaTable;

            return theResult;
        }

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
}
