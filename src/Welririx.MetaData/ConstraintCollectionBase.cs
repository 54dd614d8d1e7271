using System;
using System.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;

namespace Welririx.MetaData
{
    [GeneratedCode("Contoso Global Solutions - Contoso Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ConstraintCollectionBase : ComponentCollection, IConstraintCollectionBase
    {
        public ConstraintCollectionBase()
        {
            base.m_sTableName = "DBCONSTRAINT";
            this.KeyColumns.Add(new DBRef(m_sTableName, "CONSTRAINTKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("TABLEKEY", "TABLEKEY", "DBTABLE"));
            SetDefaultValues();
        }

        public ConstraintCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
            :base(info, context)
        {
            base.m_sTableName = "DBCONSTRAINT";
            this.KeyColumns.Add(new DBRef(m_sTableName, "CONSTRAINTKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("TABLEKEY", "TABLEKEY", "DBTABLE"));
            SetDefaultValues();
        }

        protected override string ChildMoniker { get { return "Welririx.MetaData.Constraint"; } }

        private ConstraintBase.ConstraintBaseData _constraintBaseData = new ConstraintBase.ConstraintBaseData();

        public virtual int Key 
        {
            get
            {
                return _constraintBaseData.CONSTRAINTKEY;
            }
            set
            {
                bool bChanged = false;
                bool bPropertyChanged = false;
                if (_constraintBaseData.CONSTRAINTKEY != value)
                {
                    _constraintBaseData.SetDirty("CONSTRAINTKEY");
                    bPropertyChanged = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    bChanged = true;
                }
                if (!IsEmptyValue(value))
                {
                    _constraintBaseData.SetNotNull("CONSTRAINTKEY");
                    _constraintBaseData.CONSTRAINTKEY = value;
                }
                else
                {
                    _constraintBaseData.SetNull("CONSTRAINTKEY");
                    _constraintBaseData.CONSTRAINTKEY = NullDefault.IntDefault;
                }
                if (bChanged) { NotifyParent(); }
                if (bPropertyChanged) { InternalOnPropertyChanged("CONSTRAINTKEY", _constraintBaseData.CONSTRAINTKEY); }
            }
        }

        public virtual int Table 
        {
            get
            {
                if (CanAutoLoad("TABLEKEY")) { LoadByKey(); }
                return _constraintBaseData.TABLEKEY;
            }
            set
            {
                if (CanAutoLoad("TABLEKEY")) { LoadByKey(); }
                bool bPropertyChanged = false;
                if (_constraintBaseData.TABLEKEY != value)
                {
                    _constraintBaseData.SetDirty("TABLEKEY");
                    bPropertyChanged = true;
                }
                if (!IsEmptyValue(value))
                {
                    _constraintBaseData.SetNotNull("TABLEKEY");
                    _constraintBaseData.TABLEKEY = value;
                }
                else
                {
                    _constraintBaseData.SetNull("TABLEKEY");
                    _constraintBaseData.TABLEKEY = NullDefault.IntDefault;
                }
                if (bPropertyChanged) { InternalOnPropertyChanged("TABLEKEY", _constraintBaseData.TABLEKEY); }
            }
        }

        public override string SystemLicense
        {
            get { return ""; }
        }


        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hidden)]
        public override IComponentData UnderlyingDataStore
        {

            get { return _constraintBaseData; }
        }


        public override object GetDataValue(string name)
        {
            object oValue = null;
            switch (name.ToUpper())
            {
            case "CONSTRAINTKEY":
                oValue = _constraintBaseData.CONSTRAINTKEY;
                break;
            case "TABLEKEY":
                if (CanAutoLoad(name)) { LoadByKey(); }
                oValue = _constraintBaseData.TABLEKEY;
                break;

                default:
                    oValue = base.GetDataValue(name);
                    break;
            }

            return oValue;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return ConstraintBase.GetSchemaTable(out oTable);
        }
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return ConstraintBase.GetSchemaTable(out oTable);
        }


        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;
            switch (name.ToUpper())
            {
            case "CONSTRAINTKEY":
                if (value is int)
                {
                    if ((int)value != _constraintBaseData.CONSTRAINTKEY)
                    {
                        _constraintBaseData.SetDirty("CONSTRAINTKEY");
                        this.IsValid = false;
                        this.IsLoaded = false;
                        _constraintBaseData.CONSTRAINTKEY = (int)value;
                        NotifyParent();
                        InternalOnPropertyChanged("CONSTRAINTKEY", _constraintBaseData.CONSTRAINTKEY);
                    }
                    if (!IsEmptyValue(value))
                    {
                        _constraintBaseData.SetNotNull("CONSTRAINTKEY");
                    }
                    else
                    {
                        _constraintBaseData.SetNull("CONSTRAINTKEY");
                    }
                }
                else
                {
                    oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, typeof(System.Int32).FullName, Convert.ToString(value)}));
                }
                break;

            case "TABLEKEY":
                if (CanAutoLoad(name)) { LoadByKey(); }
                if (value is int)
                {
                    if ((int)value != _constraintBaseData.TABLEKEY)
                    {
                        _constraintBaseData.SetDirty("TABLEKEY");
                        _constraintBaseData.TABLEKEY = (int)value;
                        InternalOnPropertyChanged("TABLEKEY", _constraintBaseData.TABLEKEY);
                    }
                    if (!IsEmptyValue(value))
                    {
                        _constraintBaseData.SetNotNull("TABLEKEY");
                    }
                    else
                    {
                        _constraintBaseData.SetNull("TABLEKEY");
                    }
                }
                else
                {
                    oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, typeof(System.Int32).FullName, Convert.ToString(value)}));
                }
                break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }

            return oResult;
        }

        public override void SetDefaultValues()
        {
            _constraintBaseData.ADDBY = NullDefault.StringDefault;
            _constraintBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _constraintBaseData.CARDINALITYCHILD = NullDefault.StringDefault;
            _constraintBaseData.CARDINALITYPARENT = NullDefault.StringDefault;
            _constraintBaseData.CARDINALITYUSEDBYAPP = NullDefault.StringDefault;
            _constraintBaseData.COMMONID = NullDefault.StringDefault;
            _constraintBaseData.CONSTRAINTDESC = NullDefault.StringDefault;
            _constraintBaseData.CONSTRAINTKEY = NullDefault.IntDefault;
            _constraintBaseData.DELETERULE = NullDefault.StringDefault;
            _constraintBaseData.IDENTITYSEED = NullDefault.IntDefault;
            _constraintBaseData.IDENTITYSTEP = NullDefault.ShortDefault;
            _constraintBaseData.MODBY = NullDefault.StringDefault;
            _constraintBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _constraintBaseData.NAME = NullDefault.StringDefault;
            _constraintBaseData.OLDCOLKEY = NullDefault.IntDefault;
            _constraintBaseData.TABLEKEY = NullDefault.IntDefault;
            _constraintBaseData.TYPE = "P";
            _constraintBaseData.ZEQUENCE = NullDefault.StringDefault;
            base.SetDefaultValues();
        }
        
    }
}
