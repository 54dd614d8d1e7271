// ***********************************************************************
// Assembly         : MetaData
// File             : CheckConstraintBase.cs
// Purpose          : ESBaseClass file for CheckConstraint.
// Description      : Base class for CheckConstraint.
// ***********************************************************************

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Welririx.MetaData
{
    /// <summary>
    /// Dorveren MetaData's class for tracking check constraints within the metadata subsystem.
    /// </summary>
    /// <remarks>
    /// ESBaseClass file for CheckConstraint.
    /// <p>
    ///     <img alt="" src="diagram_link_1000.gif"/> <a href="b_f_MetaData.U_CheckConstraint.htm">Logical View</a> <img alt="" src="diagram_link_1001.gif"/> <a href="c_f_MetaData.U_CheckConstraint.htm">Code View</a> <img alt="" src="diagram_link_1002.gif"/> <a href="m_f_MetaData.U_CheckConstraint.htm">Metamodel View</a>
    /// </p>
    /// <p>
    /// Base class for CheckConstraint.
    /// </p>
    /// <p>
    /// Dorveren MetaData's class for tracking check constraints within the metadata subsystem.
    /// </p>
    /// </remarks>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class CheckConstraintBase : Component, ICheckConstraintBase
    {
        #region "Variable/schema table declarations"

        /// <summary>SchemaTable for the table DBCHECKCONSTRAINT.</summary>
        protected static SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();

        /// <summary>Class for storing the component data of CheckConstraint</summary>
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class CheckConstraintBaseData : ComponentData<CheckConstraintBaseData>
        {
            /// <summary>Indexed field for storing the ADDBY column data of DBCHECKCONSTRAINT.</summary>
            [SuppressMessage("Microsoft.Portability", "CA1900:ValueTypeFieldsShouldBePortable")]
            public string ADDBY; // ADDBY
            /// <summary>Indexed field for storing the ADDDTTM column data of DBCHECKCONSTRAINT.</summary>
            [SuppressMessage("Microsoft.Portability", "CA1900:ValueTypeFieldsShouldBePortable")]
            public DateTime ADDDTTM; // ADDDTTM
            /// <summary>Indexed field for storing the CHECKCONSTRAINTKEY column data of DBCHECKCONSTRAINT.</summary>
            [SuppressMessage("Microsoft.Portability", "CA1900:ValueTypeFieldsShouldBePortable")]
            public int CHECKCONSTRAINTKEY; // CHECKCONSTRAINTKEY
            /// <summary>Indexed field for storing the CHECKDESC column data of DBCHECKCONSTRAINT.</summary>
            [SuppressMessage("Microsoft.Portability", "CA1900:ValueTypeFieldsShouldBePortable")]
            public string CHECKDESC; // CHECKDESC
            /// <summary>Indexed field for storing the CHECKSTATEMENT column data of DBCHECKCONSTRAINT.</summary>
            [SuppressMessage("Microsoft.Portability", "CA1900:ValueTypeFieldsShouldBePortable")]
            public string CHECKSTATEMENT; // CHECKSTATEMENT
            /// <summary>Indexed field for storing the CHECKSTMT_ORACLE column data of DBCHECKCONSTRAINT.</summary>
            [SuppressMessage("Microsoft.Portability", "CA1900:ValueTypeFieldsShouldBePortable")]
            public string CHECKSTMT_ORACLE; // CHECKSTMT_ORACLE
            /// <summary>Indexed field for storing the COLUMNKEY column data of DBCHECKCONSTRAINT.</summary>
            [SuppressMessage("Microsoft.Portability", "CA1900:ValueTypeFieldsShouldBePortable")]
            public int COLUMNKEY; // COLUMNKEY
            /// <summary>Indexed field for storing the COMMONID column data of DBCHECKCONSTRAINT.</summary>
            [SuppressMessage("Microsoft.Portability", "CA1900:ValueTypeFieldsShouldBePortable")]
            public string COMMONID; // COMMONID
            /// <summary>Indexed field for storing the ENUMCOLLKEY column data of DBCHECKCONSTRAINT.</summary>
            [SuppressMessage("Microsoft.Portability", "CA1900:ValueTypeFieldsShouldBePortable")]
            public int ENUMCOLLKEY; // ENUMCOLLKEY
            /// <summary>Indexed field for storing the MODBY column data of DBCHECKCONSTRAINT.</summary>
            [SuppressMessage("Microsoft.Portability", "CA1900:ValueTypeFieldsShouldBePortable")]
            public string MODBY; // MODBY
            /// <summary>Indexed field for storing the MODDTTM column data of DBCHECKCONSTRAINT.</summary>
            [SuppressMessage("Microsoft.Portability", "CA1900:ValueTypeFieldsShouldBePortable")]
            public DateTime MODDTTM; // MODDTTM
            /// <summary>Indexed field for storing the NAME column data of DBCHECKCONSTRAINT.</summary>
            [SuppressMessage("Microsoft.Portability", "CA1900:ValueTypeFieldsShouldBePortable")]
            public string NAME; // NAME
            /// <summary>Indexed field for storing the OLDKEY column data of DBCHECKCONSTRAINT.</summary>
            [SuppressMessage("Microsoft.Portability", "CA1900:ValueTypeFieldsShouldBePortable")]
            public int OLDKEY; // OLDKEY
            /// <summary>Indexed field for storing the TABLEKEY column data of DBCHECKCONSTRAINT.</summary>
            [SuppressMessage("Microsoft.Portability", "CA1900:ValueTypeFieldsShouldBePortable")]
            public int TABLEKEY; // TABLEKEY

            /// <summary>
            /// CheckConstraintBaseData default constructor method.
            /// </summary>
            public CheckConstraintBaseData()
                : base(14)
            { }

            /// <summary>
            /// Returns the column index for a given name, or -1 if not found.
            /// </summary>
            /// <param name="name">The name of the column to look up.</param>
            /// <returns>The column number (0-based), or -1 if the name was not found.</returns>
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
                    case "CHECKCONSTRAINTKEY":
                        iIndex = 2;
                        break;
                    case "CHECKDESC":
                        iIndex = 3;
                        break;
                    case "CHECKSTATEMENT":
                        iIndex = 4;
                        break;
                    case "CHECKSTMT_ORACLE":
                        iIndex = 5;
                        break;
                    case "COLUMNKEY":
                        iIndex = 6;
                        break;
                    case "COMMONID":
                        iIndex = 7;
                        break;
                    case "ENUMCOLLKEY":
                        iIndex = 8;
                        break;
                    case "MODBY":
                        iIndex = 9;
                        break;
                    case "MODDTTM":
                        iIndex = 10;
                        break;
                    case "NAME":
                        iIndex = 11;
                        break;
                    case "OLDKEY":
                        iIndex = 12;
                        break;
                    case "TABLEKEY":
                        iIndex = 13;
                        break;
                }

                return iIndex;
            }

            /// <summary>
            /// Copy data from one CheckConstraintBaseData struct to another
            /// </summary>
            /// <param name="from">The original CheckConstraintBaseData struct to copy from</param>
            /// <param name="to">The new CheckConstraintBaseData struct to copy to</param>
            protected override void Copy(CheckConstraintBaseData from, CheckConstraintBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CHECKCONSTRAINTKEY = from.CHECKCONSTRAINTKEY;
                to.CHECKDESC = from.CHECKDESC;
                to.CHECKSTATEMENT = from.CHECKSTATEMENT;
                to.CHECKSTMT_ORACLE = from.CHECKSTMT_ORACLE;
                to.COLUMNKEY = from.COLUMNKEY;
                to.COMMONID = from.COMMONID;
                to.ENUMCOLLKEY = from.ENUMCOLLKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.NAME = from.NAME;
                to.OLDKEY = from.OLDKEY;
                to.TABLEKEY = from.TABLEKEY;
            }
        }

        /// <summary>Data for this instance, of type CheckConstraintBase.CheckConstraintBaseData.</summary>
        private CheckConstraintBaseData _checkConstraintBaseData = new CheckConstraintBaseData();

        #endregion "Variable/schema table declarations"

        #region "ES generated stuff"

        /// <summary>Initializes a new instance of the CheckConstraintBase class.</summary>
        public CheckConstraintBase()
            : base()
        {
            m_sTableName = "DBCHECKCONSTRAINT";
            KeyColumns.Add(new DBRef(m_sTableName, "CHECKCONSTRAINTKEY"));
            ParentLinkages.Add(new DBParentLinkage("COLUMNKEY", "COLUMNKEY", "DBCOLUMN"));
            ParentLinkages.Add(new DBParentLinkage("TABLEKEY", "TABLEKEY", "DBTABLE"));
            SetDefaultValues();
        }

        /// <summary>Initializes a new instance of the CheckConstraintBase class.</summary>
        ///
        /// <param name="info">SerializationInfo.</param>
        /// <param name="context">StreamingContext.</param>
        public CheckConstraintBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "DBCHECKCONSTRAINT";
            KeyColumns.Add(new DBRef(m_sTableName, "CHECKCONSTRAINTKEY"));
            ParentLinkages.Add(new DBParentLinkage("COLUMNKEY", "COLUMNKEY", "DBCOLUMN"));
            ParentLinkages.Add(new DBParentLinkage("TABLEKEY", "TABLEKEY", "DBTABLE"));
            SetDefaultValues();
        }
        #region "Component Code for Tables"

        #region "Column Properties"

        /// <summary>
        /// check statement as null terminated string
        /// </summary>
        public virtual string CheckStatement
        {
            get
            {
                if (CanAutoLoad("CHECKSTATEMENT"))
                {
                    this.LoadByKey();
                }

                return _checkConstraintBaseData.CHECKSTATEMENT;
            }

            set
            {
                if (CanAutoLoad("CHECKSTATEMENT"))
                {
                    this.LoadByKey();
                }

                bool bChanged = false;
                if (_checkConstraintBaseData.CHECKSTATEMENT != value)
                {
                    _checkConstraintBaseData.SetDirty("CHECKSTATEMENT");
                    bChanged = true;
                }

                if (IsEmptyValue(value))
                {
                    _checkConstraintBaseData.SetNull("CHECKSTATEMENT");
                    _checkConstraintBaseData.CHECKSTATEMENT = NullDefault.StringDefault;
                }
                else
                {
                    _checkConstraintBaseData.SetNotNull("CHECKSTATEMENT");
                    _checkConstraintBaseData.CHECKSTATEMENT = value;
                }
                if (bChanged)
                {
                    InternalOnPropertyChanged("CHECKSTATEMENT", _checkConstraintBaseData.CHECKSTATEMENT);
                }
            }
        }

        /// <summary>
        /// check statement as Oracle null terminated string
        /// </summary>
        public virtual string CheckStmt_Oracle
        {
            get
            {
                if (CanAutoLoad("CHECKSTMT_ORACLE"))
                {
                    this.LoadByKey();
                }

                return _checkConstraintBaseData.CHECKSTMT_ORACLE;
            }

            set
            {
                if (CanAutoLoad("CHECKSTMT_ORACLE"))
                {
                    this.LoadByKey();
                }

                bool bChanged = false;
                if (_checkConstraintBaseData.CHECKSTMT_ORACLE != value)
                {
                    _checkConstraintBaseData.SetDirty("CHECKSTMT_ORACLE");
                    bChanged = true;
                }

                if (IsEmptyValue(value))
                {
                    _checkConstraintBaseData.SetNull("CHECKSTMT_ORACLE");
                    _checkConstraintBaseData.CHECKSTMT_ORACLE = NullDefault.StringDefault;
                }
                else
                {
                    _checkConstraintBaseData.SetNotNull("CHECKSTMT_ORACLE");
                    _checkConstraintBaseData.CHECKSTMT_ORACLE = value;
                }
                if (bChanged)
                {
                    InternalOnPropertyChanged("CHECKSTMT_ORACLE", _checkConstraintBaseData.CHECKSTMT_ORACLE);
                }
            }
        }

        public virtual IColumn Column
        {
            get
            {
                if (CanAutoLoad("COLUMNKEY"))
                {
                    this.LoadByKey();
                }

                Result oResult = null;
                IComponent oIComponent = null;

                if (_checkConstraintBaseData.COLUMNKEY == NullDefault.IntDefault && this.IsValidating == true)
                {
                    oResult = GetChild(@"Welririx.MetaData.Column", "Column", ref oIComponent, false);
                }
                else
                {
                    oResult = GetChild(@"Welririx.MetaData.Column", "Column", ref oIComponent, true);
                }

                if (oResult[0].Code == (long)ResultStatus.Created)          // Not found
                {
                    ((IColumnBase)oIComponent).Key = _checkConstraintBaseData.COLUMNKEY;
                }
                else
                {
                    if (oIComponent == null)
                    {
                        if (this.IsValidating == false)
                        {
                            _checkConstraintBaseData.COLUMNKEY = NullDefault.IntDefault;
                        }
                    }
                    else
                    {
                        _checkConstraintBaseData.COLUMNKEY = ((IColumnBase)oIComponent).Key;
                        InternalOnPropertyChanged("COLUMNKEY", _checkConstraintBaseData.COLUMNKEY);
                    }
                }

                return (IColumn)oIComponent;
            }

            set
            {
                if (CanAutoLoad("COLUMNKEY"))
                {
                    this.LoadByKey();
                }

                bool bChanged = false;
                if ((value == null && _checkConstraintBaseData.COLUMNKEY != NullDefault.IntDefault) ||
                    (value != null && _checkConstraintBaseData.COLUMNKEY != ((IColumnBase)value).Key))
                {
                      _checkConstraintBaseData.SetDirty("COLUMNKEY");
                    bChanged = true;
                }

                if (value == null || ((IColumnBase)value).Key == 0)
                {
                    RemoveChild(@"Welririx.MetaData.Column", "Column");

                    _checkConstraintBaseData.COLUMNKEY = 0;
                    _checkConstraintBaseData.SetNull("COLUMNKEY");
                }
                else
                {
                    SetChild(@"Welririx.MetaData.Column", "Column", (IComponent)value);
                    _checkConstraintBaseData.COLUMNKEY = ((IColumnBase)value).Key;
                    _checkConstraintBaseData.SetNotNull("COLUMNKEY");
                }
                if (bChanged)
                {
                    InternalOnPropertyChanged("COLUMNKEY", _checkConstraintBaseData.COLUMNKEY);
                }
            }
        }


        /// <summary>
        /// This is the ID that is used to differentiate between common strings. Each common string has a record in the MetaData Common Strings table, i.e. DBCOMMSTR
        /// </summary>
        public virtual string CommonID
        {
            get
            {
                if (CanAutoLoad("COMMONID"))
                {
                    this.LoadByKey();
                }

                return _checkConstraintBaseData.COMMONID;
            }

            set
            {
                if (CanAutoLoad("COMMONID"))
                {
                    this.LoadByKey();
                }

                bool bChanged = false;
                if (_checkConstraintBaseData.COMMONID != value)
                {
                    _checkConstraintBaseData.SetDirty("COMMONID");
                    bChanged = true;
                }

                if (IsEmptyValue(value))
                {
                    _checkConstraintBaseData.SetNull("COMMONID");
                    _checkConstraintBaseData.COMMONID = NullDefault.StringDefault;
                }
                else
                {
                    _checkConstraintBaseData.SetNotNull("COMMONID");
                    _checkConstraintBaseData.COMMONID = value;
                }
                if (bChanged)
                {
                    InternalOnPropertyChanged("COMMONID", _checkConstraintBaseData.COMMONID);
                }
            }
        }

        /// <summary>
        /// The long description of the check constraint.
        /// </summary>
        public virtual string Description
        {
            get
            {
                if (CanAutoLoad("CHECKDESC"))
                {
                    this.LoadByKey();
                }

                return _checkConstraintBaseData.CHECKDESC;
            }

            set
            {
                if (CanAutoLoad("CHECKDESC"))
                {
                    this.LoadByKey();
                }

                bool bChanged = false;
                if (_checkConstraintBaseData.CHECKDESC != value)
                {
                    _checkConstraintBaseData.SetDirty("CHECKDESC");
                    bChanged = true;
                }

                if (IsEmptyValue(value))
                {
                    _checkConstraintBaseData.SetNull("CHECKDESC");
                    _checkConstraintBaseData.CHECKDESC = NullDefault.StringDefault;
                }
                else
                {
                    _checkConstraintBaseData.SetNotNull("CHECKDESC");
                    _checkConstraintBaseData.CHECKDESC = value;
                }
                if (bChanged)
                {
                    InternalOnPropertyChanged("CHECKDESC", _checkConstraintBaseData.CHECKDESC);
                }
            }
        }

        public virtual IEnumerationGrouping EnumerationGrouping
        {
            get
            {
                if (CanAutoLoad("ENUMCOLLKEY"))
                {
                    this.LoadByKey();
                }

                Result oResult = null;
                IComponent oIComponent = null;

                if (_checkConstraintBaseData.ENUMCOLLKEY == NullDefault.IntDefault)
                {
                    _checkConstraintBaseData.ENUMCOLLKEY = 1;
                    _checkConstraintBaseData.SetNotNull("ENUMCOLLKEY");
                }

                oResult = GetChild(@"Welririx.MetaData.EnumerationGrouping", "EnumerationGrouping", ref oIComponent, true);

                if (oResult[0].Code == (long)ResultStatus.Created)          // Not found
                {
                    ((IEnumerationGroupingBase)oIComponent).Key = _checkConstraintBaseData.ENUMCOLLKEY;
                }
                else
                {
                    if (oIComponent != null)
                    {
                        _checkConstraintBaseData.ENUMCOLLKEY = ((IEnumerationGroupingBase)oIComponent).Key;
                        InternalOnPropertyChanged("ENUMCOLLKEY", _checkConstraintBaseData.ENUMCOLLKEY);
                    }
                }

                return (IEnumerationGrouping)oIComponent;
            }

            set
            {
                if (CanAutoLoad("ENUMCOLLKEY"))
                {
                    this.LoadByKey();
                }

                bool bChanged = false;
                if ((value == null && _checkConstraintBaseData.ENUMCOLLKEY != NullDefault.IntDefault) ||
                    (value != null && _checkConstraintBaseData.ENUMCOLLKEY != ((IEnumerationGroupingBase)value).Key))
                {
                      _checkConstraintBaseData.SetDirty("ENUMCOLLKEY");
                    bChanged = true;
                }

                if (value == null || ((IEnumerationGroupingBase)value).Key == 0)
                {
                    RemoveChild(@"Welririx.MetaData.EnumerationGrouping", "EnumerationGrouping");

                    _checkConstraintBaseData.ENUMCOLLKEY = 1;
                }
                else
                {
                    SetChild(@"Welririx.MetaData.EnumerationGrouping", "EnumerationGrouping", (IComponent)value);
                    _checkConstraintBaseData.ENUMCOLLKEY = ((IEnumerationGroupingBase)value).Key;
                }
                _checkConstraintBaseData.SetNotNull("ENUMCOLLKEY");
                if (bChanged)
                {
                    InternalOnPropertyChanged("ENUMCOLLKEY", _checkConstraintBaseData.ENUMCOLLKEY);
                }
            }
        }

        /// <summary>
        /// CheckConstraints primary key. This can be used to uniquely access check constraints..
        /// </summary>
        public virtual int Key
        {
            get
            {
                return _checkConstraintBaseData.CHECKCONSTRAINTKEY;
            }

            set
            {
                bool bChanged = false;
                bool bNotify = false;
                if (_checkConstraintBaseData.CHECKCONSTRAINTKEY != value)
                {
                    _checkConstraintBaseData.SetDirty("CHECKCONSTRAINTKEY");
                    bChanged = true;
                    base.IsValid = false;
                    base.IsLoaded = false;
                    bNotify = true;
                }

                if (IsEmptyValue(value))
                {
                    _checkConstraintBaseData.SetNull("CHECKCONSTRAINTKEY");
                    _checkConstraintBaseData.CHECKCONSTRAINTKEY = NullDefault.IntDefault;
                }
                else
                {
                    _checkConstraintBaseData.SetNotNull("CHECKCONSTRAINTKEY");
                    _checkConstraintBaseData.CHECKCONSTRAINTKEY = value;
                }
                if (bNotify)
                {
                    NotifyParent();
                }
                if (bChanged)
                {
                    InternalOnPropertyChanged("CHECKCONSTRAINTKEY", _checkConstraintBaseData.CHECKCONSTRAINTKEY);
                }
            }
        }

        /// <summary>
        /// The name of the check constraint.  This must be unique.
        /// </summary>
        public virtual string Name
        {
            get
            {
                if (CanAutoLoad("NAME"))
                {
                    this.LoadByKey();
                }

                return _checkConstraintBaseData.NAME;
            }

            set
            {
                if (CanAutoLoad("NAME"))
                {
                    this.LoadByKey();
                }

                bool bChanged = false;
                if (_checkConstraintBaseData.NAME != value)
                {
                    _checkConstraintBaseData.SetDirty("NAME");
                    bChanged = true;
                }

                if (IsEmptyValue(value))
                {
                    _checkConstraintBaseData.SetNull("NAME");
                    _checkConstraintBaseData.NAME = NullDefault.StringDefault;
                }
                else
                {
                    _checkConstraintBaseData.SetNotNull("NAME");
                    _checkConstraintBaseData.NAME = value;
                }
                if (bChanged)
                {
                    InternalOnPropertyChanged("NAME", _checkConstraintBaseData.NAME);
                }
            }
        }

        /// <summary>
        /// This is the presentation and code version 7.x change number that was created in V7.
        /// </summary>
        public virtual int OldV7Column
        {
            get
            {
                if (CanAutoLoad("OLDKEY"))
                {
                    this.LoadByKey();
                }

                return _checkConstraintBaseData.OLDKEY;
            }

            set
            {
                if (CanAutoLoad("OLDKEY"))
                {
                    this.LoadByKey();
                }

                bool bChanged = false;
                if (_checkConstraintBaseData.OLDKEY != value)
                {
                    _checkConstraintBaseData.SetDirty("OLDKEY");
                    bChanged = true;
                }

                if (IsEmptyValue(value))
                {
                    _checkConstraintBaseData.SetNull("OLDKEY");
                    _checkConstraintBaseData.OLDKEY = NullDefault.IntDefault;
                }
                else
                {
                    _checkConstraintBaseData.SetNotNull("OLDKEY");
                    _checkConstraintBaseData.OLDKEY = value;
                }
                if (bChanged)
                {
                    InternalOnPropertyChanged("OLDKEY", _checkConstraintBaseData.OLDKEY);
                }
            }
        }

        public virtual ITable Table
        {
            get
            {
                if (CanAutoLoad("TABLEKEY"))
                {
                    this.LoadByKey();
                }

                Result oResult = null;
                IComponent oIComponent = null;

                if (_checkConstraintBaseData.TABLEKEY == NullDefault.IntDefault && this.IsValidating == true)
                {
                    oResult = GetChild(@"Welririx.MetaData.Table", "Table", ref oIComponent, false);
                }
                else
                {
                    oResult = GetChild(@"Welririx.MetaData.Table", "Table", ref oIComponent, true);
                }

                if (oResult[0].Code == (long)ResultStatus.Created)          // Not found
                {
                    ((ITableBase)oIComponent).Key = _checkConstraintBaseData.TABLEKEY;
                }
                else
                {
                    if (oIComponent == null)
                    {
                        if (this.IsValidating == false)
                        {
                            _checkConstraintBaseData.TABLEKEY = NullDefault.IntDefault;
                        }
                    }
                    else
                    {
                        _checkConstraintBaseData.TABLEKEY = ((ITableBase)oIComponent).Key;
                        InternalOnPropertyChanged("TABLEKEY", _checkConstraintBaseData.TABLEKEY);
                    }
                }

                return (ITable)oIComponent;
            }

            set
            {
                if (CanAutoLoad("TABLEKEY"))
                {
                    this.LoadByKey();
                }

                bool bChanged = false;
                if ((value == null && _checkConstraintBaseData.TABLEKEY != NullDefault.IntDefault) ||
                    (value != null && _checkConstraintBaseData.TABLEKEY != ((ITableBase)value).Key))
                {
                      _checkConstraintBaseData.SetDirty("TABLEKEY");
                    bChanged = true;
                }

                if (value == null || ((ITableBase)value).Key == 0)
                {
                    RemoveChild(@"Welririx.MetaData.Table", "Table");

                    _checkConstraintBaseData.TABLEKEY = 0;
                    _checkConstraintBaseData.SetNull("TABLEKEY");
                }
                else
                {
                    SetChild(@"Welririx.MetaData.Table", "Table", (IComponent)value);
                    _checkConstraintBaseData.TABLEKEY = ((ITableBase)value).Key;
                    _checkConstraintBaseData.SetNotNull("TABLEKEY");
                }
                if (bChanged)
                {
                    InternalOnPropertyChanged("TABLEKEY", _checkConstraintBaseData.TABLEKEY);
                }
            }
        }
        #endregion
        #endregion
        #endregion

        #region "System License"

        /// <summary>
        /// Returns the system license for the current component.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "";
            }
        }
        #endregion

        #region " Optimistic Concurrency "
        /// <summary>Gets the underlying component data</summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Server)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _checkConstraintBaseData; }
        }
        #endregion

        #region " Check Methods "

        /// <summary>
        /// Check over all the required fields in this instance of the class.
        /// </summary>
        protected override Result CheckAllRequired()
        {
            Result oResult = Result.Success;

            oResult = base.CheckAllRequired();

            if (this.IsNull("CHECKCONSTRAINTKEY") && this.ComponentStatus != ComponentProcessStatus.NullRecord)
            {
                oResult = oResult.Add(new Result(4950, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new string[] { "Key", @"CheckConstraint" })));
            }
        
            if (this.IsNull("NAME"))
            {
                oResult = oResult.Add(new Result(4953, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new string[] { "Name", @"CheckConstraint" })));
            }
        
            return oResult;
        }
        
        /// <summary>
        /// Check over all the children fields in this instance of the class to see if their primary key actually exists within the database.
        /// </summary>
        protected override Result CheckChildrenInDatabase()
        {
            Result oResult = Result.Success;
            
            Result oChildResult = Result.Success;
            oResult = base.CheckChildrenInDatabase();
        
            if (this.Column != null)
            {
                oChildResult = ((IComponent)this.Column).CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {
                     oResult = oResult.Add(new Result(4951, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] { @"Column" })));
                     oResult = oResult.Add(oChildResult);
                }
                else
                {
                    if (IsDirty("COLUMNKEY") && !((IComponent)this.Column).IsEffective && ((IReadOnlyComponent)this.Column).IsLoaded)
                    {
                          oResult = oResult.Add(new Result((long)ResultStatus.ComponentNotEffective, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[] { @"Column" })));
                    }
                    else
                    {
                          this.Column = this.Column;
                    }
                }
            }
        
            if (this.EnumerationGrouping != null)
            {
                oChildResult = ((IComponent)this.EnumerationGrouping).CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {
                     oResult = oResult.Add(new Result(4952, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] { @"EnumerationGrouping" })));
                     oResult = oResult.Add(oChildResult);
                }
                else
                {
                    if (IsDirty("ENUMCOLLKEY") && !((IComponent)this.EnumerationGrouping).IsEffective && ((IReadOnlyComponent)this.EnumerationGrouping).IsLoaded)
                    {
                          oResult = oResult.Add(new Result((long)ResultStatus.ComponentNotEffective, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[] { @"EnumerationGrouping" })));
                    }
                    else
                    {
                          this.EnumerationGrouping = this.EnumerationGrouping;
                    }
                }
            }
        
            if (this.Table != null)
            {
                oChildResult = ((IComponent)this.Table).CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {
                     oResult = oResult.Add(new Result(4954, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new string[] { @"Table" })));
                     oResult = oResult.Add(oChildResult);
                }
                else
                {
                    if (IsDirty("TABLEKEY") && !((IComponent)this.Table).IsEffective && ((IReadOnlyComponent)this.Table).IsLoaded)
                    {
                          oResult = oResult.Add(new Result((long)ResultStatus.ComponentNotEffective, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new string[] { @"Table" })));
                    }
                    else
                    {
                          this.Table = this.Table;
                    }
                }
            }
        
            return oResult;
        }

        #endregion

        #region " Get/Set Value Methods "

        /// <summary>
        /// Gets the value of the data associated with the specified name.
        /// </summary>
        /// <param name="name">The name of the item to get the data from.</param>
        /// <returns>The value of the item.</returns>
        public override object GetDataValue(string name)
        {
            object oReturnValue = null;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oReturnValue = _checkConstraintBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oReturnValue = _checkConstraintBaseData.ADDDTTM;
                    break;
                case "CHECKCONSTRAINTKEY":
                    oReturnValue = _checkConstraintBaseData.CHECKCONSTRAINTKEY;
                    break;
                case "CHECKDESC":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oReturnValue = _checkConstraintBaseData.CHECKDESC;
                    break;
                case "CHECKSTATEMENT":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oReturnValue = _checkConstraintBaseData.CHECKSTATEMENT;
                    break;
                case "CHECKSTMT_ORACLE":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oReturnValue = _checkConstraintBaseData.CHECKSTMT_ORACLE;
                    break;
                case "COLUMNKEY":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oReturnValue = _checkConstraintBaseData.COLUMNKEY;
                    break;
                case "COMMONID":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oReturnValue = _checkConstraintBaseData.COMMONID;
                    break;
                case "ENUMCOLLKEY":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oReturnValue = _checkConstraintBaseData.ENUMCOLLKEY;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oReturnValue = _checkConstraintBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oReturnValue = _checkConstraintBaseData.MODDTTM;
                    break;
                case "NAME":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oReturnValue = _checkConstraintBaseData.NAME;
                    break;
                case "OLDKEY":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oReturnValue = _checkConstraintBaseData.OLDKEY;
                    break;
                case "TABLEKEY":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    oReturnValue = _checkConstraintBaseData.TABLEKEY;
                    break;
                default:
                    oReturnValue = base.GetDataValue(name);
                    break;
            }

            return oReturnValue;
        }

        /// <summary>
        /// Builds a relation pool collection for CheckConstraint.
        /// </summary>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result oResult = Result.Success;
            if (!oFKRelationships.ContainsKey(@"FK_ZDBCCONSTRAINT_COLUMNKEY1"))
            {
                CRelation FKRel1 = new CRelation();
                FKRel1.Name = @"FK_ZDBCCONSTRAINT_COLUMNKEY";
                FKRel1.FromProdFamAndTable = @"MetaData.DBCHECKCONSTRAINT";
                FKRel1.FromKey = @"COLUMNKEY";
                FKRel1.ToProdFamAndTable = @"MetaData.DBCOLUMN";
                FKRel1.ToKey = @"COLUMNKEY";
                FKRel1.CommonID = "CheckConstraints";
                oFKRelationships.Add(@"FK_ZDBCCONSTRAINT_COLUMNKEY1", FKRel1);
            }
        
            if (!oFKRelationships.ContainsKey(@"FK_ZDBCHECKCONSTRAINT_ENUMCOLL1"))
            {
                CRelation FKRel2 = new CRelation();
                FKRel2.Name = @"FK_ZDBCHECKCONSTRAINT_ENUMCOLL";
                FKRel2.FromProdFamAndTable = @"MetaData.DBCHECKCONSTRAINT";
                FKRel2.FromKey = @"ENUMCOLLKEY";
                FKRel2.ToProdFamAndTable = @"MetaData.DBENUMCOLL";
                FKRel2.ToKey = @"ENUMCOLLKEY";
                FKRel2.CommonID = "CheckConstraints";
                oFKRelationships.Add(@"FK_ZDBCHECKCONSTRAINT_ENUMCOLL1", FKRel2);
            }
        
            if (!oFKRelationships.ContainsKey(@"FK_ZDBCHECKCONSTRAINT_TABLEKEY1"))
            {
                CRelation FKRel3 = new CRelation();
                FKRel3.Name = @"FK_ZDBCHECKCONSTRAINT_TABLEKEY";
                FKRel3.FromProdFamAndTable = @"MetaData.DBCHECKCONSTRAINT";
                FKRel3.FromKey = @"TABLEKEY";
                FKRel3.ToProdFamAndTable = @"MetaData.DBTABLE";
                FKRel3.ToKey = @"TABLEKEY";
                FKRel3.CommonID = "CheckConstraints";
                oFKRelationships.Add(@"FK_ZDBCHECKCONSTRAINT_TABLEKEY1", FKRel3);
            }
        
            return oResult;
        }

        /// <summary>
        /// Creates the table data to be stored in the static schema table object.
        /// </summary>
        /// <param name="oTable">The reference to the created schema table.</param>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "DBCHECKCONSTRAINT";
                        oTable.Owner = "MetaData";
                        oTable.CommonID = "CheckConstraint";
                        oTable.ProductFamily = "MetaData";
                        oTable.HasNullRec = false;
                        oTable.Moniker = "Welririx.MetaData.CheckConstraint";
                        oTable.TableType = Welririx.Core.Data.TableType.ComponentId;

                        SchemaColumn ADDBY = new SchemaColumn();
                        ADDBY.Name = "ADDBY";
                        ADDBY.CommonID = "AddedBy";
                        ADDBY.DataType = "V";
                        ADDBY.ParentObject = oTable;
                        ADDBY.Length = 30;
                        ADDBY.UseSearchOrder = 0;
                        ADDBY.ShowSearchOrder = 0;
                        ADDBY.DefaultValue = "";
                        ADDBY.HasCheckConstraint = false;
                        
                        oTable.Columns.Add("ADDBY", ADDBY);

                        SchemaColumn ADDDTTM = new SchemaColumn();
                        ADDDTTM.Name = "ADDDTTM";
                        ADDDTTM.CommonID = "AddedDateTime";
                        ADDDTTM.DataType = "T";
                        ADDDTTM.ParentObject = oTable;
                        ADDDTTM.Length = 0;
                        ADDDTTM.UseSearchOrder = 0;
                        ADDDTTM.ShowSearchOrder = 0;
                        ADDDTTM.DefaultValue = "GETDATE()";
                        ADDDTTM.HasCheckConstraint = false;
                        
                        oTable.Columns.Add("ADDDTTM", ADDDTTM);

                        SchemaColumn CHECKSTATEMENT = new SchemaColumn();
                        CHECKSTATEMENT.Name = "CHECKSTATEMENT";
                        CHECKSTATEMENT.CommonID = "CheckStatement";
                        CHECKSTATEMENT.DataType = "V";
                        CHECKSTATEMENT.ParentObject = oTable;
                        CHECKSTATEMENT.Length = 300;
                        CHECKSTATEMENT.UseSearchOrder = 0;
                        CHECKSTATEMENT.ShowSearchOrder = 0;
                        CHECKSTATEMENT.DefaultValue = "";
                        CHECKSTATEMENT.HasCheckConstraint = false;
                        
                        oTable.Columns.Add("CHECKSTATEMENT", CHECKSTATEMENT);

                        SchemaColumn CHECKSTMT_ORACLE = new SchemaColumn();
                        CHECKSTMT_ORACLE.Name = "CHECKSTMT_ORACLE";
                        CHECKSTMT_ORACLE.CommonID = "CheckStmt_Oracle";
                        CHECKSTMT_ORACLE.DataType = "V";
                        CHECKSTMT_ORACLE.ParentObject = oTable;
                        CHECKSTMT_ORACLE.Length = 300;
                        CHECKSTMT_ORACLE.UseSearchOrder = 0;
                        CHECKSTMT_ORACLE.ShowSearchOrder = 0;
                        CHECKSTMT_ORACLE.DefaultValue = "";
                        CHECKSTMT_ORACLE.HasCheckConstraint = false;
                        
                        oTable.Columns.Add("CHECKSTMT_ORACLE", CHECKSTMT_ORACLE);

                        SchemaColumn COLUMNKEY = new SchemaColumn();
                        COLUMNKEY.Name = "COLUMNKEY";
                        COLUMNKEY.CommonID = "Column";
                        COLUMNKEY.DataType = "I";
                        COLUMNKEY.ParentObject = oTable;
                        COLUMNKEY.Length = 0;
                        COLUMNKEY.UseSearchOrder = 0;
                        COLUMNKEY.ShowSearchOrder = 0;
                        COLUMNKEY.DefaultValue = "1";
                        COLUMNKEY.HasCheckConstraint = false;
                        
                        COLUMNKEY.FKey = "MetaData.DBCOLUMN";
                        COLUMNKEY.FKeyAsCommonID = "MetaData.Column";
                        COLUMNKEY.FKeyColName = "COLUMNKEY";

                        oTable.Columns.Add("COLUMNKEY", COLUMNKEY);

                        SchemaColumn COMMONID = new SchemaColumn();
                        COMMONID.Name = "COMMONID";
                        COMMONID.CommonID = "CommonID";
                        COMMONID.DataType = "V";
                        COMMONID.ParentObject = oTable;
                        COMMONID.Length = 50;
                        COMMONID.UseSearchOrder = 0;
                        COMMONID.ShowSearchOrder = 0;
                        COMMONID.DefaultValue = "";
                        COMMONID.HasCheckConstraint = false;
                        
                        oTable.Columns.Add("COMMONID", COMMONID);

                        SchemaColumn CHECKDESC = new SchemaColumn();
                        CHECKDESC.Name = "CHECKDESC";
                        CHECKDESC.CommonID = "Description";
                        CHECKDESC.DataType = "V";
                        CHECKDESC.ParentObject = oTable;
                        CHECKDESC.Length = 300;
                        CHECKDESC.UseSearchOrder = 0;
                        CHECKDESC.ShowSearchOrder = 0;
                        CHECKDESC.DefaultValue = "";
                        CHECKDESC.HasCheckConstraint = false;
                        
                        oTable.Columns.Add("CHECKDESC", CHECKDESC);

                        SchemaColumn ENUMCOLLKEY = new SchemaColumn();
                        ENUMCOLLKEY.Name = "ENUMCOLLKEY";
                        ENUMCOLLKEY.CommonID = "EnumerationGrouping";
                        ENUMCOLLKEY.DataType = "I";
                        ENUMCOLLKEY.ParentObject = oTable;
                        ENUMCOLLKEY.Length = 0;
                        ENUMCOLLKEY.UseSearchOrder = 0;
                        ENUMCOLLKEY.ShowSearchOrder = 0;
                        ENUMCOLLKEY.DefaultValue = "1";
                        ENUMCOLLKEY.HasCheckConstraint = false;
                        
                        ENUMCOLLKEY.FKey = "MetaData.DBENUMCOLL";
                        ENUMCOLLKEY.FKeyAsCommonID = "MetaData.EnumerationGrouping";
                        ENUMCOLLKEY.FKeyColName = "ENUMCOLLKEY";

                        oTable.Columns.Add("ENUMCOLLKEY", ENUMCOLLKEY);

                        SchemaColumn CHECKCONSTRAINTKEY = new SchemaColumn();
                        CHECKCONSTRAINTKEY.Name = "CHECKCONSTRAINTKEY";
                        CHECKCONSTRAINTKEY.CommonID = "Key";
                        CHECKCONSTRAINTKEY.DataType = "I";
                        CHECKCONSTRAINTKEY.ParentObject = oTable;
                        CHECKCONSTRAINTKEY.Length = 0;
                        CHECKCONSTRAINTKEY.UseSearchOrder = 0;
                        CHECKCONSTRAINTKEY.ShowSearchOrder = 0;
                        CHECKCONSTRAINTKEY.DefaultValue = "";
                        CHECKCONSTRAINTKEY.HasCheckConstraint = false;
                        
                        CHECKCONSTRAINTKEY.Key = "PRIMARY";
                        CHECKCONSTRAINTKEY.RefTable = "ZEQ_DBCHECKCONSTRAINT";
                        oTable.PrimaryKeyColl.Add("CHECKCONSTRAINTKEY");
                        oTable.Columns.Add("CHECKCONSTRAINTKEY", CHECKCONSTRAINTKEY);

                        SchemaColumn MODBY = new SchemaColumn();
                        MODBY.Name = "MODBY";
                        MODBY.CommonID = "LastModifiedBy";
                        MODBY.DataType = "V";
                        MODBY.ParentObject = oTable;
                        MODBY.Length = 30;
                        MODBY.UseSearchOrder = 0;
                        MODBY.ShowSearchOrder = 0;
                        MODBY.DefaultValue = "";
                        MODBY.HasCheckConstraint = false;
                        
                        oTable.Columns.Add("MODBY", MODBY);

                        SchemaColumn MODDTTM = new SchemaColumn();
                        MODDTTM.Name = "MODDTTM";
                        MODDTTM.CommonID = "LastModifiedDateTime";
                        MODDTTM.DataType = "T";
                        MODDTTM.ParentObject = oTable;
                        MODDTTM.Length = 0;
                        MODDTTM.UseSearchOrder = 0;
                        MODDTTM.ShowSearchOrder = 0;
                        MODDTTM.DefaultValue = "";
                        MODDTTM.HasCheckConstraint = false;
                        
                        oTable.Columns.Add("MODDTTM", MODDTTM);

                        SchemaColumn NAME = new SchemaColumn();
                        NAME.Name = "NAME";
                        NAME.CommonID = "Name";
                        NAME.DataType = "V";
                        NAME.ParentObject = oTable;
                        NAME.Length = 30;
                        NAME.UseSearchOrder = 0;
                        NAME.ShowSearchOrder = 0;
                        NAME.DefaultValue = "";
                        NAME.HasCheckConstraint = false;
                        
                        oTable.Columns.Add("NAME", NAME);

                        SchemaColumn OLDKEY = new SchemaColumn();
                        OLDKEY.Name = "OLDKEY";
                        OLDKEY.CommonID = "OldV7Column";
                        OLDKEY.DataType = "I";
                        OLDKEY.ParentObject = oTable;
                        OLDKEY.Length = 0;
                        OLDKEY.UseSearchOrder = 0;
                        OLDKEY.ShowSearchOrder = 0;
                        OLDKEY.DefaultValue = "";
                        OLDKEY.HasCheckConstraint = false;
                        
                        oTable.Columns.Add("OLDKEY", OLDKEY);

                        SchemaColumn TABLEKEY = new SchemaColumn();
                        TABLEKEY.Name = "TABLEKEY";
                        TABLEKEY.CommonID = "Table";
                        TABLEKEY.DataType = "I";
                        TABLEKEY.ParentObject = oTable;
                        TABLEKEY.Length = 0;
                        TABLEKEY.UseSearchOrder = 0;
                        TABLEKEY.ShowSearchOrder = 0;
                        TABLEKEY.DefaultValue = "1";
                        TABLEKEY.HasCheckConstraint = false;
                        
                        TABLEKEY.FKey = "MetaData.DBTABLE";
                        TABLEKEY.FKeyAsCommonID = "MetaData.Table";
                        TABLEKEY.FKeyColName = "TABLEKEY";

                        oTable.Columns.Add("TABLEKEY", TABLEKEY);

                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;

            return oResult;
        }

        /// <summary>
        /// Return the name of the table for the child collection.
        /// </summary>
         public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }

        /// <summary>
        /// Gets the created schema table.
        /// </summary>
        /// <param name="oTable">The reference to the created schema table.</param>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;

            oTable = null;
            oResult = CheckConstraintBase.GetSchemaTable(out oTable);

            if (oResult.IsSuccess)
            {
                oResult = AppendParentClassColumnsToSchema(ref oTable);
            }

            return oResult;
        }

        /// <summary>
        /// Sets the value of the data associated with the specified name.
        /// </summary>
        /// <param name="name">The name of the item to set the data.</param>
        /// <param name="value">The value of the item to set.</param>
        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((String)value != _checkConstraintBaseData.ADDBY)
                        {
                            _checkConstraintBaseData.SetDirty("ADDBY");
                            _checkConstraintBaseData.ADDBY = (String)value;
                            InternalOnPropertyChanged("ADDBY", _checkConstraintBaseData.ADDBY);
                        }
                                        
                        if (IsEmptyValue(value))
                        {
                            _checkConstraintBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _checkConstraintBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _checkConstraintBaseData.ADDDTTM)
                        {
                            _checkConstraintBaseData.SetDirty("ADDDTTM");
                            _checkConstraintBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _checkConstraintBaseData.ADDDTTM);
                        }
                                        
                        if (IsEmptyValue(value))
                        {
                            _checkConstraintBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _checkConstraintBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                    }
                    break;
                case "CHECKCONSTRAINTKEY":
                    if (value is Int32)
                    {
                        if ((Int32)value != _checkConstraintBaseData.CHECKCONSTRAINTKEY)
                        {
                            _checkConstraintBaseData.SetDirty("CHECKCONSTRAINTKEY");
                            base.IsValid = false;
                            base.IsLoaded = false;
                            _checkConstraintBaseData.CHECKCONSTRAINTKEY = (Int32)value;
                            NotifyParent();
                            InternalOnPropertyChanged("CHECKCONSTRAINTKEY", _checkConstraintBaseData.CHECKCONSTRAINTKEY);
                        }
                                        
                        if (IsEmptyValue(value))
                        {
                            _checkConstraintBaseData.SetNull("CHECKCONSTRAINTKEY");
                        }
                        else
                        {
                            _checkConstraintBaseData.SetNotNull("CHECKCONSTRAINTKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                case "CHECKDESC":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((String)value != _checkConstraintBaseData.CHECKDESC)
                        {
                            _checkConstraintBaseData.SetDirty("CHECKDESC");
                            _checkConstraintBaseData.CHECKDESC = (String)value;
                            InternalOnPropertyChanged("CHECKDESC", _checkConstraintBaseData.CHECKDESC);
                        }
                                        
                        if (IsEmptyValue(value))
                        {
                            _checkConstraintBaseData.SetNull("CHECKDESC");
                        }
                        else
                        {
                            _checkConstraintBaseData.SetNotNull("CHECKDESC");
                        }
                    }
                    else
                    {
                        oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                case "CHECKSTATEMENT":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((String)value != _checkConstraintBaseData.CHECKSTATEMENT)
                        {
                            _checkConstraintBaseData.SetDirty("CHECKSTATEMENT");
                            _checkConstraintBaseData.CHECKSTATEMENT = (String)value;
                            InternalOnPropertyChanged("CHECKSTATEMENT", _checkConstraintBaseData.CHECKSTATEMENT);
                        }
                                        
                        if (IsEmptyValue(value))
                        {
                            _checkConstraintBaseData.SetNull("CHECKSTATEMENT");
                        }
                        else
                        {
                            _checkConstraintBaseData.SetNotNull("CHECKSTATEMENT");
                        }
                    }
                    else
                    {
                        oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                case "CHECKSTMT_ORACLE":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((String)value != _checkConstraintBaseData.CHECKSTMT_ORACLE)
                        {
                            _checkConstraintBaseData.SetDirty("CHECKSTMT_ORACLE");
                            _checkConstraintBaseData.CHECKSTMT_ORACLE = (String)value;
                            InternalOnPropertyChanged("CHECKSTMT_ORACLE", _checkConstraintBaseData.CHECKSTMT_ORACLE);
                        }
                                        
                        if (IsEmptyValue(value))
                        {
                            _checkConstraintBaseData.SetNull("CHECKSTMT_ORACLE");
                        }
                        else
                        {
                            _checkConstraintBaseData.SetNotNull("CHECKSTMT_ORACLE");
                        }
                    }
                    else
                    {
                        oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                case "COLUMNKEY":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is Int32)
                    {
                        if ((Int32)value != _checkConstraintBaseData.COLUMNKEY)
                        {
                            _checkConstraintBaseData.SetDirty("COLUMNKEY");
                            _checkConstraintBaseData.COLUMNKEY = (Int32)value;
                            InternalOnPropertyChanged("COLUMNKEY", _checkConstraintBaseData.COLUMNKEY);
                        }
                                        
                        if (IsEmptyValue(value))
                        {
                            _checkConstraintBaseData.SetNull("COLUMNKEY");
                        }
                        else
                        {
                            _checkConstraintBaseData.SetNotNull("COLUMNKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                case "COMMONID":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((String)value != _checkConstraintBaseData.COMMONID)
                        {
                            _checkConstraintBaseData.SetDirty("COMMONID");
                            _checkConstraintBaseData.COMMONID = (String)value;
                            InternalOnPropertyChanged("COMMONID", _checkConstraintBaseData.COMMONID);
                        }
                                        
                        if (IsEmptyValue(value))
                        {
                            _checkConstraintBaseData.SetNull("COMMONID");
                        }
                        else
                        {
                            _checkConstraintBaseData.SetNotNull("COMMONID");
                        }
                    }
                    else
                    {
                        oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                case "ENUMCOLLKEY":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is Int32)
                    {
                        if ((Int32)value != _checkConstraintBaseData.ENUMCOLLKEY)
                        {
                            _checkConstraintBaseData.SetDirty("ENUMCOLLKEY");
                            _checkConstraintBaseData.ENUMCOLLKEY = (Int32)value;
                            InternalOnPropertyChanged("ENUMCOLLKEY", _checkConstraintBaseData.ENUMCOLLKEY);
                        }
                                        
                        if (IsEmptyValue(value))
                        {
                            _checkConstraintBaseData.SetNull("ENUMCOLLKEY");
                        }
                        else
                        {
                            _checkConstraintBaseData.SetNotNull("ENUMCOLLKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((String)value != _checkConstraintBaseData.MODBY)
                        {
                            _checkConstraintBaseData.SetDirty("MODBY");
                            _checkConstraintBaseData.MODBY = (String)value;
                            InternalOnPropertyChanged("MODBY", _checkConstraintBaseData.MODBY);
                        }
                                        
                        if (IsEmptyValue(value))
                        {
                            _checkConstraintBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _checkConstraintBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        if ((DateTime)value != _checkConstraintBaseData.MODDTTM)
                        {
                            _checkConstraintBaseData.SetDirty("MODDTTM");
                            _checkConstraintBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _checkConstraintBaseData.MODDTTM);
                        }
                                        
                        if (IsEmptyValue(value))
                        {
                            _checkConstraintBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _checkConstraintBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
                    }
                    break;
                case "NAME":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is string)
                    {
                        if ((String)value != _checkConstraintBaseData.NAME)
                        {
                            _checkConstraintBaseData.SetDirty("NAME");
                            _checkConstraintBaseData.NAME = (String)value;
                            InternalOnPropertyChanged("NAME", _checkConstraintBaseData.NAME);
                        }
                                        
                        if (IsEmptyValue(value))
                        {
                            _checkConstraintBaseData.SetNull("NAME");
                        }
                        else
                        {
                            _checkConstraintBaseData.SetNotNull("NAME");
                        }
                    }
                    else
                    {
                        oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
                    break;
                case "OLDKEY":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is Int32)
                    {
                        if ((Int32)value != _checkConstraintBaseData.OLDKEY)
                        {
                            _checkConstraintBaseData.SetDirty("OLDKEY");
                            _checkConstraintBaseData.OLDKEY = (Int32)value;
                            InternalOnPropertyChanged("OLDKEY", _checkConstraintBaseData.OLDKEY);
                        }
                                        
                        if (IsEmptyValue(value))
                        {
                            _checkConstraintBaseData.SetNull("OLDKEY");
                        }
                        else
                        {
                            _checkConstraintBaseData.SetNotNull("OLDKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                case "TABLEKEY":
                    if (CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is Int32)
                    {
                        if ((Int32)value != _checkConstraintBaseData.TABLEKEY)
                        {
                            _checkConstraintBaseData.SetDirty("TABLEKEY");
                            _checkConstraintBaseData.TABLEKEY = (Int32)value;
                            InternalOnPropertyChanged("TABLEKEY", _checkConstraintBaseData.TABLEKEY);
                        }
                                        
                        if (IsEmptyValue(value))
                        {
                            _checkConstraintBaseData.SetNull("TABLEKEY");
                        }
                        else
                        {
                            _checkConstraintBaseData.SetNotNull("TABLEKEY");
                        }
                    }
                    else
                    {
                        oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Warning, base.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }
            return oResult;
        }

        #endregion

        #region " Defaults "

        /// <summary>
        /// Sets all default values.
        /// </summary>
        public override void SetDefaultValues()
        {
            _checkConstraintBaseData.ADDBY = NullDefault.StringDefault;
            _checkConstraintBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _checkConstraintBaseData.CHECKCONSTRAINTKEY = NullDefault.IntDefault;
            _checkConstraintBaseData.CHECKDESC = NullDefault.StringDefault;
            _checkConstraintBaseData.CHECKSTATEMENT = NullDefault.StringDefault;
            _checkConstraintBaseData.CHECKSTMT_ORACLE = NullDefault.StringDefault;
            _checkConstraintBaseData.COLUMNKEY = NullDefault.IntDefault;
            _checkConstraintBaseData.COMMONID = NullDefault.StringDefault;
            _checkConstraintBaseData.ENUMCOLLKEY = NullDefault.IntDefault;
            _checkConstraintBaseData.MODBY = NullDefault.StringDefault;
            _checkConstraintBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _checkConstraintBaseData.NAME = NullDefault.StringDefault;
            _checkConstraintBaseData.OLDKEY = NullDefault.IntDefault;
            _checkConstraintBaseData.TABLEKEY = NullDefault.IntDefault;
            base.SetDefaultValues();
        }
        #endregion
    }
}
