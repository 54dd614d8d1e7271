using System;
using System.Resources;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Welririx.MetaData
{
    [Serializable]
    public class ColumnConstraintLink : ColumnConstraintLinkBase, IColumnConstraintLink
    {
        protected override Result CheckAllRequired()
        {
            Result oResult = base.CheckAllRequired();
            // if this constraint link is under a collection which is connected to a Foreign Key constraint
            // all constraint links under the FK constraint must reference the same parent table
            if (this.Parent != null)
            {
                IColumnConstraintLinkCollection oLinks = this.Parent as IColumnConstraintLinkCollection;

                // if the constraint is a Foreign key constraint, ensure that all links are linked to columns in the same table
                IConstraint oConstraint = ((IComponent)oLinks).Parent as IConstraint;
                if ((oConstraint != null)
                && (((IConstraintBase)oConstraint).Type == ConstraintType.FK))
                {
                    string sLastTableCommonID = "";
                    string sThisTableCommonID = "";

                    foreach (IColumnConstraintLink col in oLinks)
                    {
                        sThisTableCommonID = String.Format("{0}.{1}", ((IProductFamilyBase)((ITableBase)((IColumnBase)((IColumnConstraintLinkBase)col).ReferencedColumn).Table).ProductFamily).Name, ((ITableBase)((IColumnBase)((IColumnConstraintLinkBase)col).ReferencedColumn).Table).CommonID);

                        if ((!String.IsNullOrWhiteSpace(sLastTableCommonID))
                            && (sLastTableCommonID != sThisTableCommonID))
                        {
                            oResult = oResult.Add(new Result(7500, ResultSeverity.Critical, LoadLocalString("ReferencedColumnTablesAreDifferentError")));
                            break;
                        }

                        sLastTableCommonID = sThisTableCommonID;
                    }
                }
            }

            return oResult;
        }

        #region Constructors
        public ColumnConstraintLink()
            : base()
        {
        }

        public ColumnConstraintLink(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {

        }
        #endregion

        public override Result Update()
        {
            //
            //  Update children
            //
            Result oResult = Result.Success;


            base.ComponentStatus = ComponentProcessStatus.Updating;
            if ((base.ProcessCollectionsRecursively) && (this.Constraint != null))
            {
                if (this.Constraint.Key == 0)
                {
                    this.Constraint.Table.Key = this.Column.Table.Key;
                    oResult = this.Constraint.Add();
                }
                else
                {
                    this.Constraint.Table.Key = this.Column.Table.Key;
                    oResult = this.Constraint.Update();
                }
            }

            //
            //	Update self
            //
            if (oResult.IsSuccess)
            {
                oResult = base.BeginTransaction("U_1072_6");
                if (oResult.IsSuccess)
                {
                    try
                    {
                        oResult = base.UpdateInternal();

                        if (oResult.IsSuccess)
                        {
                            oResult = base.CommitTransaction("U_1072_6");
                        }
                        else
                        {
                            oResult += base.RollBackTransaction("U_1072_6");
                        }

                    }
                    catch (Exception oException)
                    {
                        oResult += RollBackTransaction("U_1072_6");
                        oResult += new Result(2033, ResultSeverity.Error, oException);
                    }
                }

            }
            base.ComponentStatus = ComponentProcessStatus.Idle;
            return oResult;
        }

        protected override Result CheckBeforeAdd()
        {
            Result oResult = base.CheckBeforeAdd();
            if (oResult.IsSuccess)
            {
                oResult = this.CheckForeignKeyColumnsMatch();
            }
            return oResult;
        }

        protected override Result CheckBeforeUpdate()
        {
            Result oResult = base.CheckBeforeUpdate();
            if (oResult.IsSuccess)
            {
                oResult = this.CheckForeignKeyColumnsMatch();
            }
            return oResult;
        }

        private Result CheckForeignKeyColumnsMatch()
        {
            Result oResult = Result.Success;
            // Check if the columns that are linked are the same sqltype
            if (!this.IsNull(ColumnName.REFCOLUMNKEY))
            {
                if (this.Column.SqlType != this.ReferencedColumn.SqlType)
                {
                    // one of the keys is a domain based column
                    if (this.ReferencedColumn.SqlType == SqlDatabaseType.Domain && this.Column.SqlType != SqlDatabaseType.Domain)
                    {
                        if (this.Column.SqlType != this.ReferencedColumn.Domain.SqlType)
                        {
                            oResult = new Result(6999, ResultSeverity.Error, "The columns being linked are not of the same sql type");
                        }
                    }
                    else if (this.Column.SqlType == SqlDatabaseType.Domain && this.ReferencedColumn.SqlType != SqlDatabaseType.Domain)
                    {
                        if (this.Column.Domain.SqlType != this.ReferencedColumn.SqlType)
                        {
                            oResult = new Result(6999, ResultSeverity.Error, "The columns being linked are not of the same sql type");
                        }
                    }
                    else if (this.Column.SqlType == SqlDatabaseType.Domain && this.ReferencedColumn.SqlType == SqlDatabaseType.Domain)
                    {
                        if (this.Column.Domain.SqlType != this.ReferencedColumn.Domain.SqlType)
                        {
                            oResult = new Result(6999, ResultSeverity.Error, "The columns being linked are not of the same sql type");
                        }
                    }
                    else
                    {
                        oResult = new Result(6999, ResultSeverity.Error, "The columns being linked are not of the same sql type");
                    }
                }
                else
                {
                    if (this.Column.SqlType == SqlDatabaseType.Character && this.Column.Length != this.ReferencedColumn.Length)
                    {
                        oResult = new Result(6998, ResultSeverity.Error, "The columns being linked are not of the same sql type");
                    }
                }
            }
            return oResult;
        }

        public override Result Delete()
        {
            Result oResult = Result.Success;

            oResult = base.BeginTransaction("D_1072_6");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = base.DeleteInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = base.CommitTransaction("D_1072_6");
                    }
                    else
                    {
                        oResult += base.RollBackTransaction("D_1072_6");
                    }

                }
                catch (Exception oException)
                {
                    oResult += RollBackTransaction("D_1072_6");
                    oResult += new Result(2033, ResultSeverity.Error, oException);
                }
            }


            return oResult;
        }


        public override Result Add()
        {
            Result oResult = Result.Success;



            oResult = base.BeginTransaction("A_1072_6");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = base.AddInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = base.CommitTransaction("A_1072_6");
                    }
                    else
                    {
                        oResult += base.RollBackTransaction("A_1072_6");
                    }

                }
                catch (Exception oException)
                {
                    oResult += RollBackTransaction("A_1072_6");
                    oResult += new Result(2031, ResultSeverity.Error, oException);
                }
            }

            return oResult;
        }


    }

    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ColumnConstraintLinkCollectionBase : LinkComponentCollection, IColumnConstraintLinkCollectionBase
    {
        private ColumnConstraintLinkBase.ColumnConstraintLinkBaseData _columnConstraintLinkBaseData = new ColumnConstraintLinkBase.ColumnConstraintLinkBaseData();

        #region Constructors
        public ColumnConstraintLinkCollectionBase()
            : base()
        {

            m_sTableName = "DBCOLUMNCONSTRAINTLINK";

            // Setup the key columns.
            this.KeyColumns.Add(new DBRef(m_sTableName, "COLUMNKEY"));
            this.KeyColumns.Add(new DBRef(m_sTableName, "CONSTRAINTKEY"));

            this.ParentLinkages.Add(new DBParentLinkage("COLUMNKEY", "COLUMNKEY", "DBCOLUMN"));
            this.ParentLinkages.Add(new DBParentLinkage("CONSTRAINTKEY", "CONSTRAINTKEY", "DBCONSTRAINT"));

            // Set up initial values
            this.SetDefaultValues();

        }
        public ColumnConstraintLinkCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {

            m_sTableName = "DBCOLUMNCONSTRAINTLINK";

            // Setup the key columns.
            this.KeyColumns.Add(new DBRef(m_sTableName, "COLUMNKEY"));
            this.KeyColumns.Add(new DBRef(m_sTableName, "CONSTRAINTKEY"));

            this.ParentLinkages.Add(new DBParentLinkage("COLUMNKEY", "COLUMNKEY", "DBCOLUMN"));
            this.ParentLinkages.Add(new DBParentLinkage("CONSTRAINTKEY", "CONSTRAINTKEY", "DBCONSTRAINT"));

            // Set up initial values
            this.SetDefaultValues();

        }
        #endregion

        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.MetaData.ColumnConstraintLink";
            }
        }



        /// <summary>
        /// Reference to the foreign key Column. Column Key reference Default: COLUMNKEY
        /// </summary>
        public virtual int Column
        {
            get
            {
                return _columnConstraintLinkBaseData.COLUMNKEY;
            }
            set
            {
                bool bNotify = false;
                bool bPropChanged = false;
                if (_columnConstraintLinkBaseData.COLUMNKEY != value)
                {
                    _columnConstraintLinkBaseData.SetDirty(ColumnName.COLUMNKEY);
                    bPropChanged = true;
                    base.IsValid = false;
                    base.IsLoaded = false;
                    bNotify = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _columnConstraintLinkBaseData.SetNull(ColumnName.COLUMNKEY);
                    _columnConstraintLinkBaseData.COLUMNKEY = NullDefault.IntDefault;
                }
                else
                {
                    _columnConstraintLinkBaseData.SetNotNull(ColumnName.COLUMNKEY);
                    _columnConstraintLinkBaseData.COLUMNKEY = value;
                    }
                if (bNotify)
                {
                    base.NotifyParent();
                }
                if (bPropChanged)
                {
                    base.InternalOnPropertyChanged(ColumnName.COLUMNKEY, _columnConstraintLinkBaseData.COLUMNKEY);
                }
            }
        }

        /// <summary>
        /// Reference to the IConstraint Foreign Key. Constraint Key reference Default: CONSTRAINTKEY
        /// </summary>
        public virtual int Constraint
        {
            get
            {
                return _columnConstraintLinkBaseData.CONSTRAINTKEY;
            }
            set
            {
                bool bNotify = false;
                bool bPropChanged = false;
                if (_columnConstraintLinkBaseData.CONSTRAINTKEY != value)
                {
                    _columnConstraintLinkBaseData.SetDirty(ColumnName.CONSTRAINTKEY);
                    bPropChanged = true;
                    base.IsValid = false;
                    base.IsLoaded = false;
                    bNotify = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _columnConstraintLinkBaseData.SetNull(ColumnName.CONSTRAINTKEY);
                    _columnConstraintLinkBaseData.CONSTRAINTKEY = NullDefault.IntDefault;
                }
                else
                {
                    _columnConstraintLinkBaseData.SetNotNull(ColumnName.CONSTRAINTKEY);
                    _columnConstraintLinkBaseData.CONSTRAINTKEY = value;
                    }
                if (bNotify)
                {
                    base.NotifyParent();
                }
                if (bPropChanged)
                {
                    base.InternalOnPropertyChanged(ColumnName.CONSTRAINTKEY, _columnConstraintLinkBaseData.CONSTRAINTKEY);
                }
            }
        }

        /// <summary>
        /// Reference to the Column containing the primary constraint value. Column Key reference Default: REFCOLUMNKEY
        /// </summary>
        public virtual int ReferencedColumn
        {
            get
            {
                if (base.CanAutoLoad(ColumnName.REFCOLUMNKEY))
                {
                    this.LoadByKey();
                }
                return _columnConstraintLinkBaseData.REFCOLUMNKEY;
            }
            set
            {
                if (base.CanAutoLoad(ColumnName.REFCOLUMNKEY))
                {
                    this.LoadByKey();
                }
                bool bPropChanged = false;
                if (_columnConstraintLinkBaseData.REFCOLUMNKEY != value)
                {
                    _columnConstraintLinkBaseData.SetDirty(ColumnName.REFCOLUMNKEY);
                    bPropChanged = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _columnConstraintLinkBaseData.SetNull(ColumnName.REFCOLUMNKEY);
                    _columnConstraintLinkBaseData.REFCOLUMNKEY = NullDefault.IntDefault;
                }
                else
                {
                    _columnConstraintLinkBaseData.SetNotNull(ColumnName.REFCOLUMNKEY);
                    _columnConstraintLinkBaseData.REFCOLUMNKEY = value;
                    }
                if (bPropChanged)
                {
                    base.InternalOnPropertyChanged(ColumnName.REFCOLUMNKEY, _columnConstraintLinkBaseData.REFCOLUMNKEY);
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

        #region Component Implementation
        [ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _columnConstraintLinkBaseData;
            }
        }

        public override object GetDataValue(string name)
        {
            object oValue = null;
            switch (name.ToUpper())
            {
                case "COLUMNKEY":
                    oValue = _columnConstraintLinkBaseData.COLUMNKEY;  break;
                case "CONSTRAINTKEY":
                    oValue = _columnConstraintLinkBaseData.CONSTRAINTKEY;  break;
                case "REFCOLUMNKEY":
                    // Perhaps load object
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oValue = _columnConstraintLinkBaseData.REFCOLUMNKEY;  break;
                default:
                    oValue = base.GetDataValue(name); break;
            }
            return oValue;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return ColumnConstraintLinkBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return ColumnConstraintLinkBase.GetSchemaTable(out oTable);
        }

        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;
            switch (name.ToUpper())
            {
                case "COLUMNKEY":
                    if (value is int)
                    {
                        if ((int)value != _columnConstraintLinkBaseData.COLUMNKEY)
                        {
                            _columnConstraintLinkBaseData.SetDirty(ColumnName.COLUMNKEY);
                            base.IsValid = false;
                            base.IsLoaded = false;
                            _columnConstraintLinkBaseData.COLUMNKEY = (int)value;
                            base.NotifyParent();
                            base.InternalOnPropertyChanged(ColumnName.COLUMNKEY, _columnConstraintLinkBaseData.COLUMNKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _columnConstraintLinkBaseData.SetNull(ColumnName.COLUMNKEY);
                        }
                        else
                        {
                            _columnConstraintLinkBaseData.SetNotNull(ColumnName.COLUMNKEY);
                        }
                    }
                    else
                    {
                        oResult = MetaDataResults.ComponentInvalidValue(LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "CONSTRAINTKEY":
                    if (value is int)
                    {
                        if ((int)value != _columnConstraintLinkBaseData.CONSTRAINTKEY)
                        {
                            _columnConstraintLinkBaseData.SetDirty(ColumnName.CONSTRAINTKEY);
                            base.IsValid = false;
                            base.IsLoaded = false;
                            _columnConstraintLinkBaseData.CONSTRAINTKEY = (int)value;
                            base.NotifyParent();
                            base.InternalOnPropertyChanged(ColumnName.CONSTRAINTKEY, _columnConstraintLinkBaseData.CONSTRAINTKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _columnConstraintLinkBaseData.SetNull(ColumnName.CONSTRAINTKEY);
                        }
                        else
                        {
                            _columnConstraintLinkBaseData.SetNotNull(ColumnName.CONSTRAINTKEY);
                        }
                    }
                    else
                    {
                        oResult = MetaDataResults.ComponentInvalidValue(LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "REFCOLUMNKEY":
                    // Perhaps load object, or else we will overlay the data with an
                    // incomplete data set when the object is loaded.
                    if (base.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is int)
                    {
                        if ((int)value != _columnConstraintLinkBaseData.REFCOLUMNKEY)
                        {
                            _columnConstraintLinkBaseData.SetDirty(ColumnName.REFCOLUMNKEY);
                            _columnConstraintLinkBaseData.REFCOLUMNKEY = (int)value;
                            base.InternalOnPropertyChanged(ColumnName.REFCOLUMNKEY, _columnConstraintLinkBaseData.REFCOLUMNKEY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _columnConstraintLinkBaseData.SetNull(ColumnName.REFCOLUMNKEY);
                        }
                        else
                        {
                            _columnConstraintLinkBaseData.SetNotNull(ColumnName.REFCOLUMNKEY);
                        }
                    }
                    else
                    {
                        oResult = MetaDataResults.ComponentInvalidValue(LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                default:
                    oResult = base.SetDataValue(name, value); break;
            }
            return oResult;
        }

        public override void SetDefaultValues()
        {
            _columnConstraintLinkBaseData.ADDBY = NullDefault.StringDefault;
            _columnConstraintLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _columnConstraintLinkBaseData.COLORDER = NullDefault.ShortDefault;
            _columnConstraintLinkBaseData.COLUMNKEY = NullDefault.IntDefault;
            _columnConstraintLinkBaseData.CONSTRAINTKEY = NullDefault.IntDefault;
            _columnConstraintLinkBaseData.MODBY = NullDefault.StringDefault;
            _columnConstraintLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _columnConstraintLinkBaseData.REFCOLUMNKEY = NullDefault.IntDefault;
            base.SetDefaultValues();
        }

        #endregion
    }

    [Serializable]
    public class ColumnConstraintLinkCollection : ColumnConstraintLinkCollectionBase, IColumnConstraintLinkCollection
    {
        #region Constructors
        public ColumnConstraintLinkCollection()
            : base()
        {
            this.UseParentLineage = false;
        }
        public ColumnConstraintLinkCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            this.UseParentLineage = false;
        }
        #endregion

        public Result AddItemUseParentLineage(IColumnConstraintLink item)
        {
            this.UseParentLineage = true;
            Result oResult = this.Add(item);
            this.UseParentLineage = false;
            return oResult;
        }

        public Result LoadReferencingLinks(int iTableKey)
        {
            Result oResult = Result.Success;

            DBOperativeCollection oWhatDBOps = new DBOperativeCollection();
            oWhatDBOps.Add(new IDOperativeByCommonID(this.ModuleName, this.ClassName));
            DBOperativeCollection oWhereDBOps = new DBOperativeCollection();
            oWhereDBOps.Add(new IDOpFreeForm("DBCOLUMNCONSTRAINTLINK.REFCOLUMNKEY = DBCOLUMN.COLUMNKEY"));
            oWhereDBOps.Add(new IDOperativeByCommonID("Metadata", "Column.Table", ComparisonOperator.Equal, iTableKey));

            DataSource oDataSource = new DataSource();
            DataSetPager oPager = null;
            SchemaLoader oLoader = ServerApplication.GetSchemaLoader(base.UserInfo.UsersDefaultProvider);
            CDBSchema oSchema = null;
            oLoader.GenerateSchemaByCommonID("MetaData", "ColumnConstraintLink.Column", ref oSchema);
            oLoader.AddToSchemaByCommonID("MetaData", "ColumnConstraintLink.Constraint", ref oSchema);
            oDataSource.Init(oSchema, base.UserInfo.UsersDefaultProvider);
            oResult = oDataSource.Select_AsSingleTable(oWhatDBOps, oWhereDBOps, ref oPager);

            if (oResult.IsSuccess)
            {
                oResult = this.Clear();
            }
            oResult += base.MakeItemList(oPager.Tables[0]);
            this.IsLoaded = true;

            return oResult;

        }
    }
}
