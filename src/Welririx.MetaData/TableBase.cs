using System;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Reporting;

namespace Welririx.MetaData
{
    /// <summary>
    /// <para>Represents a Table.</para>
    /// <para>Title: Table</para>
    /// <para>Description: Details about a database table.</para>
    /// <para>Remarks: None</para>
    /// </summary>
    [GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class TableBase : Welririx.Core.Business.Component, ITableBase
    {

        #region Fields And Constructors
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();
        private TableBaseData _tableBaseData = new TableBaseData();

        /// <summary>
        /// Constructor
        /// </summary>
        public TableBase()
        {
            this.m_sTableName = "DBTABLE";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "TABLEKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "COMMONID"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PRODFAMILYKEY"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("PRODFAMILYKEY", "PRODFAMILYKEY", "PRODUCTFAMILY" ));
            this.SetDefaultValues();
        }

        /// <summary>
        /// Serializable constructor
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public TableBase(System.Runtime.Serialization.SerializationInfo info, 
            System.Runtime.Serialization.StreamingContext context):base(info, context)
        {
            this.m_sTableName = "DBTABLE";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "TABLEKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "COMMONID"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "PRODFAMILYKEY"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("PRODFAMILYKEY", "PRODFAMILYKEY", "PRODUCTFAMILY" ));
            this.SetDefaultValues();
        }

        /// <summary>
        /// Underlying data store
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Masked)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get
            {
                return _tableBaseData;
            }
        }

        #endregion // Fields And Constructors

        #region Children

        /// <summary>
        /// Gets the Check Constraints
        /// </summary>
        public virtual Welririx.MetaData.ICheckConstraintCollection CheckConstraints
        {
            get
            {
                Welririx.Core.Business.IComponent oComponent;
                Welririx.Core.Result r = base.GetChild("Welririx.MetaData.CheckConstraintCollection", "CheckConstraints", out oComponent);
                if (r[0].Code == (long)ResultStatus.Created)
                {
                    ((Welririx.MetaData.ICheckConstraintCollectionBase)((Welririx.MetaData.ICheckConstraintCollection)oComponent)).Table=this._tableBaseData.TABLEKEY;
                }
                return (Welririx.MetaData.ICheckConstraintCollection)oComponent;
             }
         }
    
        /// <summary>
        /// Gets the Columns
        /// </summary>
        public virtual Welririx.MetaData.IColumnCollection Columns
        {
            get
            {
                Welririx.Core.Business.IComponent oComponent;
                Welririx.Core.Result r = base.GetChild("Welririx.MetaData.ColumnCollection", "Columns", out oComponent);
                if (r[0].Code == (long)ResultStatus.Created)
                {
                    ((Welririx.MetaData.IColumnCollectionBase)((Welririx.MetaData.IColumnCollection)oComponent)).Table=this._tableBaseData.TABLEKEY;
                }
                return (Welririx.MetaData.IColumnCollection)oComponent;
             }
         }
    
        /// <summary>
        /// Gets the Constraints
        /// </summary>
        public virtual Welririx.MetaData.IConstraintCollection Constraints
        {
            get
            {
                Welririx.Core.Business.IComponent oComponent;
                Welririx.Core.Result r = base.GetChild("Welririx.MetaData.ConstraintCollection", "Constraints", out oComponent);
                if (r[0].Code == (long)ResultStatus.Created)
                {
                    ((Welririx.MetaData.IConstraintCollectionBase)((Welririx.MetaData.IConstraintCollection)oComponent)).Table=this._tableBaseData.TABLEKEY;
                }
                return (Welririx.MetaData.IConstraintCollection)oComponent;
             }
         }
    
        /// <summary>
        /// Gets the Indices
        /// </summary>
        public virtual Welririx.MetaData.IIndexCollection Indices
        {
            get
            {
                Welririx.Core.Business.IComponent oComponent;
                Welririx.Core.Result r = base.GetChild("Welririx.MetaData.IndexCollection", "Indices", out oComponent);
                if (r[0].Code == (long)ResultStatus.Created)
                {
                    ((Welririx.MetaData.IIndexCollectionBase)((Welririx.MetaData.IIndexCollection)oComponent)).Table=this._tableBaseData.TABLEKEY;
                }
                return (Welririx.MetaData.IIndexCollection)oComponent;
             }
         }
    
        /// <summary>
        /// Gets the Report
        /// </summary>
        public virtual Welririx.Core.Reporting.IAdhocReportCollection ReportTable
        {
            get
            {
                Welririx.Core.Business.IComponent oComponent;
                Welririx.Core.Result r = base.GetChild("Welririx.Core.Reporting.AdhocReportCollection", "ReportTable", out oComponent);
                if (r[0].Code == (long)ResultStatus.Created)
                {
                    ((Welririx.Core.Reporting.IAdhocReportCollectionBase)((Welririx.Core.Reporting.IAdhocReportCollection)oComponent)).ReportTable=this._tableBaseData.TABLEKEY;
                }
                return (Welririx.Core.Reporting.IAdhocReportCollection)oComponent;
             }
         }
    

        #endregion // Children
        #region Properties

        /// <summary>
        /// Gets or sets CommonID
        /// </summary>
        public virtual System.String CommonID
        {
            get 
            {
                if (CanAutoLoad("COMMONID")) { LoadByKey(); }
                return this._tableBaseData.COMMONID; 
            }
            set 
            {
                if (CanAutoLoad("COMMONID")) { LoadByKey(); }
                bool bNotify = false;
                if (this._tableBaseData.COMMONID != value) 
                { 
                    this._tableBaseData.SetDirty("COMMONID"); 
                    bNotify = true;
                    IsValid = false;
                    if (Welririx.Core.Business.Component.IsEmptyValue(value)) { Key = Welririx.Core.Business.NullDefault.IntDefault; } 
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
                { 
                    this._tableBaseData.SetNull("COMMONID"); 
                    this._tableBaseData.COMMONID = Welririx.Core.Business.NullDefault.StringDefault; 
                }
                else 
                { 
                    this._tableBaseData.SetNotNull("COMMONID"); 
                    this._tableBaseData.COMMONID = value; 
                }
                if (bNotify) { base.InternalOnPropertyChanged("COMMONID",  this._tableBaseData.COMMONID); }
            }
        }
    

        /// <summary>
        /// Gets or sets Description
        /// </summary>
        public virtual System.String Description
        {
            get 
            {
                if (CanAutoLoad("TABLEDESC")) { LoadByKey(); }
                return this._tableBaseData.TABLEDESC; 
            }
            set 
            {
                if (CanAutoLoad("TABLEDESC")) { LoadByKey(); }
                bool bNotify = false;
                if (this._tableBaseData.TABLEDESC != value) 
                { 
                    this._tableBaseData.SetDirty("TABLEDESC"); 
                    bNotify = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
                { 
                    this._tableBaseData.SetNull("TABLEDESC"); 
                    this._tableBaseData.TABLEDESC = Welririx.Core.Business.NullDefault.StringDefault; 
                }
                else 
                { 
                    this._tableBaseData.SetNotNull("TABLEDESC"); 
                    this._tableBaseData.TABLEDESC = value; 
                }
                if (bNotify) { base.InternalOnPropertyChanged("TABLEDESC",  this._tableBaseData.TABLEDESC); }
            }
        }
    

        /// <summary>
        /// Gets or sets HasANullRec
        /// </summary>
        public virtual System.Boolean HasANullRec
        {
            get 
            {
                if (CanAutoLoad("NULLRECFLAG")) { LoadByKey(); }
                return this._tableBaseData.NULLRECFLAG == "Y"; 
            }
            set 
            {
                if (CanAutoLoad("NULLRECFLAG")) { LoadByKey(); }
                bool bNotify = false;
                if (this._tableBaseData.NULLRECFLAG != (value ? "Y" : "N")) 
                { 
                    this._tableBaseData.SetDirty("NULLRECFLAG"); 
                    bNotify = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
                { 
                    this._tableBaseData.SetNull("NULLRECFLAG"); 
                    this._tableBaseData.NULLRECFLAG = "N"; 
                }
                else 
                { 
                    this._tableBaseData.SetNotNull("NULLRECFLAG"); 
                    this._tableBaseData.NULLRECFLAG = value ? "Y" : "N"; 
                }
                if (bNotify) { base.InternalOnPropertyChanged("NULLRECFLAG",  this._tableBaseData.NULLRECFLAG); }
            }
        }
    

        /// <summary>
        /// Gets or sets Key
        /// </summary>
        public virtual System.Int32 Key
        {
            get 
            {
                return this._tableBaseData.TABLEKEY; 
            }
            set 
            {
                bool bNotifyParent = false;
                bool bNotify = false;
                if (this._tableBaseData.TABLEKEY != value) 
                { 
                    this._tableBaseData.SetDirty("TABLEKEY"); 
                    bNotify = true;
                    IsValid = false;
                    IsLoaded = false;
                    bNotifyParent = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
                { 
                    this._tableBaseData.SetNull("TABLEKEY"); 
                    this._tableBaseData.TABLEKEY = Welririx.Core.Business.NullDefault.IntDefault; 
                }
                else 
                { 
                    this._tableBaseData.SetNotNull("TABLEKEY"); 
                    this._tableBaseData.TABLEKEY = value; 
                }
                if (bNotifyParent) { base.NotifyParent();}
                if (bNotify) { base.InternalOnPropertyChanged("TABLEKEY",  this._tableBaseData.TABLEKEY); }
            }
        }
    

        /// <summary>
        /// Gets or sets LatestChangeDate
        /// </summary>
        public virtual System.DateTime LatestChangeDate
        {
            get 
            {
                if (CanAutoLoad("LATESTCHANGEDTTM")) { LoadByKey(); }
                return this._tableBaseData.LATESTCHANGEDTTM; 
            }
            set 
            {
                if (CanAutoLoad("LATESTCHANGEDTTM")) { LoadByKey(); }
                bool bNotify = false;
                if (this._tableBaseData.LATESTCHANGEDTTM != value) 
                { 
                    this._tableBaseData.SetDirty("LATESTCHANGEDTTM"); 
                    bNotify = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
                { 
                    this._tableBaseData.SetNull("LATESTCHANGEDTTM"); 
                    this._tableBaseData.LATESTCHANGEDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault; 
                }
                else 
                { 
                    this._tableBaseData.SetNotNull("LATESTCHANGEDTTM"); 
                    this._tableBaseData.LATESTCHANGEDTTM = value; 
                }
                if (bNotify) { base.InternalOnPropertyChanged("LATESTCHANGEDTTM",  this._tableBaseData.LATESTCHANGEDTTM); }
            }
        }
    

        /// <summary>
        /// Gets or sets Name
        /// </summary>
        public virtual System.String Name
        {
            get 
            {
                if (CanAutoLoad("NAME")) { LoadByKey(); }
                return this._tableBaseData.NAME; 
            }
            set 
            {
                if (CanAutoLoad("NAME")) { LoadByKey(); }
                bool bNotify = false;
                if (this._tableBaseData.NAME != value) 
                { 
                    this._tableBaseData.SetDirty("NAME"); 
                    bNotify = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
                { 
                    this._tableBaseData.SetNull("NAME"); 
                    this._tableBaseData.NAME = Welririx.Core.Business.NullDefault.StringDefault; 
                }
                else 
                { 
                    this._tableBaseData.SetNotNull("NAME"); 
                    this._tableBaseData.NAME = value; 
                }
                if (bNotify) { base.InternalOnPropertyChanged("NAME",  this._tableBaseData.NAME); }
            }
        }
    

        /// <summary>
        /// Gets or sets OldV7Table
        /// </summary>
        public virtual System.Int32 OldV7Table
        {
            get 
            {
                if (CanAutoLoad("OLDKEY")) { LoadByKey(); }
                return this._tableBaseData.OLDKEY; 
            }
            set 
            {
                if (CanAutoLoad("OLDKEY")) { LoadByKey(); }
                bool bNotify = false;
                if (this._tableBaseData.OLDKEY != value) 
                { 
                    this._tableBaseData.SetDirty("OLDKEY"); 
                    bNotify = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
                { 
                    this._tableBaseData.SetNull("OLDKEY"); 
                    this._tableBaseData.OLDKEY = Welririx.Core.Business.NullDefault.IntDefault; 
                }
                else 
                { 
                    this._tableBaseData.SetNotNull("OLDKEY"); 
                    this._tableBaseData.OLDKEY = value; 
                }
                if (bNotify) { base.InternalOnPropertyChanged("OLDKEY",  this._tableBaseData.OLDKEY); }
            }
        }
    

        /// <summary>
        /// Gets or sets ProductFamily
        /// </summary>
        public virtual Welririx.MetaData.IProductFamily ProductFamily
        {
            get 
            {
                if (CanAutoLoad("PRODFAMILYKEY")) { LoadByKey(); }
                Result r = null;
                Welririx.Core.Business.IComponent oComponent = null;
                if (this._tableBaseData.PRODFAMILYKEY == Welririx.Core.Business.NullDefault.IntDefault)
                {
                     this._tableBaseData.PRODFAMILYKEY = 1;
                     this._tableBaseData.SetNotNull("PRODFAMILYKEY");
                }
                r = base.GetChild("Welririx.MetaData.ProductFamily", "ProductFamily", ref oComponent, true);
                if (r[0].Code == (long)ResultStatus.Created)
                {
                     ((Welririx.MetaData.IProductFamilyBase)((Welririx.MetaData.IProductFamily)oComponent)).ProductFamilyKey=this._tableBaseData.PRODFAMILYKEY;
                }
                else if (oComponent != null)
                {
                     this._tableBaseData.PRODFAMILYKEY = ((Welririx.MetaData.IProductFamilyBase)((Welririx.MetaData.IProductFamily)oComponent)).ProductFamilyKey;
                     base.InternalOnPropertyChanged("PRODFAMILYKEY",  this._tableBaseData.PRODFAMILYKEY);
                }
                return (Welririx.MetaData.IProductFamily)oComponent;
            }
            set 
            {
                if (CanAutoLoad("PRODFAMILYKEY")) { LoadByKey(); }
                bool bNotify = false;
                if ((value == null && this._tableBaseData.PRODFAMILYKEY != Welririx.Core.Business.NullDefault.IntDefault) || (value != null && this._tableBaseData.PRODFAMILYKEY != ((Welririx.MetaData.IProductFamilyBase)value).ProductFamilyKey)) 
                { 
                    this._tableBaseData.SetDirty("PRODFAMILYKEY"); 
                    bNotify = true;
                    IsValid = false;
                    if (Welririx.Core.Business.Component.IsEmptyValue(value)) { Key = Welririx.Core.Business.NullDefault.IntDefault; } 
                }
                if (value == null || ((Welririx.MetaData.IProductFamilyBase)value).ProductFamilyKey == 0)
                {
                     base.RemoveChild("Welririx.MetaData.ProductFamily", "ProductFamily");
                     this._tableBaseData.PRODFAMILYKEY = 1;
                }
                else
                {
                     base.SetChild("Welririx.MetaData.ProductFamily", "ProductFamily", (Welririx.Core.Business.IComponent)value);
                     this._tableBaseData.PRODFAMILYKEY = ((Welririx.MetaData.IProductFamilyBase)value).ProductFamilyKey;
                }
                this._tableBaseData.SetNotNull("PRODFAMILYKEY");
                if (bNotify) { base.InternalOnPropertyChanged("PRODFAMILYKEY",  this._tableBaseData.PRODFAMILYKEY); }
            }
        }
    

        /// <summary>
        /// Gets or sets Remark
        /// </summary>
        public virtual System.String Remark
        {
            get 
            {
                if (CanAutoLoad("REMARKS")) { LoadByKey(); }
                return this._tableBaseData.REMARKS; 
            }
            set 
            {
                if (CanAutoLoad("REMARKS")) { LoadByKey(); }
                bool bNotify = false;
                if (this._tableBaseData.REMARKS != value) 
                { 
                    this._tableBaseData.SetDirty("REMARKS"); 
                    bNotify = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
                { 
                    this._tableBaseData.SetNull("REMARKS"); 
                    this._tableBaseData.REMARKS = Welririx.Core.Business.NullDefault.StringDefault; 
                }
                else 
                { 
                    this._tableBaseData.SetNotNull("REMARKS"); 
                    this._tableBaseData.REMARKS = value; 
                }
                if (bNotify) { base.InternalOnPropertyChanged("REMARKS",  this._tableBaseData.REMARKS); }
            }
        }
    

        /// <summary>
        /// Gets or sets RequiresLicense
        /// </summary>
        public virtual System.Boolean RequiresLicense
        {
            get 
            {
                if (CanAutoLoad("LICENSED")) { LoadByKey(); }
                return this._tableBaseData.LICENSED == "Y"; 
            }
            set 
            {
                if (CanAutoLoad("LICENSED")) { LoadByKey(); }
                bool bNotify = false;
                if (this._tableBaseData.LICENSED != (value ? "Y" : "N")) 
                { 
                    this._tableBaseData.SetDirty("LICENSED"); 
                    bNotify = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
                { 
                    this._tableBaseData.SetNull("LICENSED"); 
                    this._tableBaseData.LICENSED = "N"; 
                }
                else 
                { 
                    this._tableBaseData.SetNotNull("LICENSED"); 
                    this._tableBaseData.LICENSED = value ? "Y" : "N"; 
                }
                if (bNotify) { base.InternalOnPropertyChanged("LICENSED",  this._tableBaseData.LICENSED); }
            }
        }
    

        /// <summary>
        /// Gets or sets SynchronizeDate
        /// </summary>
        public virtual System.DateTime SynchronizeDate
        {
            get 
            {
                if (CanAutoLoad("SYNCHRONIZEDDTTM")) { LoadByKey(); }
                return this._tableBaseData.SYNCHRONIZEDDTTM; 
            }
            set 
            {
                if (CanAutoLoad("SYNCHRONIZEDDTTM")) { LoadByKey(); }
                bool bNotify = false;
                if (this._tableBaseData.SYNCHRONIZEDDTTM != value) 
                { 
                    this._tableBaseData.SetDirty("SYNCHRONIZEDDTTM"); 
                    bNotify = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
                { 
                    this._tableBaseData.SetNull("SYNCHRONIZEDDTTM"); 
                    this._tableBaseData.SYNCHRONIZEDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault; 
                }
                else 
                { 
                    this._tableBaseData.SetNotNull("SYNCHRONIZEDDTTM"); 
                    this._tableBaseData.SYNCHRONIZEDDTTM = value; 
                }
                if (bNotify) { base.InternalOnPropertyChanged("SYNCHRONIZEDDTTM",  this._tableBaseData.SYNCHRONIZEDDTTM); }
            }
        }
    

        /// <summary>
        /// Gets or sets SystemLicenseValue
        /// </summary>
        public virtual System.String SystemLicenseValue
        {
            get 
            {
                if (CanAutoLoad("SYSTEMLICENSE")) { LoadByKey(); }
                return this._tableBaseData.SYSTEMLICENSE; 
            }
            set 
            {
                if (CanAutoLoad("SYSTEMLICENSE")) { LoadByKey(); }
                bool bNotify = false;
                if (this._tableBaseData.SYSTEMLICENSE != value) 
                { 
                    this._tableBaseData.SetDirty("SYSTEMLICENSE"); 
                    bNotify = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) 
                { 
                    this._tableBaseData.SetNull("SYSTEMLICENSE"); 
                    this._tableBaseData.SYSTEMLICENSE = Welririx.Core.Business.NullDefault.StringDefault; 
                }
                else 
                { 
                    this._tableBaseData.SetNotNull("SYSTEMLICENSE"); 
                    this._tableBaseData.SYSTEMLICENSE = value; 
                }
                if (bNotify) { base.InternalOnPropertyChanged("SYSTEMLICENSE",  this._tableBaseData.SYSTEMLICENSE); }
            }
        }
    

        /// <summary>
        /// Gets or sets TableStatus
        /// </summary>
        public virtual Welririx.MetaData.MetaDataTableStatus TableStatus
        {
            get 
            {
                if (CanAutoLoad("STATUS")) { LoadByKey(); }
                return (Welririx.MetaData.MetaDataTableStatus) this._tableBaseData.STATUS; 
            }
            set 
            {
                bool bNotify = false;
                if (CanAutoLoad("STATUS")) { LoadByKey(); }
                if (this._tableBaseData.STATUS != (short) value) 
                { 
                    this._tableBaseData.SetDirty("STATUS"); 
                    bNotify = true;
                }
                if (value == 0) 
                { 
                    this._tableBaseData.SetNull("STATUS"); 
                    this._tableBaseData.STATUS = Welririx.Core.Business.NullDefault.ShortDefault; 
                }
                else 
                { 
                    this._tableBaseData.SetNotNull("STATUS"); 
                    this._tableBaseData.STATUS = (short) value; 
                }
                if (bNotify) { base.InternalOnPropertyChanged("STATUS",  this._tableBaseData.STATUS); }
            }
        }
    

        /// <summary>
        /// Gets or sets Type
        /// </summary>
        public virtual Welririx.MetaData.TableType Type
        {
            get 
            {
                if (CanAutoLoad("TABLETYPE")) { LoadByKey(); }
                string s = this._tableBaseData.TABLETYPE;
                if (s.Length == 0)
                    return Welririx.MetaData.TableType.Unknown;
                else return (Welririx.MetaData.TableType)s[0]; 
            }
            set 
            {
                bool bNotify = false;
                if (CanAutoLoad("TABLETYPE")) { LoadByKey(); }
                if (this._tableBaseData.TABLETYPE != ((char)value).ToString()) 
                { 
                    this._tableBaseData.SetDirty("TABLETYPE"); 
                    bNotify = true;
                }
                if (value == Welririx.MetaData.TableType.Unknown) 
                { 
                    this._tableBaseData.SetNull("TABLETYPE"); 
                    this._tableBaseData.TABLETYPE = Welririx.Core.Business.NullDefault.StringDefault; 
                }
                else 
                { 
                    this._tableBaseData.SetNotNull("TABLETYPE"); 
                    this._tableBaseData.TABLETYPE = ((char)value).ToString(); 
                }
                if (bNotify) { base.InternalOnPropertyChanged("TABLETYPE",  this._tableBaseData.TABLETYPE); }
            }
        }
    

        #endregion // Properties

        #region Misc Methods and Functions
        /// <summary>
        /// Ensure that all req'd attributes are set
        /// </summary>
        /// <returns></returns>
         protected override Welririx.Core.Result CheckAllRequired()
        {
            Result r = Welririx.Core.Result.Success;
            Result tempResult = Welririx.Core.Result.Success;
            r = base.CheckAllRequired();
            if (IsNull("TABLEKEY") && ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.Add)
            {
                r = r.Add(new Result((long)MetaDataResult.Component_ErrorRequiredComponent, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new string[]{"Key","Table"})));
            }
            if (IsNull("NAME"))
            {
                r = r.Add(new Result((long)MetaDataResult.Component_ErrorRequiredComponent, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new string[]{"Name","Table"})));
            }
            if (this.ProductFamily!= null) 
            {
                tempResult = ((Welririx.Core.Business.IComponent)this.ProductFamily).CheckRequiredIDs();
            }
            if (((Welririx.Core.Business.IComponent)this.ProductFamily).IsNullRec || IsNull("PRODFAMILYKEY") || !tempResult.IsSuccess)
            {
                r = r.Add(tempResult);
                r = r.Add(new Result((long)MetaDataResult.Component_ErrorRequiredComponent, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new string[]{"ProductFamily","Table"})));
            }
            if (IsNull("TABLETYPE"))
            {
                r = r.Add(new Result((long)MetaDataResult.Component_ErrorRequiredComponent, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new string[]{"Type","Table"})));
            }
            return r;
        }
    
        /// <summary>
        /// Ensure that data exists in the database for children attributes
        /// </summary>
        /// <returns></returns>
         protected override Welririx.Core.Result CheckChildrenInDatabase()
        {
            Result r = Welririx.Core.Result.Success;
            Result tempResult = Welririx.Core.Result.Success;
            r = base.CheckChildrenInDatabase();
            if (this.ProductFamily != null) 
            {
                tempResult = ((Welririx.Core.Business.IComponent)this.ProductFamily).CheckInDatabase();
                if (!tempResult.IsSuccess)
                {
                    r = r.Add(new Result((long)MetaDataResult.Component_ErrorInvalidReference, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ProductFamily"})));
                    r = r.Add(tempResult);
                }
                else if (IsDirty("PRODFAMILYKEY") && !((Welririx.Core.Business.IComponent)this.ProductFamily).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)this.ProductFamily).IsLoaded)
                {
                    r = r.Add(new Result((long)ResultStatus.ComponentNotEffective, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[]{"ProductFamily"})));
                }
                else
                    this.ProductFamily = this.ProductFamily;
            }
            return r;
        }
    
    
        /// <summary>
        /// Underlying data of a Table component
        /// </summary>
        [GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public class TableBaseData: ComponentData<TableBaseData>
        {
            /// <summary>
            /// Field ADDBY
            /// </summary>
            public System.String ADDBY; 
            /// <summary>
            /// Field ADDDTTM
            /// </summary>
            public System.DateTime ADDDTTM; 
            /// <summary>
            /// Field COMMONID
            /// </summary>
            public System.String COMMONID; 
            /// <summary>
            /// Field LATESTCHANGEDTTM
            /// </summary>
            public System.DateTime LATESTCHANGEDTTM; 
            /// <summary>
            /// Field LICENSED
            /// </summary>
            public System.String LICENSED; 
            /// <summary>
            /// Field MODBY
            /// </summary>
            public System.String MODBY; 
            /// <summary>
            /// Field MODDTTM
            /// </summary>
            public System.DateTime MODDTTM; 
            /// <summary>
            /// Field NAME
            /// </summary>
            public System.String NAME; 
            /// <summary>
            /// Field NULLRECFLAG
            /// </summary>
            public System.String NULLRECFLAG; 
            /// <summary>
            /// Field OLDKEY
            /// </summary>
            public System.Int32 OLDKEY; 
            /// <summary>
            /// Field PRODFAMILYKEY
            /// </summary>
            public System.Int32 PRODFAMILYKEY; 
            /// <summary>
            /// Field REMARKS
            /// </summary>
            public System.String REMARKS; 
            /// <summary>
            /// Field STATUS
            /// </summary>
            public System.Int16 STATUS; 
            /// <summary>
            /// Field SYNCHRONIZEDDTTM
            /// </summary>
            public System.DateTime SYNCHRONIZEDDTTM; 
            /// <summary>
            /// Field SYSTEMLICENSE
            /// </summary>
            public System.String SYSTEMLICENSE; 
            /// <summary>
            /// Field TABLEDESC
            /// </summary>
            public System.String TABLEDESC; 
            /// <summary>
            /// Field TABLEKEY
            /// </summary>
            public System.Int32 TABLEKEY; 
            /// <summary>
            /// Field TABLETYPE
            /// </summary>
            public System.String TABLETYPE; 
            /// <summary>
            /// Constructor
            /// </summary>
            public TableBaseData(): base(18){}

            /// <summary>
            /// Get index of column based on name
            /// </summary>
            /// <param name="name">Column name</param>
            /// <returns>Column index</returns>
            public override int GetColumnIndex(string name)
            {
                int iIndex = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        iIndex = 0;
                        break;
                    case "ADDDTTM":
                        iIndex = 1;
                        break;
                    case "COMMONID":
                        iIndex = 2;
                        break;
                    case "LATESTCHANGEDTTM":
                        iIndex = 3;
                        break;
                    case "LICENSED":
                        iIndex = 4;
                        break;
                    case "MODBY":
                        iIndex = 5;
                        break;
                    case "MODDTTM":
                        iIndex = 6;
                        break;
                    case "NAME":
                        iIndex = 7;
                        break;
                    case "NULLRECFLAG":
                        iIndex = 8;
                        break;
                    case "OLDKEY":
                        iIndex = 9;
                        break;
                    case "PRODFAMILYKEY":
                        iIndex = 10;
                        break;
                    case "REMARKS":
                        iIndex = 11;
                        break;
                    case "STATUS":
                        iIndex = 12;
                        break;
                    case "SYNCHRONIZEDDTTM":
                        iIndex = 13;
                        break;
                    case "SYSTEMLICENSE":
                        iIndex = 14;
                        break;
                    case "TABLEDESC":
                        iIndex = 15;
                        break;
                    case "TABLEKEY":
                        iIndex = 16;
                        break;
                    case "TABLETYPE":
                        iIndex = 17;
                        break;
                }
                return iIndex;
            }

            /// <summary>
            /// Copy Table components
            /// </summary>
            /// <param name="from">ComponentData to copy from</param>
            /// <param name="to">ComponentData to copy to</param>
            protected override void Copy(TableBaseData from, TableBaseData to)
            {
                to.ADDBY=from.ADDBY;
                to.ADDDTTM=from.ADDDTTM;
                to.COMMONID=from.COMMONID;
                to.LATESTCHANGEDTTM=from.LATESTCHANGEDTTM;
                to.LICENSED=from.LICENSED;
                to.MODBY=from.MODBY;
                to.MODDTTM=from.MODDTTM;
                to.NAME=from.NAME;
                to.NULLRECFLAG=from.NULLRECFLAG;
                to.OLDKEY=from.OLDKEY;
                to.PRODFAMILYKEY=from.PRODFAMILYKEY;
                to.REMARKS=from.REMARKS;
                to.STATUS=from.STATUS;
                to.SYNCHRONIZEDDTTM=from.SYNCHRONIZEDDTTM;
                to.SYSTEMLICENSE=from.SYSTEMLICENSE;
                to.TABLEDESC=from.TABLEDESC;
                to.TABLEKEY=from.TABLEKEY;
                to.TABLETYPE=from.TABLETYPE;
            }
        }

        /// <summary>
        /// return product family license value
        /// </summary>
        public override System.String SystemLicense
        {
            get { return ""; }
        }
        #endregion // Misc Methods and Functions

        #region Static Methods/Properties
        /// <summary>
        /// Gets FK relationships from other components
        /// </summary>
        /// <returns></returns>
        public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
        {
            Welririx.Core.Result r = Welririx.Core.Result.Success;
            if (!oFKRelationships.ContainsKey("FK_DBTABLE_PRODFAMILY1"))
            {
                Welririx.Core.Data.CRelation myrel = new Welririx.Core.Data.CRelation();
                myrel.Name = "FK_DBTABLE_PRODFAMILY";
                myrel.FromProdFamAndTable = "MetaData.DBTABLE";
                myrel.FromKey = "PRODFAMILYKEY";
                myrel.ToProdFamAndTable = "MetaData.PRODUCTFAMILY";
                myrel.ToKey = "PRODFAMILYKEY";
                myrel.CommonID = "Tables";
                oFKRelationships.Add("FK_DBTABLE_PRODFAMILY1" , myrel);
            }

            return r;
        }
    
        /// <summary>
        /// Gets schema of Table
        /// </summary>
        /// <returns></returns>
        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Result r = Welririx.Core.Result.Success;
            if (m_SchemaTable == null)
            {
          lock(m_SchemaTableSync)
          {
           if (m_SchemaTable == null)
           {
               oTable = new Welririx.Core.Data.SchemaTable();
    
                oTable.Name = "DBTABLE";
                oTable.Owner = "MetaData";
                oTable.CommonID = "Table";
                oTable.ProductFamily = "MetaData";
                oTable.HasNullRec = false;
                oTable.Moniker = "Welririx.MetaData.Table";
                oTable.TableType = Welririx.Core.Data.TableType.UserReference;
                Welririx.Core.Data.SchemaColumn c;
                c = new Welririx.Core.Data.SchemaColumn();
                c.Name = "ADDBY";
                c.CommonID = "AddedBy";
                c.DataType = "V";
                c.ParentObject = oTable;
                c.Length = 30;
                c.UseSearchOrder = 0;
                c.ShowSearchOrder = 0;
                c.DefaultValue = "";
                c.HasCheckConstraint = false;
                oTable.Columns.Add("ADDBY", c);
    
                c = new Welririx.Core.Data.SchemaColumn();
                c.Name = "ADDDTTM";
                c.CommonID = "AddedDateTime";
                c.DataType = "T";
                c.ParentObject = oTable;
                c.Length = 0;
                c.UseSearchOrder = 0;
                c.ShowSearchOrder = 0;
                c.DefaultValue = "GETDATE()";
                c.HasCheckConstraint = false;
                oTable.Columns.Add("ADDDTTM", c);
    
                c = new Welririx.Core.Data.SchemaColumn();
                c.Name = "COMMONID";
                c.CommonID = "CommonID";
                c.DataType = "V";
                c.ParentObject = oTable;
                c.Length = 50;
                c.UseSearchOrder = 0;
                c.ShowSearchOrder = 0;
                c.DefaultValue = "";
                c.HasCheckConstraint = false;
                c.Key = "UNIQUE";
                oTable.UniqueConstraintColl.Add("CommonID");
                oTable.Columns.Add("COMMONID", c);
    
                c = new Welririx.Core.Data.SchemaColumn();
                c.Name = "TABLEDESC";
                c.CommonID = "Description";
                c.DataType = "V";
                c.ParentObject = oTable;
                c.Length = 300;
                c.UseSearchOrder = 0;
                c.ShowSearchOrder = 0;
                c.DefaultValue = "";
                c.HasCheckConstraint = false;
                oTable.Columns.Add("TABLEDESC", c);
    
                c = new Welririx.Core.Data.SchemaColumn();
                c.Name = "NULLRECFLAG";
                c.CommonID = "HasANullRec";
                c.DataType = "V";
                c.ParentObject = oTable;
                c.Length = 1;
                c.UseSearchOrder = 0;
                c.ShowSearchOrder = 0;
                c.DefaultValue = "N";
                c.HasCheckConstraint = true;
                oTable.Columns.Add("NULLRECFLAG", c);
    
                c = new Welririx.Core.Data.SchemaColumn();
                c.Name = "TABLEKEY";
                c.CommonID = "Key";
                c.DataType = "I";
                c.ParentObject = oTable;
                c.Length = 0;
                c.UseSearchOrder = 0;
                c.ShowSearchOrder = 0;
                c.DefaultValue = "";
                c.HasCheckConstraint = false;
                c.Key = "PRIMARY";
                c.RefTable = "ZEQ_DBTABLE";
                oTable.PrimaryKeyColl.Add("TABLEKEY");
                oTable.Columns.Add("TABLEKEY", c);
    
                c = new Welririx.Core.Data.SchemaColumn();
                c.Name = "MODBY";
                c.CommonID = "LastModifiedBy";
                c.DataType = "V";
                c.ParentObject = oTable;
                c.Length = 30;
                c.UseSearchOrder = 0;
                c.ShowSearchOrder = 0;
                c.DefaultValue = "";
                c.HasCheckConstraint = false;
                oTable.Columns.Add("MODBY", c);
    
                c = new Welririx.Core.Data.SchemaColumn();
                c.Name = "MODDTTM";
                c.CommonID = "LastModifiedDateTime";
                c.DataType = "T";
                c.ParentObject = oTable;
                c.Length = 0;
                c.UseSearchOrder = 0;
                c.ShowSearchOrder = 0;
                c.DefaultValue = "";
                c.HasCheckConstraint = false;
                oTable.Columns.Add("MODDTTM", c);
    
                c = new Welririx.Core.Data.SchemaColumn();
                c.Name = "LATESTCHANGEDTTM";
                c.CommonID = "LatestChangeDate";
                c.DataType = "T";
                c.ParentObject = oTable;
                c.Length = 0;
                c.UseSearchOrder = 0;
                c.ShowSearchOrder = 0;
                c.DefaultValue = "";
                c.HasCheckConstraint = false;
                oTable.Columns.Add("LATESTCHANGEDTTM", c);
    
                c = new Welririx.Core.Data.SchemaColumn();
                c.Name = "NAME";
                c.CommonID = "Name";
                c.DataType = "V";
                c.ParentObject = oTable;
                c.Length = 30;
                c.UseSearchOrder = 0;
                c.ShowSearchOrder = 0;
                c.DefaultValue = "";
                c.HasCheckConstraint = false;
                oTable.Columns.Add("NAME", c);
    
                c = new Welririx.Core.Data.SchemaColumn();
                c.Name = "OLDKEY";
                c.CommonID = "OldV7Table";
                c.DataType = "I";
                c.ParentObject = oTable;
                c.Length = 0;
                c.UseSearchOrder = 0;
                c.ShowSearchOrder = 0;
                c.DefaultValue = "";
                c.HasCheckConstraint = false;
                oTable.Columns.Add("OLDKEY", c);
    
                c = new Welririx.Core.Data.SchemaColumn();
                c.Name = "PRODFAMILYKEY";
                c.CommonID = "ProductFamily";
                c.DataType = "I";
                c.ParentObject = oTable;
                c.Length = 0;
                c.UseSearchOrder = 0;
                c.ShowSearchOrder = 0;
                c.DefaultValue = "1";
                c.HasCheckConstraint = false;
                c.FKey = "MetaData.PRODUCTFAMILY";
                c.FKeyAsCommonID = "MetaData.ProductFamily";
                c.FKeyColName = "PRODFAMILYKEY";
                c.Key = "UNIQUE";
                oTable.UniqueConstraintColl.Add("ProductFamily");
                oTable.Columns.Add("PRODFAMILYKEY", c);
    
                c = new Welririx.Core.Data.SchemaColumn();
                c.Name = "REMARKS";
                c.CommonID = "Remark";
                c.DataType = "V";
                c.ParentObject = oTable;
                c.Length = 300;
                c.UseSearchOrder = 0;
                c.ShowSearchOrder = 0;
                c.DefaultValue = "";
                c.HasCheckConstraint = false;
                oTable.Columns.Add("REMARKS", c);
    
                c = new Welririx.Core.Data.SchemaColumn();
                c.Name = "LICENSED";
                c.CommonID = "RequiresLicense";
                c.DataType = "V";
                c.ParentObject = oTable;
                c.Length = 1;
                c.UseSearchOrder = 0;
                c.ShowSearchOrder = 0;
                c.DefaultValue = "N";
                c.HasCheckConstraint = true;
                oTable.Columns.Add("LICENSED", c);
    
                c = new Welririx.Core.Data.SchemaColumn();
                c.Name = "SYNCHRONIZEDDTTM";
                c.CommonID = "SynchronizeDate";
                c.DataType = "T";
                c.ParentObject = oTable;
                c.Length = 0;
                c.UseSearchOrder = 0;
                c.ShowSearchOrder = 0;
                c.DefaultValue = "";
                c.HasCheckConstraint = false;
                oTable.Columns.Add("SYNCHRONIZEDDTTM", c);
    
                c = new Welririx.Core.Data.SchemaColumn();
                c.Name = "SYSTEMLICENSE";
                c.CommonID = "SystemLicenseValue";
                c.DataType = "V";
                c.ParentObject = oTable;
                c.Length = 250;
                c.UseSearchOrder = 0;
                c.ShowSearchOrder = 0;
                c.DefaultValue = "";
                c.HasCheckConstraint = false;
                oTable.Columns.Add("SYSTEMLICENSE", c);
    
                c = new Welririx.Core.Data.SchemaColumn();
                c.Name = "STATUS";
                c.CommonID = "TableStatus";
                c.DataType = "S";
                c.ParentObject = oTable;
                c.Length = 0;
                c.UseSearchOrder = 0;
                c.ShowSearchOrder = 0;
                c.DefaultValue = "0";
                c.HasCheckConstraint = true;
                oTable.Columns.Add("STATUS", c);
    
                c = new Welririx.Core.Data.SchemaColumn();
                c.Name = "TABLETYPE";
                c.CommonID = "Type";
                c.DataType = "V";
                c.ParentObject = oTable;
                c.Length = 1;
                c.UseSearchOrder = 0;
                c.ShowSearchOrder = 0;
                c.DefaultValue = "T";
                c.HasCheckConstraint = true;
                oTable.Columns.Add("TABLETYPE", c);
    
                m_SchemaTable = oTable;
    
           }
          }
            }
            oTable = m_SchemaTable;
            return r;
        }

        /// <summary>
        /// Returns the import table's name for the specified child component key
        /// </summary>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            if (sFKCommonID.CompareTo("ReportTable") == 0) return "Core.Reporting.AdhocReport";
            if (sFKCommonID.CompareTo("CheckConstraints") == 0) return "MetaData.CheckConstraint";
            if (sFKCommonID.CompareTo("Columns") == 0) return "MetaData.Column";
            if (sFKCommonID.CompareTo("Constraints") == 0) return "MetaData.Constraint";
            if (sFKCommonID.CompareTo("Indices") == 0) return "MetaData.Index";
            return null;
        }

        /// <summary>
        /// Gets schema of this table
        /// </summary>
        /// <returns></returns>
        protected override Welririx.Core.Result GetTheSchemaTable (out Welririx.Core.Data.SchemaTable oTable)
        {
            Result r = Welririx.Core.Result.Success;

            oTable = null;
            r = GetSchemaTable(out oTable);
            if (r.IsSuccess)
            {
                r = AppendParentClassColumnsToSchema(ref oTable);
            }

            return r;
        }
        #endregion // Static Methods/Properties

        #region Data Value Methods
        /// <summary>
        /// Get Value
        /// </summary>
        /// <param name="name">Value to get</param>
        /// <returns></returns>
        public override System.Object GetDataValue (System.String name)
        {
            System.Object oReturn = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oReturn = this._tableBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oReturn = this._tableBaseData.ADDDTTM;
                    break;
                case "COMMONID":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oReturn = this._tableBaseData.COMMONID;
                    break;
                case "LATESTCHANGEDTTM":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oReturn = this._tableBaseData.LATESTCHANGEDTTM;
                    break;
                case "LICENSED":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oReturn = this._tableBaseData.LICENSED;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oReturn = this._tableBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oReturn = this._tableBaseData.MODDTTM;
                    break;
                case "NAME":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oReturn = this._tableBaseData.NAME;
                    break;
                case "NULLRECFLAG":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oReturn = this._tableBaseData.NULLRECFLAG;
                    break;
                case "OLDKEY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oReturn = this._tableBaseData.OLDKEY;
                    break;
                case "PRODFAMILYKEY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oReturn = this._tableBaseData.PRODFAMILYKEY;
                    break;
                case "REMARKS":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oReturn = this._tableBaseData.REMARKS;
                    break;
                case "STATUS":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oReturn = this._tableBaseData.STATUS;
                    break;
                case "SYNCHRONIZEDDTTM":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oReturn = this._tableBaseData.SYNCHRONIZEDDTTM;
                    break;
                case "SYSTEMLICENSE":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oReturn = this._tableBaseData.SYSTEMLICENSE;
                    break;
                case "TABLEDESC":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oReturn = this._tableBaseData.TABLEDESC;
                    break;
                case "TABLEKEY":
                    oReturn = this._tableBaseData.TABLEKEY;
                    break;
                case "TABLETYPE":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oReturn = this._tableBaseData.TABLETYPE;
                    break;
                default:
                    oReturn = base.GetDataValue(name);
                    break;
            }
            return oReturn;
        }
    
    
        /// <summary>
        /// Sets DataValue
        /// </summary>
        /// <param name="name">name of column</param>
        /// <param name="value">value</param>
        /// <returns>Result</returns>
        public override Welririx.Core.Result SetDataValue (System.String name, System.Object value)
        {
            Result r= Welririx.Core.Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is System.String)
                    {
                        if ((string)value != this._tableBaseData.ADDBY) { this._tableBaseData.SetDirty("ADDBY"); this._tableBaseData.ADDBY = (System.String) value;  base.InternalOnPropertyChanged("ADDBY", this._tableBaseData.ADDBY);}
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) { this._tableBaseData.SetNull("ADDBY"); }
                        else { this._tableBaseData.SetNotNull("ADDBY"); }
                        break;
                    }

                    r =  new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != this._tableBaseData.ADDDTTM) { this._tableBaseData.SetDirty("ADDDTTM"); this._tableBaseData.ADDDTTM = (System.DateTime) value;  base.InternalOnPropertyChanged("ADDDTTM", this._tableBaseData.ADDDTTM);}
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) { this._tableBaseData.SetNull("ADDDTTM"); }
                        else { this._tableBaseData.SetNotNull("ADDDTTM"); }
                        break;
                    }

                    r =  new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                    break;
                case "COMMONID":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is System.String)
                    {
                        if ((string)value != this._tableBaseData.COMMONID) { this._tableBaseData.SetDirty("COMMONID"); IsValid = false; this._tableBaseData.COMMONID = (System.String) value;  base.InternalOnPropertyChanged("COMMONID", this._tableBaseData.COMMONID); if (Welririx.Core.Business.Component.IsEmptyValue(value)) { SetDataValue("TABLEKEY", Welririx.Core.Business.NullDefault.IntDefault); }}
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) { this._tableBaseData.SetNull("COMMONID"); }
                        else { this._tableBaseData.SetNotNull("COMMONID"); }
                        break;
                    }

                    r =  new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    break;
                case "LATESTCHANGEDTTM":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != this._tableBaseData.LATESTCHANGEDTTM) { this._tableBaseData.SetDirty("LATESTCHANGEDTTM"); this._tableBaseData.LATESTCHANGEDTTM = (System.DateTime) value;  base.InternalOnPropertyChanged("LATESTCHANGEDTTM", this._tableBaseData.LATESTCHANGEDTTM);}
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) { this._tableBaseData.SetNull("LATESTCHANGEDTTM"); }
                        else { this._tableBaseData.SetNotNull("LATESTCHANGEDTTM"); }
                        break;
                    }

                    r =  new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                    break;
                case "LICENSED":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is System.String)
                    {
                        if ((string)value != this._tableBaseData.LICENSED) { this._tableBaseData.SetDirty("LICENSED"); this._tableBaseData.LICENSED = (System.String) value;  base.InternalOnPropertyChanged("LICENSED", this._tableBaseData.LICENSED);}
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) { this._tableBaseData.SetNull("LICENSED"); }
                        else { this._tableBaseData.SetNotNull("LICENSED"); }
                        break;
                    }

                    r =  new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is System.String)
                    {
                        if ((string)value != this._tableBaseData.MODBY) { this._tableBaseData.SetDirty("MODBY"); this._tableBaseData.MODBY = (System.String) value;  base.InternalOnPropertyChanged("MODBY", this._tableBaseData.MODBY);}
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) { this._tableBaseData.SetNull("MODBY"); }
                        else { this._tableBaseData.SetNotNull("MODBY"); }
                        break;
                    }

                    r =  new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != this._tableBaseData.MODDTTM) { this._tableBaseData.SetDirty("MODDTTM"); this._tableBaseData.MODDTTM = (System.DateTime) value;  base.InternalOnPropertyChanged("MODDTTM", this._tableBaseData.MODDTTM);}
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) { this._tableBaseData.SetNull("MODDTTM"); }
                        else { this._tableBaseData.SetNotNull("MODDTTM"); }
                        break;
                    }

                    r =  new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                    break;
                case "NAME":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is System.String)
                    {
                        if ((string)value != this._tableBaseData.NAME) { this._tableBaseData.SetDirty("NAME"); this._tableBaseData.NAME = (System.String) value;  base.InternalOnPropertyChanged("NAME", this._tableBaseData.NAME);}
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) { this._tableBaseData.SetNull("NAME"); }
                        else { this._tableBaseData.SetNotNull("NAME"); }
                        break;
                    }

                    r =  new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    break;
                case "NULLRECFLAG":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is System.String)
                    {
                        if ((string)value != this._tableBaseData.NULLRECFLAG) { this._tableBaseData.SetDirty("NULLRECFLAG"); this._tableBaseData.NULLRECFLAG = (System.String) value;  base.InternalOnPropertyChanged("NULLRECFLAG", this._tableBaseData.NULLRECFLAG);}
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) { this._tableBaseData.SetNull("NULLRECFLAG"); }
                        else { this._tableBaseData.SetNotNull("NULLRECFLAG"); }
                        break;
                    }

                    r =  new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    break;
                case "OLDKEY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is System.Int32)
                    {
                        if ((int)value != this._tableBaseData.OLDKEY) { this._tableBaseData.SetDirty("OLDKEY"); this._tableBaseData.OLDKEY = (System.Int32) value;  base.InternalOnPropertyChanged("OLDKEY", this._tableBaseData.OLDKEY);}
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) { this._tableBaseData.SetNull("OLDKEY"); }
                        else { this._tableBaseData.SetNotNull("OLDKEY"); }
                        break;
                    }

                    r =  new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    break;
                case "PRODFAMILYKEY":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is System.Int32)
                    {
                        if ((int)value != this._tableBaseData.PRODFAMILYKEY) { this._tableBaseData.SetDirty("PRODFAMILYKEY"); IsValid = false; this._tableBaseData.PRODFAMILYKEY = (System.Int32) value;  base.InternalOnPropertyChanged("PRODFAMILYKEY", this._tableBaseData.PRODFAMILYKEY); if (Welririx.Core.Business.Component.IsEmptyValue(value)) { SetDataValue("TABLEKEY", Welririx.Core.Business.NullDefault.IntDefault); }}
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) { this._tableBaseData.SetNull("PRODFAMILYKEY"); }
                        else { this._tableBaseData.SetNotNull("PRODFAMILYKEY"); }
                        break;
                    }

                    r =  new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    break;
                case "REMARKS":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is System.String)
                    {
                        if ((string)value != this._tableBaseData.REMARKS) { this._tableBaseData.SetDirty("REMARKS"); this._tableBaseData.REMARKS = (System.String) value;  base.InternalOnPropertyChanged("REMARKS", this._tableBaseData.REMARKS);}
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) { this._tableBaseData.SetNull("REMARKS"); }
                        else { this._tableBaseData.SetNotNull("REMARKS"); }
                        break;
                    }

                    r =  new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    break;
                case "STATUS":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is Welririx.MetaData.MetaDataTableStatus)
                    { SetProperty("TableStatus", value); break;}

                    if (value is System.Int16)
                    {
                        if ((short)value != this._tableBaseData.STATUS) { this._tableBaseData.SetDirty("STATUS"); this._tableBaseData.STATUS = (System.Int16) value;  base.InternalOnPropertyChanged("STATUS", this._tableBaseData.STATUS);}
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) { this._tableBaseData.SetNull("STATUS"); }
                        else { this._tableBaseData.SetNotNull("STATUS"); }
                        break;
                    }

                    r =  new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int16", Convert.ToString(value)}));
                    break;
                case "SYNCHRONIZEDDTTM":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is System.DateTime)
                    {
                        if ((System.DateTime)value != this._tableBaseData.SYNCHRONIZEDDTTM) { this._tableBaseData.SetDirty("SYNCHRONIZEDDTTM"); this._tableBaseData.SYNCHRONIZEDDTTM = (System.DateTime) value;  base.InternalOnPropertyChanged("SYNCHRONIZEDDTTM", this._tableBaseData.SYNCHRONIZEDDTTM);}
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) { this._tableBaseData.SetNull("SYNCHRONIZEDDTTM"); }
                        else { this._tableBaseData.SetNotNull("SYNCHRONIZEDDTTM"); }
                        break;
                    }

                    r =  new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
                    break;
                case "SYSTEMLICENSE":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is System.String)
                    {
                        if ((string)value != this._tableBaseData.SYSTEMLICENSE) { this._tableBaseData.SetDirty("SYSTEMLICENSE"); this._tableBaseData.SYSTEMLICENSE = (System.String) value;  base.InternalOnPropertyChanged("SYSTEMLICENSE", this._tableBaseData.SYSTEMLICENSE);}
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) { this._tableBaseData.SetNull("SYSTEMLICENSE"); }
                        else { this._tableBaseData.SetNotNull("SYSTEMLICENSE"); }
                        break;
                    }

                    r =  new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    break;
                case "TABLEDESC":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is System.String)
                    {
                        if ((string)value != this._tableBaseData.TABLEDESC) { this._tableBaseData.SetDirty("TABLEDESC"); this._tableBaseData.TABLEDESC = (System.String) value;  base.InternalOnPropertyChanged("TABLEDESC", this._tableBaseData.TABLEDESC);}
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) { this._tableBaseData.SetNull("TABLEDESC"); }
                        else { this._tableBaseData.SetNotNull("TABLEDESC"); }
                        break;
                    }

                    r =  new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    break;
                case "TABLEKEY":
                    if (value is System.Int32)
                    {
                        if ((int)value != this._tableBaseData.TABLEKEY) { this._tableBaseData.SetDirty("TABLEKEY"); IsValid = false; IsLoaded = false; this._tableBaseData.TABLEKEY = (System.Int32) value; base.NotifyParent(); base.InternalOnPropertyChanged("TABLEKEY", this._tableBaseData.TABLEKEY);}
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) { this._tableBaseData.SetNull("TABLEKEY"); }
                        else { this._tableBaseData.SetNotNull("TABLEKEY"); }
                        break;
                    }

                    r =  new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
                    break;
                case "TABLETYPE":
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is Welririx.MetaData.TableType)
                    { SetProperty("Type", value); break;}

                    if (value is System.String)
                    {
                        if ((string)value != this._tableBaseData.TABLETYPE) { this._tableBaseData.SetDirty("TABLETYPE"); this._tableBaseData.TABLETYPE = (System.String) value;  base.InternalOnPropertyChanged("TABLETYPE", this._tableBaseData.TABLETYPE);}
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) { this._tableBaseData.SetNull("TABLETYPE"); }
                        else { this._tableBaseData.SetNotNull("TABLETYPE"); }
                        break;
                    }

                    r =  new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
                    break;
                default:
                    r = base.SetDataValue(name, value);
                    break;
            }
            return r;
        }
        #endregion // Data Value Methods

        /// <summary>
        /// Set the default values from schema
        /// </summary>
        public override void SetDefaultValues()
        {
            this._tableBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            this._tableBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._tableBaseData.COMMONID = Welririx.Core.Business.NullDefault.StringDefault;
            this._tableBaseData.LATESTCHANGEDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._tableBaseData.LICENSED = "N";
            this._tableBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            this._tableBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._tableBaseData.NAME = Welririx.Core.Business.NullDefault.StringDefault;
            this._tableBaseData.NULLRECFLAG = "N";
            this._tableBaseData.OLDKEY = Welririx.Core.Business.NullDefault.IntDefault;
            this._tableBaseData.PRODFAMILYKEY = Welririx.Core.Business.NullDefault.IntDefault;
            this._tableBaseData.REMARKS = Welririx.Core.Business.NullDefault.StringDefault;
            this._tableBaseData.STATUS = 0;
            this._tableBaseData.SYNCHRONIZEDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._tableBaseData.SYSTEMLICENSE = Welririx.Core.Business.NullDefault.StringDefault;
            this._tableBaseData.TABLEDESC = Welririx.Core.Business.NullDefault.StringDefault;
            this._tableBaseData.TABLEKEY = Welririx.Core.Business.NullDefault.IntDefault;
            this._tableBaseData.TABLETYPE = "T";
            base.SetDefaultValues();
        }
    }
}
