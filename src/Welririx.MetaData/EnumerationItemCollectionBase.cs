namespace Welririx.MetaData
{
    using System;
    using System.Runtime.Serialization;
	using System.Xml.Serialization;
    using System.Xml.Schema;

    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Data.Paging;
    using Welririx.Core.Business;
	
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Northwind Systems - Civic Suite Rev 8.4.0.0", "8.4.0.0")]
    public class EnumerationItemCollectionBase : Welririx.Core.Business.ComponentCollection, IEnumerationItemCollectionBase
    {
        #region Data
        // Persisted Data Store
        private EnumerationItemBase.EnumerationItemBaseData _enumerationItemBaseData = new EnumerationItemBase.EnumerationItemBaseData();

        #endregion

        #region Constructors

        //*********************************************************************
        //  Constructor - EnumerationItemCollectionBase
        /// <summary>
        /// Default constructor for the component.
        /// </summary>
		//
        //  Arguments:      none
        //
        //  Return value:   none
        //
        //*********************************************************************
        public EnumerationItemCollectionBase()
            : base()
        {
            // Set the table name
            m_sTableName = "DBENUM";

            // Registed the Keys
            KeyColumns.Add(new DBRef(m_sTableName, "ENUMKEY"));

            // Registed the IDs
            IDColumns.Add(new DBRef(m_sTableName, "COMMONID"));
            IDColumns.Add(new DBRef(m_sTableName, "ENUMCOLLKEY"));

            // Register the Parent Linkage
            ParentLinkages.Add(new DBParentLinkage("ENUMCOLLKEY", "ENUMCOLLKEY", "DBENUMCOLL"));
            SetDefaultValues();
        }

        //*********************************************************************
        //  Constructor - EnumerationItemCollectionBase
        /// <summary>
        /// Deserialization constructor for the component.
        /// </summary>
		//
        //  Arguments:      info                -   serialization info
        //                  context             -   serialization context
        //
        //  Return value:   none
        //
        //*********************************************************************
        public EnumerationItemCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Set the table name
            m_sTableName = "DBENUM";

            // Registed the Keys
            KeyColumns.Add(new DBRef(m_sTableName, "ENUMKEY"));

            // Registed the IDs
            IDColumns.Add(new DBRef(m_sTableName, "COMMONID"));
            IDColumns.Add(new DBRef(m_sTableName, "ENUMCOLLKEY"));

            // Register the Parent Linkage
            ParentLinkages.Add(new DBParentLinkage("ENUMCOLLKEY", "ENUMCOLLKEY", "DBENUMCOLL"));
            SetDefaultValues();
        }

        #endregion


        #region Child Type Properties

        //*******************************************
        //
        //Comment:note do not issue data reset inside childmoniker because of circular logic.
        //
        //******************************************
        protected override string ChildMoniker
        {
            get
            {
				return "Welririx.MetaData.EnumerationItem";
            }
        }


        #endregion

        #region Component Properties

        public virtual int EnumerationGrouping
        {
            get
            {
				if (CanAutoLoad("ENUMCOLLKEY")) { LoadByKey(); }
                return _enumerationItemBaseData.ENUMCOLLKEY;
            }
            set
            {
				if (CanAutoLoad("ENUMCOLLKEY")) { LoadByKey(); }
                bool dataChanged = false;
                if (_enumerationItemBaseData.ENUMCOLLKEY != value)
                {
                    _enumerationItemBaseData.SetDirty("ENUMCOLLKEY");
                    dataChanged = true;

                    // We impact validity - unless we are just being set to be empty
                    IsValid = false;
                    if (Component.IsEmptyValue(value))
                    {
                        // Force a reset of key so associated
                        // child records are force loaded if ever 
                        // used - in case any have an empty key!
                        Key = NullDefault.IntDefault;
                    }
                }			
                // Always set state if we see a change
                // (in case the inbound has a different status)
                if (Component.IsEmptyValue(value))
                {
                    _enumerationItemBaseData.SetNull("ENUMCOLLKEY");
                    _enumerationItemBaseData.ENUMCOLLKEY = NullDefault.IntDefault;
                }
                else
                {
                    _enumerationItemBaseData.SetNotNull("ENUMCOLLKEY");
                    _enumerationItemBaseData.ENUMCOLLKEY = value;
                }
                if (dataChanged)
                {
                    InternalOnPropertyChanged("ENUMCOLLKEY",
                        _enumerationItemBaseData.ENUMCOLLKEY);
                }
            }
        }


        public virtual int Key
        {
            get
            {
                return _enumerationItemBaseData.ENUMKEY;
            }
            set
            {
                bool notify = false;
                bool dataChanged = false;
                if (_enumerationItemBaseData.ENUMKEY != value)
                {
                    _enumerationItemBaseData.SetDirty("ENUMKEY");
                    dataChanged = true;
                    // We impact validity - unless we are just being set to be empty
                    IsValid = false;
                    // We impact our loaded state - since if we reset our key, our loaded state
                    // is for a different record!
                    IsLoaded = false;
                    notify = true;
                }
                // Always set state if we see a change
                // (in case the inbound has a different status)
                if (Component.IsEmptyValue(value))
                {
                    _enumerationItemBaseData.SetNull("ENUMKEY");
                    _enumerationItemBaseData.ENUMKEY = NullDefault.IntDefault;
                }
                else
                {
                    _enumerationItemBaseData.SetNotNull("ENUMKEY");
                    _enumerationItemBaseData.ENUMKEY = value;
                }
                if (notify)
                {
                    NotifyParent();
                }
                if (dataChanged)
                {
                    InternalOnPropertyChanged("ENUMKEY",
                        _enumerationItemBaseData.ENUMKEY);
                }
            }
        }



        //***********************************
        //
        //  Property Overrides
        //
        //**********************************
        public override string SystemLicense
        {
            get
            {
				return "";
            }
        }

        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.ServerOnly)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _enumerationItemBaseData; }
        }

        #endregion

        #region Data Methods

        public override Object GetDataValue(String name)
        {
            Object oReturn = null;
			
            switch (name.ToUpper())
            {
                case "ENUMCOLLKEY" :
					if (CanAutoLoad(name)) { LoadByKey(); }
                    oReturn = _enumerationItemBaseData.ENUMCOLLKEY;
                    break;
                case "ENUMKEY" :
                    oReturn = _enumerationItemBaseData.ENUMKEY;
                    break;                
                default:
                    oReturn = base.GetDataValue(name);
                    break;
            }
			
            return oReturn;
        }
		
        //*********************************************************************
        //  method - SchemaTable
        /// <summary>
        /// Method to get the Components data model
		/// </summary>
        //
        //  Return value:   Result
        //
        //*********************************************************************
        public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Result processResult = Result.Success;
            // Must call the component that has the schema!
            processResult = EnumerationItemBase.GetSchemaTable(out oTable);
            return processResult;
        }

        //*********************************************************************
        //  method - GetTheSchemaTable
        /// <summary>
        /// Method to return the component data model
        /// </summary>
        //
        //  Return value:   Result
        //
        //*********************************************************************
        protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            oTable = null;
            // Must call the component that has the schema!
            return EnumerationItemBase.GetSchemaTable(out oTable);
        }
        #endregion

        #region Update Methods

        //*********************************************************************
        //  method - SetDataValue
        /// <summary>
        /// This method is used to set Field data values.
        /// Note: This method exists to support the XML serialization feature, for more specific
        /// business method it is recommended that the specific object model properties or methods
		/// are used.
		/// </summary>
        //
        //  Arguments:      Field name to retrieve, value to set
        //
        //  Return value:   
        //
        //*********************************************************************
        public override Result SetDataValue(String name, Object value)
        {
            Result processResult = Result.Success;
			
            switch (name.ToUpper())
            {
                case "ENUMCOLLKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is int)
                    {
                        if ((int)value != _enumerationItemBaseData.ENUMCOLLKEY)
                        {
                            _enumerationItemBaseData.SetDirty("ENUMCOLLKEY");
                            IsValid = false;
                            _enumerationItemBaseData.ENUMCOLLKEY = (int)value;
                            InternalOnPropertyChanged("ENUMCOLLKEY",
                                _enumerationItemBaseData.ENUMCOLLKEY);

                            // Force a reset of key so associated
                            // child records are force loaded if ever 
                            // used - in case any have an empty key!
                            if (Component.IsEmptyValue(value))
                            {
                                SetDataValue("ENUMKEY", NullDefault.IntDefault);
                            }
                        }
						
                        // Always set state if we see a change
                        if (Component.IsEmptyValue(value))
                        {
                            _enumerationItemBaseData.SetNull("ENUMCOLLKEY");
                        }
                        else
                        {
                            _enumerationItemBaseData.SetNotNull("ENUMCOLLKEY");
                        }

						
                    }
                    else
                    {
                        processResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.FatalError,LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "ENUMKEY":
                    if (value is int)
                    {
                        if ((int)value != _enumerationItemBaseData.ENUMKEY)
                        {
                            _enumerationItemBaseData.SetDirty("ENUMKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _enumerationItemBaseData.ENUMKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("ENUMKEY",
                                _enumerationItemBaseData.ENUMKEY);
                        }
						
                        // Always set state if we see a change
                        // (in case the inbound has a different status)
                        // NOTE: This should never actually
                        // apply to the primary key!
                        if (Component.IsEmptyValue(value))
                        {
                            _enumerationItemBaseData.SetNull("ENUMKEY");
                        }
                        else
                        {
                            _enumerationItemBaseData.SetNotNull("ENUMKEY");
                        }
						
                    }
                    else
                    {
                        processResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.FatalError,LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;				
                default :
                    // Call Base Method
                    return base.SetDataValue(name, value);
            }
			
            return processResult;
        }
        #endregion

        #region Keys and IDs

        //***********************************
        //
        // Set Default
        //
        //**********************************
        public override void SetDefaultValues()
        {
            // Set Defaults
            _enumerationItemBaseData.ADDBY = NullDefault.StringDefault;
            _enumerationItemBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _enumerationItemBaseData.COMMONID = NullDefault.StringDefault;
            _enumerationItemBaseData.ENUMCOLLKEY = NullDefault.IntDefault;
            _enumerationItemBaseData.ENUMDESC = NullDefault.StringDefault;
            _enumerationItemBaseData.ENUMKEY = NullDefault.IntDefault;
            _enumerationItemBaseData.ENUMVAL = NullDefault.StringDefault;
            _enumerationItemBaseData.MODBY = NullDefault.StringDefault;
            _enumerationItemBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
        #endregion




    }
}
