using System;
using System.CodeDom.Compiler;
using System.Data.SqlClient;
using System.Resources;
using System.Xml.Schema;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Result = Welririx.Core.Result;

namespace Welririx.MetaData.Implementation
{
    /// <summary>Inheritance Source- INTERFACE</summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract partial class InterfaceBase : Component, IInterfaceBase
    {
        /// <summary>
        /// This is the schema table for this component.  We have stored it as a static 
        /// to make sure that we only have to create it once.  We simply use the get methods
        /// to access this
        /// </summary>		
        protected static SchemaTable m_SchemaTable = null;
        private static object m_SchemaTableSync = new Object();
        private InterfaceBaseData _interfaceBaseData = new InterfaceBaseData();
        /// <summary>
        /// This is the default constructor, and the one that is normally 
        /// called when the user constructs this component
        /// </summary>
        public InterfaceBase()
        {
            m_sTableName = @"INTERFACE";
            KeyColumns.Add(new DBRef(m_sTableName, @"INTERFACEKEY"));
            ParentLinkages.Add(new DBParentLinkage(@"CLASSDEFINITIONKEY", @"CLASSDEFINITIONKEY", @"CLASSDEFINITION"));
            SetDefaultValues();
        } //InterfaceBase()

        /// <summary>
        /// This constructor is used when the object is deserialized.  
        /// </summary>
        public InterfaceBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            m_sTableName = @"INTERFACE";
            KeyColumns.Add(new DBRef(m_sTableName, @"INTERFACEKEY"));
            ParentLinkages.Add(new DBParentLinkage(@"CLASSDEFINITIONKEY", @"CLASSDEFINITIONKEY", @"CLASSDEFINITION"));
            SetDefaultValues();
        } //InterfaceBase(SerializationInfo, StreamingContext)

/// <summary>The field Class Definition Key in the Interface table.</summary>		
        /// <returns>IClassDefinition - Property </returns>				
        public virtual IClassDefinition ClassDefinitionKey
        {
            get 
            { 
                if (CanAutoLoad("CLASSDEFINITIONKEY")) LoadByKey();
                IComponent componentRef = null;
                // Avoid invalid parent-child link for null-recs 
                if (_interfaceBaseData.CLASSDEFINITIONKEY == NullDefault.IntDefault)
                {
                    _interfaceBaseData.CLASSDEFINITIONKEY = 1;
                    _interfaceBaseData.SetNotNull("CLASSDEFINITIONKEY");
                }
                Result oResult = GetChild("Welririx.MetaData.Implementation.ClassDefinition", "ClassDefinitionKey", ref componentRef, true);
                if (oResult[0].Code == (long)ResultStatus.Created)
                {
                    // Child not loaded
                    ((IClassDefinitionBase) (IClassDefinition) componentRef).ClassDefinitionKey = _interfaceBaseData.CLASSDEFINITIONKEY;
                }
                else if (componentRef != null)
                {
                    // Child is loaded, but the key may be stale.
                    _interfaceBaseData.CLASSDEFINITIONKEY = ((IClassDefinitionBase) (IClassDefinition) componentRef).ClassDefinitionKey;
                    InternalOnPropertyChanged("CLASSDEFINITIONKEY", _interfaceBaseData.CLASSDEFINITIONKEY);
                }
                
                return (IClassDefinition) componentRef; 
            }			
            set 
            { 
                if (CanAutoLoad("CLASSDEFINITIONKEY")) LoadByKey();
                bool bChanged = false;
                if ((value == null && _interfaceBaseData.CLASSDEFINITIONKEY != NullDefault.IntDefault) ||
                    (value != null && _interfaceBaseData.CLASSDEFINITIONKEY != ((IClassDefinitionBase) value).ClassDefinitionKey)  )
                {
                _interfaceBaseData.SetDirty("CLASSDEFINITIONKEY");
                    bChanged = true;
                }
                if ((value == null) || (((IClassDefinitionBase) value).ClassDefinitionKey == 0))
                {
                    RemoveChild("Welririx.MetaData.Implementation.ClassDefinition", "ClassDefinitionKey");
                    _interfaceBaseData.CLASSDEFINITIONKEY = 1;
                }
                else
                {
                    SetChild("Welririx.MetaData.Implementation.ClassDefinition", "ClassDefinitionKey", (IComponent) value);
                    _interfaceBaseData.CLASSDEFINITIONKEY = ((IClassDefinitionBase) value).ClassDefinitionKey;
                }
                _interfaceBaseData.SetNotNull("CLASSDEFINITIONKEY");
                if (bChanged)
                {
                InternalOnPropertyChanged("CLASSDEFINITIONKEY",_interfaceBaseData.CLASSDEFINITIONKEY );
                }
            } 
        }
        
/// <summary>The field On which collection to place the object the UI object.</summary>		
        /// <returns>string - Property </returns>				
        public virtual string CollectionName
        {
            get 
            { 
                if (CanAutoLoad("COLLECTIONNAME")) LoadByKey();
                return _interfaceBaseData.COLLECTIONNAME; 
            }			
            set 
            { 
                if (CanAutoLoad("COLLECTIONNAME")) LoadByKey();
                bool bChanged = false;
                if (_interfaceBaseData.COLLECTIONNAME != value ) 
                {
                _interfaceBaseData.SetDirty("COLLECTIONNAME");
                    bChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _interfaceBaseData.SetNull("COLLECTIONNAME");
                    _interfaceBaseData.COLLECTIONNAME = NullDefault.StringDefault;
                }
                else
                {
                    _interfaceBaseData.SetNotNull("COLLECTIONNAME");
                    _interfaceBaseData.COLLECTIONNAME = value;
                }
                if (bChanged)
                {
                InternalOnPropertyChanged("COLLECTIONNAME",_interfaceBaseData.COLLECTIONNAME );
                }
            } 
        }
        
/// <summary>The field The unique key.</summary>		
        /// <returns>integer - Property </returns>				
        public virtual int InterfaceKey
        {
            get 
            { return  _interfaceBaseData.INTERFACEKEY; }			
            set 
            { 
                bool bChanged = false;
                bool bKeyChanged = false;
                if (_interfaceBaseData.INTERFACEKEY != value ) 
                {
                _interfaceBaseData.SetDirty("INTERFACEKEY");
                    bKeyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    bChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _interfaceBaseData.SetNull("INTERFACEKEY");
                    _interfaceBaseData.INTERFACEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _interfaceBaseData.SetNotNull("INTERFACEKEY");
                    _interfaceBaseData.INTERFACEKEY = value;
                }
                if (bChanged)
                {
                    NotifyParent();
                }
                if (bKeyChanged)
                {
                InternalOnPropertyChanged("INTERFACEKEY",_interfaceBaseData.INTERFACEKEY );
                }
            } 
        }
        
/// <summary>The field What to name the object.</summary>		
        /// <returns>string - Property </returns>				
        public virtual string Name
        {
            get 
            { 
                if (CanAutoLoad("NAME")) LoadByKey();
                return _interfaceBaseData.NAME; 
            }			
            set 
            { 
                if (CanAutoLoad("NAME")) LoadByKey();
                bool bChanged = false;
                if (_interfaceBaseData.NAME != value ) 
                {
                _interfaceBaseData.SetDirty("NAME");
                    bChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _interfaceBaseData.SetNull("NAME");
                    _interfaceBaseData.NAME = NullDefault.StringDefault;
                }
                else
                {
                    _interfaceBaseData.SetNotNull("NAME");
                    _interfaceBaseData.NAME = value;
                }
                if (bChanged)
                {
                InternalOnPropertyChanged("NAME",_interfaceBaseData.NAME );
                }
            } 
        }
        
