namespace Welririx.MetaData.Implementation
{
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Data.Paging;
    using System;
    using System.Collections;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class InterfaceCollectionBase : ComponentCollection, IInterfaceCollectionBase
    {
        private InterfaceBase.InterfaceBaseData _interfaceBaseData = new InterfaceBase.InterfaceBaseData();

        public InterfaceCollectionBase()
        {
            this.m_sTableName = "INTERFACE";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "INTERFACEKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("CLASSDEFINITIONKEY", "CLASSDEFINITIONKEY", "CLASSDEFINITION"));
            this.SetDefaultValues();
        }

        public InterfaceCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this.m_sTableName = "INTERFACE";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "INTERFACEKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("CLASSDEFINITIONKEY", "CLASSDEFINITIONKEY", "CLASSDEFINITION"));
            this.SetDefaultValues();
        }

        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.MetaData.Implementation.Interface";
            }
        }

        public virtual int ClassDefinitionKey
        {
            get
            {
                if (this.CanAutoLoad("CLASSDEFINITIONKEY"))
                {
                    this.LoadByKey();
                }
                return this._interfaceBaseData.CLASSDEFINITIONKEY;
            }
            set
            {
                if (this.CanAutoLoad("CLASSDEFINITIONKEY"))
                {
                    this.LoadByKey();
                }
                bool bChanged = false;
                if (this._interfaceBaseData.CLASSDEFINITIONKEY != value)
                {
                    this._interfaceBaseData.SetDirty("CLASSDEFINITIONKEY");
                    bChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._interfaceBaseData.SetNull("CLASSDEFINITIONKEY");
                    this._interfaceBaseData.CLASSDEFINITIONKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._interfaceBaseData.SetNotNull("CLASSDEFINITIONKEY");
                    this._interfaceBaseData.CLASSDEFINITIONKEY = value;
                }
                if (bChanged)
                {
                    this.InternalOnPropertyChanged("CLASSDEFINITIONKEY", this._interfaceBaseData.CLASSDEFINITIONKEY);
                }
            }
        }

        public virtual int InterfaceKey
        {
            get
            {
                return this._interfaceBaseData.INTERFACEKEY;
            }
            set
            {
                bool bChanged = false;
                bool bKeyChanged = false;
                if (this._interfaceBaseData.INTERFACEKEY != value)
                {
                    this._interfaceBaseData.SetDirty("INTERFACEKEY");
                    bKeyChanged = true;
                    base.IsValid = false;
                    base.IsLoaded = false;
                    bChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    this._interfaceBaseData.SetNull("INTERFACEKEY");
                    this._interfaceBaseData.INTERFACEKEY = NullDefault.IntDefault;
                }
                else
                {
                    this._interfaceBaseData.SetNotNull("INTERFACEKEY");
                    this._interfaceBaseData.INTERFACEKEY = value;
                }
                if (bChanged)
                {
                    base.NotifyParent();
                }
                if (bKeyChanged)
                {
                    this.InternalOnPropertyChanged("INTERFACEKEY", this._interfaceBaseData.INTERFACEKEY);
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

        [ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return this._interfaceBaseData;
            }
        }

        public override object GetDataValue(string name)
        {
            object val = null;
            switch (name.ToUpper())
            {
                case "CLASSDEFINITIONKEY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    val = this._interfaceBaseData.CLASSDEFINITIONKEY;
                    break;
                case "INTERFACEKEY":
                    val = this._interfaceBaseData.INTERFACEKEY;
                    break;
                default:
                    val = base.GetDataValue(name);
                    break;
            }
            return val;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return InterfaceBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return InterfaceBase.GetSchemaTable(out oTable);
        }

        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;
            switch (name.ToUpper())
            {
                case "CLASSDEFINITIONKEY":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is int)
                    {
                        if (((int) value) != this._interfaceBaseData.CLASSDEFINITIONKEY)
                        {
                            this._interfaceBaseData.SetDirty("CLASSDEFINITIONKEY");
                            this._interfaceBaseData.CLASSDEFINITIONKEY = (int) value;
                            this.InternalOnPropertyChanged("CLASSDEFINITIONKEY", this._interfaceBaseData.CLASSDEFINITIONKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._interfaceBaseData.SetNull("CLASSDEFINITIONKEY");
                        }
                        else
                        {
                            this._interfaceBaseData.SetNotNull("CLASSDEFINITIONKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                case "INTERFACEKEY":
                    if (value is int)
                    {
                        if (((int) value) != this._interfaceBaseData.INTERFACEKEY)
                        {
                            this._interfaceBaseData.SetDirty("INTERFACEKEY");
                            base.IsValid = false;
                            base.IsLoaded = false;
                            this._interfaceBaseData.INTERFACEKEY = (int) value;
                            base.NotifyParent();
                            this.InternalOnPropertyChanged("INTERFACEKEY", this._interfaceBaseData.INTERFACEKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._interfaceBaseData.SetNull("INTERFACEKEY");
                        }
                        else
                        {
                            this._interfaceBaseData.SetNotNull("INTERFACEKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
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
            this._interfaceBaseData.ADDBY = NullDefault.StringDefault;
            this._interfaceBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._interfaceBaseData.CLASSDEFINITIONKEY = NullDefault.IntDefault;
            this._interfaceBaseData.COLLECTIONNAME = " ";
            this._interfaceBaseData.INTERFACEKEY = 1;
            this._interfaceBaseData.MODBY = NullDefault.StringDefault;
            this._interfaceBaseData.MODDTTM = NullDefault.DateTimeDefault;
            this._interfaceBaseData.NAME = " ";
            base.SetDefaultValues();
        }
    }
}