        public override string SystemLicense
        {
            get { return @""; }
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _interfaceBaseData; }
        }

        /// <summary>
        /// This method is used to verify whether all Required elements and children have been entered
        /// </summary>
        protected override Result CheckAllRequired()
        {
            Result retResult = Welririx.Core.Result.Success;
            Result localResult = Welririx.Core.Result.Success;
            retResult = base.CheckAllRequired();
            if (ClassDefinitionKey != null)
                localResult = ((IComponent) ClassDefinitionKey).CheckRequiredIDs();
            if ((((IComponent) ClassDefinitionKey).IsNullRec || IsNull("CLASSDEFINITIONKEY")) || !localResult.IsSuccess)
            {
                retResult = retResult.Add(localResult);
                retResult = retResult.Add(new Result(529382192316989L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ClassDefinitionKey", "Interface")));
            }
            if ((IsNull("INTERFACEKEY")) &&
                (((IComponent) this).ComponentStatus != ComponentProcessStatus.Delete))
            {
                retResult = retResult.Add(new Result(529382192316990L, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "InterfaceKey", "Interface")));
            }
            return retResult;
        } //CheckAllRequired()

        protected override Result CheckChildrenInDatabase()
        {
            Result retResult = Welririx.Core.Result.Success;
            Result localResult = Welririx.Core.Result.Success;
            retResult = base.CheckChildrenInDatabase();
            if (ClassDefinitionKey != null)
            {
                localResult = ((IComponent) ClassDefinitionKey).CheckInDatabase();
                if (!localResult.IsSuccess)
                {
                    retResult = retResult.Add(new Result(529382192316991L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ClassDefinitionKey")));
                    retResult = retResult.Add(localResult);
                }
                else if (IsDirty("CLASSDEFINITIONKEY") && !((IComponent) ClassDefinitionKey).IsEffective && ((IReadOnlyComponent) ClassDefinitionKey).IsLoaded)
                {
                    retResult = retResult.Add(new Result((long)ResultStatus.ComponentNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ClassDefinitionKey")));
                }
                else
                {
                    this.ClassDefinitionKey = this.ClassDefinitionKey;
                }
            } 
            return retResult;
        } //CheckChildrenInDatabase()

        /// <summary>
        /// This method is used by the data component to read the data contents 
        /// from  outside of the component.
        /// </summary>
        /// <returns>object - System.Object </returns>						
        public override object GetDataValue(string name)
        {
            object val = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    val = _interfaceBaseData.ADDBY;
                    break;
                }
                case "ADDDTTM":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    val = _interfaceBaseData.ADDDTTM;
                    break;
                }
                case "CLASSDEFINITIONKEY":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    val = _interfaceBaseData.CLASSDEFINITIONKEY;
                    break;
                }
                case "COLLECTIONNAME":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    val = _interfaceBaseData.COLLECTIONNAME;
                    break;
                }
                case "INTERFACEKEY":
                {
                    val = _interfaceBaseData.INTERFACEKEY;
                    break;
                }
                case "MODBY":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    val = _interfaceBaseData.MODBY;
                    break;
                }
                case "MODDTTM":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    val = _interfaceBaseData.MODDTTM;
                    break;
                }
                case "NAME":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    val = _interfaceBaseData.NAME;
                    break;
                }
                default:
                {
                    val = base.GetDataValue(name);
                    break;
                }
            }
            return val;
        }



        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            CRelation oRelation;
            Result oResult = Result.Success;
            if (!oFKRelationships.ContainsKey("FK_CLASSDEFINITION1"))
            {
                oRelation = new CRelation();
                oRelation.Name = "FK_CLASSDEFINITION";
                oRelation.FromProdFamAndTable = "MetaData.Implementation.INTERFACE";
                oRelation.FromKey = "CLASSDEFINITIONKEY";
                oRelation.ToProdFamAndTable = "MetaData.Implementation.CLASSDEFINITION";
                oRelation.ToKey = "CLASSDEFINITIONKEY";
                oRelation.CommonID = "ClassDefinition";
                oFKRelationships.Add("FK_CLASSDEFINITION1", oRelation);
            }
            return oResult;
        }



        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;
            SchemaColumn oCol;
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = @"INTERFACE";
                        oTable.Owner = @"MetaData_Implementation";
                        oTable.CommonID = @"Interface";
                        oTable.ProductFamily = @"MetaData.Implementation";
                        oTable.HasNullRec = true;
                        oTable.Moniker = @"Welririx.MetaData.Implementation.Interface";
                        oTable.TableType = Welririx.Core.Data.TableType.Standard;
                        oCol = new SchemaColumn();
                        oCol.Name = @"ADDBY";
                        oCol.CommonID = @"AddedBy";
                        oCol.DataType = @"V";
                        oCol.ParentObject = oTable;
                        oCol.Length = 30;
                        oCol.UseSearchOrder = 0;
                        oCol.ShowSearchOrder = 0;
                        oCol.DefaultValue = @"";
                        oCol.HasCheckConstraint = false;
                        oTable.Columns.Add(@"ADDBY", oCol);
                        oCol = new SchemaColumn();
                        oCol.Name = @"ADDDTTM";
                        oCol.CommonID = @"AddedDateTime";
                        oCol.DataType = @"T";
                        oCol.ParentObject = oTable;
                        oCol.Length = 0;
                        oCol.UseSearchOrder = 0;
                        oCol.ShowSearchOrder = 0;
                        oCol.DefaultValue = @"GETDATE()";
                        oCol.HasCheckConstraint = false;
                        oTable.Columns.Add(@"ADDDTTM", oCol);
                        oCol = new SchemaColumn();
                        oCol.Name = @"CLASSDEFINITIONKEY";
                        oCol.CommonID = @"ClassDefinitionKey";
                        oCol.DataType = @"I";
                        oCol.ParentObject = oTable;
                        oCol.Length = 0;
                        oCol.UseSearchOrder = 0;
                        oCol.ShowSearchOrder = 0;
                        oCol.DefaultValue = @"1";
                        oCol.HasCheckConstraint = false;
                        oCol.FKey = @"MetaData.Implementation.CLASSDEFINITION";
                        oCol.FKeyAsCommonID = @"MetaData.Implementation.ClassDefinition";
                        oCol.FKeyColName = @"CLASSDEFINITIONKEY";
                        oTable.Columns.Add(@"CLASSDEFINITIONKEY", oCol);
                        oCol = new SchemaColumn();
                        oCol.Name = @"COLLECTIONNAME";
                        oCol.CommonID = @"CollectionName";
                        oCol.DataType = @"N";
                        oCol.ParentObject = oTable;
                        oCol.Length = 0;
                        oCol.UseSearchOrder = 0;
                        oCol.ShowSearchOrder = 0;
                        oCol.DefaultValue = @" ";
                        oCol.HasCheckConstraint = false;
                        oTable.Columns.Add(@"COLLECTIONNAME", oCol);
                        oCol = new SchemaColumn();
                        oCol.Name = @"INTERFACEKEY";
                        oCol.CommonID = @"InterfaceKey";
                        oCol.DataType = @"I";
                        oCol.ParentObject = oTable;
                        oCol.Length = 0;
                        oCol.UseSearchOrder = 0;
                        oCol.ShowSearchOrder = 0;
                        oCol.DefaultValue = @"1";
                        oCol.HasCheckConstraint = false;
                        oCol.Key = @"PRIMARY";
                        oCol.RefTable = @"ZEQ_INTERFACE";
                        oTable.PrimaryKeyColl.Add(@"INTERFACEKEY");
                        oTable.Columns.Add(@"INTERFACEKEY", oCol);
                        oCol = new SchemaColumn();
                        oCol.Name = @"MODBY";
                        oCol.CommonID = @"LastModifiedBy";
                        oCol.DataType = @"V";
                        oCol.ParentObject = oTable;
                        oCol.Length = 30;
                        oCol.UseSearchOrder = 0;
                        oCol.ShowSearchOrder = 0;
                        oCol.DefaultValue = @"";
                        oCol.HasCheckConstraint = false;
                        oTable.Columns.Add(@"MODBY", oCol);
                        oCol = new SchemaColumn();
                        oCol.Name = @"MODDTTM";
                        oCol.CommonID = @"LastModifiedDateTime";
                        oCol.DataType = @"T";
                        oCol.ParentObject = oTable;
                        oCol.Length = 0;
                        oCol.UseSearchOrder = 0;
                        oCol.ShowSearchOrder = 0;
                        oCol.DefaultValue = @"";
                        oCol.HasCheckConstraint = false;
                        oTable.Columns.Add(@"MODDTTM", oCol);
                        oCol = new SchemaColumn();
                        oCol.Name = @"NAME";
                        oCol.CommonID = @"Name";
                        oCol.DataType = @"N";
                        oCol.ParentObject = oTable;
                        oCol.Length = 0;
                        oCol.UseSearchOrder = 0;
                        oCol.ShowSearchOrder = 0;
                        oCol.DefaultValue = @" ";
                        oCol.HasCheckConstraint = false;
                        oTable.Columns.Add(@"NAME", oCol);
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return oResult;
        }

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            string sTableName = null;
            return sTableName;
        }



        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;
            oTable = null;
            oResult = GetSchemaTable(out oTable);
            if (oResult.IsSuccess)
            {
                oResult = AppendParentClassColumnsToSchema(ref oTable);
            }
            return oResult;
        }

        /// <summary>
        /// This method is used by the data component to set the data contents 
        /// from  outside of the component.
        /// </summary>
        /// <returns>Result - Result</returns>						
        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.String)
                    {
                        if ((System.String) value != _interfaceBaseData.ADDBY) 
                        {
                            _interfaceBaseData.SetDirty("ADDBY");
                            _interfaceBaseData.ADDBY = (System.String) value;
                        InternalOnPropertyChanged("ADDBY", _interfaceBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _interfaceBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _interfaceBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                }
                case "ADDDTTM":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime) value != _interfaceBaseData.ADDDTTM) 
                        {
                            _interfaceBaseData.SetDirty("ADDDTTM");
                            _interfaceBaseData.ADDDTTM = (System.DateTime) value;
                        InternalOnPropertyChanged("ADDDTTM", _interfaceBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _interfaceBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _interfaceBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                }
                case "CLASSDEFINITIONKEY":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.Int32)
                    {
                        if ((System.Int32) value != _interfaceBaseData.CLASSDEFINITIONKEY) 
                        {
                            _interfaceBaseData.SetDirty("CLASSDEFINITIONKEY");
                            _interfaceBaseData.CLASSDEFINITIONKEY = (System.Int32) value;
                        InternalOnPropertyChanged("CLASSDEFINITIONKEY", _interfaceBaseData.CLASSDEFINITIONKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _interfaceBaseData.SetNull("CLASSDEFINITIONKEY");
                        }
                        else
                        {
                            _interfaceBaseData.SetNotNull("CLASSDEFINITIONKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                }
                case "COLLECTIONNAME":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.String)
                    {
                        if ((System.String) value != _interfaceBaseData.COLLECTIONNAME) 
                        {
                            _interfaceBaseData.SetDirty("COLLECTIONNAME");
                            _interfaceBaseData.COLLECTIONNAME = (System.String) value;
                        InternalOnPropertyChanged("COLLECTIONNAME", _interfaceBaseData.COLLECTIONNAME);
                        }
                        if (IsEmptyValue(value))
                        {
                            _interfaceBaseData.SetNull("COLLECTIONNAME");
                        }
                        else
                        {
                            _interfaceBaseData.SetNotNull("COLLECTIONNAME");
                        }
                    }
                    else
                    {
                        oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                }
                case "INTERFACEKEY":
                {
                    if (value is System.Int32)
                    {
                        if ((System.Int32) value != _interfaceBaseData.INTERFACEKEY) 
                        {
                            _interfaceBaseData.SetDirty("INTERFACEKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _interfaceBaseData.INTERFACEKEY = (System.Int32) value;
                            NotifyParent();
                        InternalOnPropertyChanged("INTERFACEKEY", _interfaceBaseData.INTERFACEKEY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _interfaceBaseData.SetNull("INTERFACEKEY");
                        }
                        else
                        {
                            _interfaceBaseData.SetNotNull("INTERFACEKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                }
                case "MODBY":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.String)
                    {
                        if ((System.String) value != _interfaceBaseData.MODBY) 
                        {
                            _interfaceBaseData.SetDirty("MODBY");
                            _interfaceBaseData.MODBY = (System.String) value;
                        InternalOnPropertyChanged("MODBY", _interfaceBaseData.MODBY);
                        }
                        if (IsEmptyValue(value))
                        {
                            _interfaceBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _interfaceBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                }
                case "MODDTTM":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime) value != _interfaceBaseData.MODDTTM) 
                        {
                            _interfaceBaseData.SetDirty("MODDTTM");
                            _interfaceBaseData.MODDTTM = (System.DateTime) value;
                        InternalOnPropertyChanged("MODDTTM", _interfaceBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value))
                        {
                            _interfaceBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _interfaceBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                }
                case "NAME":
                {
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.String)
                    {
                        if ((System.String) value != _interfaceBaseData.NAME) 
                        {
                            _interfaceBaseData.SetDirty("NAME");
                            _interfaceBaseData.NAME = (System.String) value;
                        InternalOnPropertyChanged("NAME", _interfaceBaseData.NAME);
                        }
                        if (IsEmptyValue(value))
                        {
                            _interfaceBaseData.SetNull("NAME");
                        }
                        else
                        {
                            _interfaceBaseData.SetNotNull("NAME");
                        }
                    }
                    else
                    {
                        oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                }
                default:
                {
                    oResult = base.SetDataValue(name, value);
                    break;
                }
            }
            return oResult;
        }

        public override void SetDefaultValues()
        {
            _interfaceBaseData.ADDBY = NullDefault.StringDefault;
            _interfaceBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _interfaceBaseData.CLASSDEFINITIONKEY = NullDefault.IntDefault;
            _interfaceBaseData.COLLECTIONNAME = " ";
            _interfaceBaseData.INTERFACEKEY = 1;
            _interfaceBaseData.MODBY = NullDefault.StringDefault;
            _interfaceBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _interfaceBaseData.NAME = " ";
            base.SetDefaultValues();
        }
        [Serializable,
        GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class InterfaceBaseData : ComponentData<InterfaceBaseData>
        {
            public System.String ADDBY;
            public System.DateTime ADDDTTM;
            public System.Int32 CLASSDEFINITIONKEY;
            public System.String COLLECTIONNAME;
            public System.Int32 INTERFACEKEY;
            public System.String MODBY;
            public System.DateTime MODDTTM;
            public System.String NAME;
            public InterfaceBaseData() : base(8)
            {
            }
            public override int GetColumnIndex(string name)
            {
                int index = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                    {
                        index = 0;
                        break;
                    }
                    case "ADDDTTM":
                    {
                        index = 1;
                        break;
                    }
                    case "CLASSDEFINITIONKEY":
                    {
                        index = 2;
                        break;
                    }
                    case "COLLECTIONNAME":
                    {
                        index = 3;
                        break;
                    }
                    case "INTERFACEKEY":
                    {
                        index = 4;
                        break;
                    }
                    case "MODBY":
                    {
                        index = 5;
                        break;
                    }
                    case "MODDTTM":
                    {
                        index = 6;
                        break;
                    }
                    case "NAME":
                    {
                        index = 7;
                        break;
                    }
                }
                return index;
            }
            protected override void Copy(InterfaceBaseData from, InterfaceBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CLASSDEFINITIONKEY = from.CLASSDEFINITIONKEY;
                to.COLLECTIONNAME = from.COLLECTIONNAME;
                to.INTERFACEKEY = from.INTERFACEKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.NAME = from.NAME;
            }
        }
    } //InterfaceBase
}//MetaData.Implementation
