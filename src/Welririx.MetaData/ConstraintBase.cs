#pragma warning disable 1591
namespace Welririx.MetaData{   
	
///<summary>
    /// This is the object definition for the Constraint (DBCONSTRAINT) table.
    /// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	abstract public class ConstraintBase : Welririx.Core.Business.Component, IConstraintBase
    {
        #region Members

        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
        private ConstraintBaseData _constraintBaseData = new ConstraintBaseData();

        #endregion

        #region Constructor

        /// <summary>
        /// This is the ConstraintBase constructor
        /// </summary>
        public ConstraintBase()
        {
            // Set the Table Name
            m_sTableName = @"DBCONSTRAINT";

            // Build the list of KeyColumns
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CONSTRAINTKEY"));
            
			// Parent Keys
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("TABLEKEY", "TABLEKEY", "DBTABLE"));
			
            // Defaults
            SetDefaultValues();
        }

        /// <summary>
        /// This is the ConstraintBase deserialization constructor
        /// </summary>
        public ConstraintBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            // Set the Table Name
            m_sTableName = @"DBCONSTRAINT";

            // Build the list of KeyColumns
            KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CONSTRAINTKEY"));
            
            // Parent Keys
            ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("TABLEKEY", "TABLEKEY", "DBTABLE"));
			
            // Defaults
            SetDefaultValues();
        }
        #endregion
        
        #region Properties

        /// <summary>
        /// Public property for child cardinality rule.
        /// If the CardinalityChild is not Required, then the default CardinalityChild must be
        /// XtoN, where X=0 if CardinalityParent=N and X=1 otherwise.
        /// Enabled.
        /// DataType: Optional CardinalityRelation.
        /// Maximum Length: 1.
        /// Valid values are OneOrMore - Indicates one or many - often specified as 1..N, defined as ^,
        /// MayExist - Indicates some relationship may exist, defined as *,
        /// Mandatory - Indicates exactly one, defined as %,
        /// OneOrOne - Indicates one or many - or often 0..1, defined as ?,
        /// SpecificOrNone - Indicates none or a specific number eg "2 or none", defined as ~,
        /// SpecificValue - Indicates a specific number eg "5", defined as #,
        /// Required.
        /// </summary>
        virtual public CardinalityRelation CardinalityChild
        {
            get 
			{
				if(CanAutoLoad("CARDINALITYCHILD"))
                {
                    LoadByKey();
                }
                string csValue = _constraintBaseData.CARDINALITYCHILD;
                if (csValue.Length == 0) {return MetaData.CardinalityRelation.NOTEQUALS;}
				return (CardinalityRelation)(csValue[0]);
 			}
            set
            {
                bool valueChanged = false;
				
				if(CanAutoLoad("CARDINALITYCHILD"))
                {
                    LoadByKey();
                }

				if(_constraintBaseData.CARDINALITYCHILD != char.ConvertFromUtf32((int)value)) 
				{ 
					_constraintBaseData.SetDirty("CARDINALITYCHILD");
					valueChanged = true;
				}
                if(value == MetaData.CardinalityRelation.NOTEQUALS)
                {
					_constraintBaseData.SetNull("CARDINALITYCHILD");
                    _constraintBaseData.CARDINALITYCHILD = Welririx.Core.Business.NullDefault.StringDefault;
                }
				else
				{
                    _constraintBaseData.SetNotNull("CARDINALITYCHILD");
					_constraintBaseData.CARDINALITYCHILD = char.ConvertFromUtf32((int)value);
				}
				
				if(valueChanged)
				{
					InternalOnPropertyChanged("CARDINALITYCHILD", _constraintBaseData.CARDINALITYCHILD);
				}
				
            }
        }
        /// <summary>
        /// Public property for parent cardinality rule.
        /// Must be either 1 or N.
        /// Enabled.
        /// DataType: Optional CardinalityRelation.
        /// Maximum Length: 1.
        /// Valid values are OneOrMore - Indicates one or many - often specified as 1..N, defined as ^,
        /// MayExist - Indicates some relationship may exist, defined as *,
        /// Mandatory - Indicates exactly one, defined as %,
        /// OneOrOne - Indicates one or many - or often 0..1, defined as ?,
        /// SpecificOrNone - Indicates none or a specific number eg "2 or none", defined as ~,
        /// SpecificValue - Indicates a specific number eg "5", defined as #,
        /// Required.
        /// </summary>
        virtual public CardinalityRelation CardinalityParent
        {
            get 
			{
				if(CanAutoLoad("CARDINALITYPARENT"))
                {
                    LoadByKey();
                }
                string csValue = _constraintBaseData.CARDINALITYPARENT;
                if (csValue.Length == 0) {return MetaData.CardinalityRelation.NOTEQUALS;}
				return (CardinalityRelation)(csValue[0]);
 			}
            set
            {
                bool valueChanged = false;
				
				if(CanAutoLoad("CARDINALITYPARENT"))
                {
                    LoadByKey();
                }

				if(_constraintBaseData.CARDINALITYPARENT != char.ConvertFromUtf32((int)value)) 
				{ 
					_constraintBaseData.SetDirty("CARDINALITYPARENT");
					valueChanged = true;
				}
                if(value == MetaData.CardinalityRelation.NOTEQUALS)
                {
					_constraintBaseData.SetNull("CARDINALITYPARENT");
                    _constraintBaseData.CARDINALITYPARENT = Welririx.Core.Business.NullDefault.StringDefault;
                }
				else
				{
                    _constraintBaseData.SetNotNull("CARDINALITYPARENT");
					_constraintBaseData.CARDINALITYPARENT = char.ConvertFromUtf32((int)value);
				}
				
				if(valueChanged)
				{
					InternalOnPropertyChanged("CARDINALITYPARENT", _constraintBaseData.CARDINALITYPARENT);
				}
				
            }
        }
        /// <summary>
        /// Public access to the ColumnConstraintLinks collection member.
        /// Enabled.
        /// DataType: IColumnConstraintLinkCollection.
        /// </summary>
        virtual public IColumnConstraintLinkCollection ColumnConstraintLinks
        { 
            get
            {
                Welririx.Core.Business.IComponent oChild = null;
                Welririx.Core.Result oResult = GetChild(@"Welririx.MetaData.ColumnConstraintLinkCollection", "ColumnConstraintLinks", out oChild);
                // If the object is not in the database (yet)
                if(oResult[0].Code == (long)Welririx.Core.ResultStatus.Created) 
                {
					((IColumnConstraintLinkCollectionBase)oChild).Constraint = _constraintBaseData.CONSTRAINTKEY;
                }
                return ((IColumnConstraintLinkCollection)oChild);
            }
        }
        /// <summary>
        /// Public property for common identity.
        /// Enabled.
        /// DataType: Optional System.String.
        /// Maximum Length: 50.
        /// Required.
        /// </summary>
        virtual public string CommonID
        {
            get 
			{
				if(CanAutoLoad("COMMONID"))
                {
                    LoadByKey();
                }
                return _constraintBaseData.COMMONID;
 			}
            set
            {
				if(CanAutoLoad("COMMONID"))
                {
                    LoadByKey();
                }

				bool valueChanged = false;
				if(_constraintBaseData.COMMONID != value) 
				{ 
					_constraintBaseData.SetDirty("COMMONID");
					valueChanged = true;
				}
	            if(Welririx.Core.Business.Component.IsEmptyValue(value))
	            {
					_constraintBaseData.SetNull("COMMONID");
					_constraintBaseData.COMMONID = Welririx.Core.Business.NullDefault.StringDefault;
	            }
				else
				{
					_constraintBaseData.SetNotNull("COMMONID");
					_constraintBaseData.COMMONID = value;
				}
				if(valueChanged)
				{
					InternalOnPropertyChanged("COMMONID", _constraintBaseData.COMMONID);
				}
            }
        }
        /// <summary>
        /// Public property for delete rule.
        /// Specifies what happens if the parent is deleted.
        /// Enabled.
        /// DataType: Optional DeleteRule.
        /// Maximum Length: 1.
        /// Valid values are Cascade - If a parent is deleted , then the child is deleted too, defined as C,
        /// Prohibit - If a parent is deleted , then no action is taken , defined as P,
        /// Restrict - If a parent exists , then the delete is not allowed , defined as R,
        /// SetNull - If a parent is deleted , then the foreign key is set to null , defined as N.
        /// </summary>
        virtual public DeleteRule DeleteRule
        {
            get 
			{
				if(CanAutoLoad("DELETERULE"))
                {
                    LoadByKey();
                }
                string csValue = _constraintBaseData.DELETERULE;
                if (csValue.Length == 0) {return MetaData.DeleteRule.NOTEQUALS;}
				return (DeleteRule)(csValue[0]);
 			}
            set
            {
                bool valueChanged = false;
				
				if(CanAutoLoad("DELETERULE"))
                {
                    LoadByKey();
                }

				if(_constraintBaseData.DELETERULE != char.ConvertFromUtf32((int)value)) 
				{ 
					_constraintBaseData.SetDirty("DELETERULE");
					valueChanged = true;
				}
                if(value == MetaData.DeleteRule.NOTEQUALS)
                {
					_constraintBaseData.SetNull("DELETERULE");
                    _constraintBaseData.DELETERULE = Welririx.Core.Business.NullDefault.StringDefault;
                }
				else
				{
                    _constraintBaseData.SetNotNull("DELETERULE");
					_constraintBaseData.DELETERULE = char.ConvertFromUtf32((int)value);
				}
				
				if(valueChanged)
				{
					InternalOnPropertyChanged("DELETERULE", _constraintBaseData.DELETERULE);
				}
				
            }
        }
        /// <summary>
        /// Public property for description of this constraint.
        /// Enabled.
        /// DataType: Optional System.String.
        /// Maximum Length: 300.
        /// </summary>
        virtual public string Description
        {
            get 
			{
				if(CanAutoLoad("CONSTRAINTDESC"))
                {
                    LoadByKey();
                }
                return _constraintBaseData.CONSTRAINTDESC;
 			}
            set
            {
				if(CanAutoLoad("CONSTRAINTDESC"))
                {
                    LoadByKey();
                }

				bool valueChanged = false;
				if(_constraintBaseData.CONSTRAINTDESC != value) 
				{ 
					_constraintBaseData.SetDirty("CONSTRAINTDESC");
					valueChanged = true;
				}
	            if(Welririx.Core.Business.Component.IsEmptyValue(value))
	            {
					_constraintBaseData.SetNull("CONSTRAINTDESC");
					_constraintBaseData.CONSTRAINTDESC = Welririx.Core.Business.NullDefault.StringDefault;
	            }
				else
				{
					_constraintBaseData.SetNotNull("CONSTRAINTDESC");
					_constraintBaseData.CONSTRAINTDESC = value;
				}
				if(valueChanged)
				{
					InternalOnPropertyChanged("CONSTRAINTDESC", _constraintBaseData.CONSTRAINTDESC);
				}
            }
        }
        /// <summary>
        /// Public property for identity seed.
        /// The seed value to be used by the constraint for row identity.
        /// Enabled.
        /// DataType: Optional System.Int32.
        /// </summary>
        virtual public int IdentitySeed
        {
            get 
			{
				if(CanAutoLoad("IDENTITYSEED"))
                {
                    LoadByKey();
                }
                return _constraintBaseData.IDENTITYSEED;
 			}
            set
            {
				if(CanAutoLoad("IDENTITYSEED"))
                {
                    LoadByKey();
                }

				bool valueChanged = false;
				if(_constraintBaseData.IDENTITYSEED != value) 
				{ 
					_constraintBaseData.SetDirty("IDENTITYSEED");
					valueChanged = true;
				}
	            if(Welririx.Core.Business.Component.IsEmptyValue(value))
	            {
					_constraintBaseData.SetNull("IDENTITYSEED");
					_constraintBaseData.IDENTITYSEED = Welririx.Core.Business.NullDefault.IntDefault;
	            }
				else
				{
					_constraintBaseData.SetNotNull("IDENTITYSEED");
					_constraintBaseData.IDENTITYSEED = value;
				}
				if(valueChanged)
				{
					InternalOnPropertyChanged("IDENTITYSEED", _constraintBaseData.IDENTITYSEED);
				}
            }
        }
        /// <summary>
        /// Public property for identity step.
        /// The step value to be used by the constraint for row identity.
        /// Enabled.
        /// DataType: Optional System.Int16.
        /// </summary>
        virtual public short IdentityStep
        {
            get 
			{
				if(CanAutoLoad("IDENTITYSTEP"))
                {
                    LoadByKey();
                }
                return _constraintBaseData.IDENTITYSTEP;
 			}
            set
            {
				if(CanAutoLoad("IDENTITYSTEP"))
                {
                    LoadByKey();
                }

				bool valueChanged = false;
				if(_constraintBaseData.IDENTITYSTEP != value) 
				{ 
					_constraintBaseData.SetDirty("IDENTITYSTEP");
					valueChanged = true;
				}
	            if(Welririx.Core.Business.Component.IsEmptyValue(value))
	            {
					_constraintBaseData.SetNull("IDENTITYSTEP");
					_constraintBaseData.IDENTITYSTEP = Welririx.Core.Business.NullDefault.ShortDefault;
	            }
				else
				{
					_constraintBaseData.SetNotNull("IDENTITYSTEP");
					_constraintBaseData.IDENTITYSTEP = value;
				}
				if(valueChanged)
				{
					InternalOnPropertyChanged("IDENTITYSTEP", _constraintBaseData.IDENTITYSTEP);
				}
            }
        }
        /// <summary>
        /// Public property for cardinality used by the application.
        /// If cardinality is not determined by actual data, then this switch indicates that the constraint relationship cardinality should be honored.
        /// Enabled.
        /// DataType: Optional System.Boolean.
        /// Maximum Length: 1.
        /// </summary>
        virtual public bool IsCardinalityUsedByTheApplication
        {
            get 
			{
				if(CanAutoLoad("CARDINALITYUSEDBYAPP"))
                {
                    LoadByKey();
                }
                return _constraintBaseData.CARDINALITYUSEDBYAPP == "Y" ? true : false;
 			}
            set
            {
				if(CanAutoLoad("CARDINALITYUSEDBYAPP"))
                {
                    LoadByKey();
                }

				bool valueChanged = false;
				if(_constraintBaseData.CARDINALITYUSEDBYAPP != (value? "Y": "N")) 
				{ 
					_constraintBaseData.SetDirty("CARDINALITYUSEDBYAPP");
					valueChanged = true;
				}
	            if(Welririx.Core.Business.Component.IsEmptyValue(value))
	            {
					_constraintBaseData.SetNull("CARDINALITYUSEDBYAPP");
					_constraintBaseData.CARDINALITYUSEDBYAPP = "N";
                }
				else
				{
					_constraintBaseData.SetNotNull("CARDINALITYUSEDBYAPP");
					_constraintBaseData.CARDINALITYUSEDBYAPP = (value? "Y": "N");
				}
				if(valueChanged)
				{
					InternalOnPropertyChanged("CARDINALITYUSEDBYAPP", _constraintBaseData.CARDINALITYUSEDBYAPP);
				}
            }
        }
        /// <summary>
        /// Public property for key that uniquely identifies a row of this table.
        /// DataType: Required System.Int32.
        /// </summary>
        virtual public int Key
        {
            get 
			{
				return _constraintBaseData.CONSTRAINTKEY;
 			}
            set
            {
                bool valueChanged = false;
                bool notifyChangeEvent = false;

				if(_constraintBaseData.CONSTRAINTKEY != value) 
				{ 
					_constraintBaseData.SetDirty("CONSTRAINTKEY");
					notifyChangeEvent = true;
					this.IsValid = false;
					this.IsLoaded = false;
					valueChanged = true;
				}
	            if(Welririx.Core.Business.Component.IsEmptyValue(value))
	            {
					_constraintBaseData.SetNull("CONSTRAINTKEY");
					_constraintBaseData.CONSTRAINTKEY = Welririx.Core.Business.NullDefault.IntDefault;
	            }
				else
				{
					_constraintBaseData.SetNotNull("CONSTRAINTKEY");
					_constraintBaseData.CONSTRAINTKEY = value;
				}
				if(valueChanged)
				{
					NotifyParent();
				}
				
				if(notifyChangeEvent)
				{
					InternalOnPropertyChanged("CONSTRAINTKEY", _constraintBaseData.CONSTRAINTKEY);
				}
            }
        }
        /// <summary>
        /// Public property for constraint name.
        /// Enabled.
        /// DataType: Required System.String.
        /// Maximum Length: 30.
        /// </summary>
        virtual public string Name
        {
            get 
			{
				if(CanAutoLoad("NAME"))
                {
                    LoadByKey();
                }
                return _constraintBaseData.NAME;
 			}
            set
            {
				if(CanAutoLoad("NAME"))
                {
                    LoadByKey();
                }

				bool valueChanged = false;
				if(_constraintBaseData.NAME != value) 
				{ 
					_constraintBaseData.SetDirty("NAME");
					valueChanged = true;
				}
	            if(Welririx.Core.Business.Component.IsEmptyValue(value))
	            {
					_constraintBaseData.SetNull("NAME");
					_constraintBaseData.NAME = Welririx.Core.Business.NullDefault.StringDefault;
	            }
				else
				{
					_constraintBaseData.SetNotNull("NAME");
					_constraintBaseData.NAME = value;
				}
				if(valueChanged)
				{
					InternalOnPropertyChanged("NAME", _constraintBaseData.NAME);
				}
            }
        }
        /// <summary>
        /// Public property for old v7 column.
        /// Enabled.
        /// DataType: Optional System.Int32.
        /// </summary>
        virtual public int OldV7Column
        {
            get 
			{
				if(CanAutoLoad("OLDCOLKEY"))
                {
                    LoadByKey();
                }
                return _constraintBaseData.OLDCOLKEY;
 			}
            set
            {
				if(CanAutoLoad("OLDCOLKEY"))
                {
                    LoadByKey();
                }

				bool valueChanged = false;
				if(_constraintBaseData.OLDCOLKEY != value) 
				{ 
					_constraintBaseData.SetDirty("OLDCOLKEY");
					valueChanged = true;
				}
	            if(Welririx.Core.Business.Component.IsEmptyValue(value))
	            {
					_constraintBaseData.SetNull("OLDCOLKEY");
					_constraintBaseData.OLDCOLKEY = Welririx.Core.Business.NullDefault.IntDefault;
	            }
				else
				{
					_constraintBaseData.SetNotNull("OLDCOLKEY");
					_constraintBaseData.OLDCOLKEY = value;
				}
				if(valueChanged)
				{
					InternalOnPropertyChanged("OLDCOLKEY", _constraintBaseData.OLDCOLKEY);
				}
            }
        }
        /// <summary>
        /// Public property for table of this constraint.
        /// This is the table that is constrained.
        /// CascadeOnDelete.
        /// Enabled.
        /// DataType: IncompleteTable.
        /// </summary>
        virtual public ITable Table
        { 
            get
            {
                if(CanAutoLoad("TABLEKEY"))
                {
                    LoadByKey();
                }
                Welririx.Core.Business.IComponent oItemRef = null;
				Welririx.Core.Result oResult = null;
                // If this is a child object that is not part of a collection, then return the default object if empty
                if(_constraintBaseData.TABLEKEY == Welririx.Core.Business.NullDefault.IntDefault && IsValidating == true)
                {
					oResult = GetChild( @"Welririx.MetaData.Table", "Table", ref oItemRef, false);
				}
				else
				{
					oResult = GetChild( @"Welririx.MetaData.Table", "Table", ref oItemRef, true);
				}
                // If the object is not in the database (yet)
                if(oResult[0].Code == (long)Welririx.Core.ResultStatus.Created) 
                {
					((ITableBase)oItemRef).Key = _constraintBaseData.TABLEKEY;
                }
                else if(oItemRef == null)
                {
                    // Don't do this if it's a return value during validation cuz it's temporary
                    if(!IsValidating)
                    {
						_constraintBaseData.TABLEKEY = Welririx.Core.Business.NullDefault.IntDefault;
                    }
                }
                else
				{
					_constraintBaseData.TABLEKEY = ((ITableBase)oItemRef).Key;
					InternalOnPropertyChanged("TABLEKEY", _constraintBaseData.TABLEKEY);
				}
                return ((ITable)oItemRef);
            }
            set
            {
                if(CanAutoLoad("TABLEKEY"))
                {
                    LoadByKey();
                }
                bool valueChanged = false;

                bool valueSame = (value == null && _constraintBaseData.TABLEKEY == Welririx.Core.Business.NullDefault.IntDefault) || (value != null && _constraintBaseData.TABLEKEY == ((ITableBase)value).Key);
				if(!valueSame)
				{
					_constraintBaseData.SetDirty("TABLEKEY");
					valueChanged = true;
				}
				if(value == null || ((ITableBase)value).Key == 0)
				{
                    RemoveChild(@"Welririx.MetaData.Table", "Table");
					_constraintBaseData.TABLEKEY = 0;
					_constraintBaseData.SetNull("TABLEKEY");
				}
				else
				{
					SetChild(@"Welririx.MetaData.Table", "Table", (Welririx.Core.Business.IComponent)value);
					_constraintBaseData.TABLEKEY = ((ITableBase)value).Key;
					_constraintBaseData.SetNotNull("TABLEKEY");
				}
				if(valueChanged)
				{
					InternalOnPropertyChanged("TABLEKEY", _constraintBaseData.TABLEKEY);
				}
            }
        }
        /// <summary>
        /// Public property for type.
        /// Determines the constraint type.
        /// Enabled.
        /// DataType: Optional ConstraintType.
        /// Maximum Length: 1.
        /// Valid values are Foreign - Foreign key constraint , defined as F,
        /// Index - Index , defined as I,
        /// Primary - Primary key constraint , defined as P.
        /// </summary>
        virtual public ConstraintType Type
        {
            get 
			{
				if(CanAutoLoad("TYPE"))
                {
                    LoadByKey();
                }
                string csValue = _constraintBaseData.TYPE;
                if (csValue.Length == 0) {return MetaData.ConstraintType.NOTEQUALS;}
				return (ConstraintType)(csValue[0]);
 			}
            set
            {
                bool valueChanged = false;
				
				if(CanAutoLoad("TYPE"))
                {
                    LoadByKey();
                }

				if(_constraintBaseData.TYPE != char.ConvertFromUtf32((int)value)) 
				{ 
					_constraintBaseData.SetDirty("TYPE");
					valueChanged = true;
				}
                if(value == MetaData.ConstraintType.NOTEQUALS)
                {
					_constraintBaseData.SetNull("TYPE");
                    _constraintBaseData.TYPE = Welririx.Core.Business.NullDefault.StringDefault;
                }
				else
				{
                    _constraintBaseData.SetNotNull("TYPE");
					_constraintBaseData.TYPE = char.ConvertFromUtf32((int)value);
				}
				
				if(valueChanged)
				{
					InternalOnPropertyChanged("TYPE", _constraintBaseData.TYPE);
				}
				
            }
        }
        /// <summary>
        /// Public property for zequence.
        /// Enabled.
        /// DataType: Optional System.String.
        /// Maximum Length: 30.
        /// </summary>
        virtual public string Zequence
        {
            get 
			{
				if(CanAutoLoad("ZEQUENCE"))
                {
                    LoadByKey();
                }
                return _constraintBaseData.ZEQUENCE;
 			}
            set
            {
				if(CanAutoLoad("ZEQUENCE"))
                {
                    LoadByKey();
                }

				bool valueChanged = false;
				if(_constraintBaseData.ZEQUENCE != value) 
				{ 
					_constraintBaseData.SetDirty("ZEQUENCE");
					valueChanged = true;
				}
	            if(Welririx.Core.Business.Component.IsEmptyValue(value))
	            {
					_constraintBaseData.SetNull("ZEQUENCE");
					_constraintBaseData.ZEQUENCE = Welririx.Core.Business.NullDefault.StringDefault;
	            }
				else
				{
					_constraintBaseData.SetNotNull("ZEQUENCE");
					_constraintBaseData.ZEQUENCE = value;
				}
				if(valueChanged)
				{
					InternalOnPropertyChanged("ZEQUENCE", _constraintBaseData.ZEQUENCE);
				}
            }
        }

        /// <summary>
        /// This is the product module that this object's data is associated with
        /// </summary>
        override public string SystemLicense
        { 
            get
            {
                return "";
            }
        }
		
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.PUBLIC)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get
            {   
                return _constraintBaseData;
            }
        }
        #endregion

        #region Methods

        
		/// <summary>
        /// Check that all required elements have been populated with a value.
        /// </summary>
        /// <remarks>
        /// This method is used during validation (before writing an components data to
        /// the database) to ensure that all required member elements of the components have
        /// a value. This method uses the Required key to determine which of the member
        /// elements are required.
        /// </remarks>
        protected override Welririx.Core.Result CheckAllRequired()
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            Welririx.Core.Result oRequiredIDResult = Welririx.Core.Result.Success;
            oResult = base.CheckAllRequired();

			if(IsNull("CONSTRAINTKEY") && ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.DELETING)
			{

                oResult = oResult.Add(new Welririx.Core.Result(5950, Welririx.Core.ResultSeverity.ERROR, LoadLocalString("Component_ErrorRequired", new string[]{@"Key", @"Constraint"})));
			}
			if(IsNull("NAME"))
			{

                oResult = oResult.Add(new Welririx.Core.Result(5951, Welririx.Core.ResultSeverity.ERROR, LoadLocalString("Component_ErrorRequired", new string[]{@"Name", @"Constraint"})));
			}
            if (this.Table != null)
            {
                oRequiredIDResult = this.Table.CheckRequiredIDs();
            }
			if(this.Table == null || this.Table.IsNullRec || (IsNull("TABLEKEY") || !oRequiredIDResult.IsSuccess))
			{

                oResult = oResult.Add(oRequiredIDResult);
                oResult = oResult.Add(new Welririx.Core.Result(5952, Welririx.Core.ResultSeverity.ERROR, LoadLocalString("Component_ErrorRequired", new string[]{@"Table", @"Constraint"})));
			}
			if(IsNull("TYPE"))
			{

                oResult = oResult.Add(new Welririx.Core.Result(5954, Welririx.Core.ResultSeverity.ERROR, LoadLocalString("Component_ErrorRequired", new string[]{@"Type", @"Constraint"})));
			}
            return oResult;
        }
		
        /// <summary>
        /// This method is used during validation (before writing an components data to
        /// the database) to ensure that any child component that has also been updated is
        /// written to the database prior to this component. This may include local calls to
        /// the database to obtain values for key elements and relationships.
        /// </summary>
        protected override Welririx.Core.Result CheckChildrenInDatabase()
        {
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			Welririx.Core.Result oPartResult = Welririx.Core.Result.Success;
			oResult = base.CheckChildrenInDatabase();
            if (this.Table != null)
            {
                oPartResult = this.Table.CheckInDatabase();
				if (oPartResult.IsSuccess == false)
				{

                    oResult = oResult.Add(new Welririx.Core.Result (5953, Welririx.Core.ResultSeverity.ERROR, LoadLocalString("Component_ErrorInvalidRecord", new string[]{@"Table"})));
                    oResult = oResult.Add(oPartResult);
				}
				else if (IsDirty("TABLEKEY") && !this.Table.IsEffective && ((Welririx.Core.Business.IReadOnlyComponent) this.Table).IsLoaded)
				{

                    oResult = oResult.Add(new Welririx.Core.Result ((long)Welririx.Core.ResultStatus.ComponentNotEffective, Welririx.Core.ResultSeverity.ERROR, LoadLocalString("Component_ErrorNotEffective", new string[]{@"Table"})));
				}
				else
				{
					this.Table = this.Table;
				}
            }
            return oResult;
        }
        public override object GetDataValue(string name)
        {
            object oReturn = null;
            string sName = name.ToUpper();
            switch (sName)	
            {
                case "ADDBY":	
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturn = _constraintBaseData.ADDBY;
                break;

                case "ADDDTTM":	
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturn = _constraintBaseData.ADDDTTM;
                break;

                case "CARDINALITYCHILD":	
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturn = _constraintBaseData.CARDINALITYCHILD;
                break;

                case "CARDINALITYPARENT":	
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturn = _constraintBaseData.CARDINALITYPARENT;
                break;

                case "CARDINALITYUSEDBYAPP":	
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturn = _constraintBaseData.CARDINALITYUSEDBYAPP;
                break;

                case "COMMONID":	
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturn = _constraintBaseData.COMMONID;
                break;

                case "CONSTRAINTDESC":	
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturn = _constraintBaseData.CONSTRAINTDESC;
                break;

                case "CONSTRAINTKEY":	
                    oReturn = _constraintBaseData.CONSTRAINTKEY;
                break;

                case "DELETERULE":	
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturn = _constraintBaseData.DELETERULE;
                break;

                case "IDENTITYSEED":	
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturn = _constraintBaseData.IDENTITYSEED;
                break;

                case "IDENTITYSTEP":	
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturn = _constraintBaseData.IDENTITYSTEP;
                break;

                case "MODBY":	
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturn = _constraintBaseData.MODBY;
                break;

                case "MODDTTM":	
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturn = _constraintBaseData.MODDTTM;
                break;

                case "NAME":	
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturn = _constraintBaseData.NAME;
                break;

                case "OLDCOLKEY":	
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturn = _constraintBaseData.OLDCOLKEY;
                break;

                case "TABLEKEY":	
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturn = _constraintBaseData.TABLEKEY;
                break;

                case "TYPE":	
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturn = _constraintBaseData.TYPE;
                break;

                case "ZEQUENCE":	
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    oReturn = _constraintBaseData.ZEQUENCE;
                break;

                default:
                    oReturn = base.GetDataValue(name);
                break;
             }
            return oReturn;
        }

		/// <summary>
		/// This method is used during initialization to populate the static FKRelationships
		/// collection, which is used to validate that all incoming FK relationship data is
		/// define by the metadata for this component.
		/// </summary>
        public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            if(oFKRelationships.ContainsKey(@"FK_ZDBCONSTRAINT_TABLEKEY1") == false)
            {
				Welririx.Core.Data.CRelation oFKRelationship = new Welririx.Core.Data.CRelation();
				oFKRelationship.Name = @"FK_ZDBCONSTRAINT_TABLEKEY";
				oFKRelationship.FromProdFamAndTable = @"MetaData.DBCONSTRAINT";
				oFKRelationship.FromKey = @"TABLEKEY";
				oFKRelationship.ToProdFamAndTable = @"MetaData.DBTABLE";
				oFKRelationship.ToKey = @"TABLEKEY";
				oFKRelationship.CommonID = @"Constraints";
				oFKRelationships.Add(@"FK_ZDBCONSTRAINT_TABLEKEY1", oFKRelationship);
			}

            return oResult;
        }

		private static object m_SchemaTableSync = new object();
		/// <summary>
        /// This method either loads or obtains the static SchemaTable structure.
        /// </summary>
        /// <remarks>
        /// This method is used by the GetMetadata method to provide the definition of the
        /// underlying database table. This provides a definition for mapping the member variables
        /// of this object to the underlying database table that contains them.
        /// </remarks>
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new Welririx.Core.Data.SchemaTable();
						oTable.Name = @"DBCONSTRAINT";
						oTable.Owner = @"MetaData";
						oTable.CommonID = @"Constraint";
						oTable.ProductFamily = @"MetaData";
						oTable.HasNullRec = false;
						oTable.Moniker = @"Welririx.MetaData.Constraint";
						oTable.TableType = Welririx.Core.Data.TableType.TABLE;

						Welririx.Core.Data.SchemaColumn oADDBYCol = new Welririx.Core.Data.SchemaColumn();
						oADDBYCol.Name = @"ADDBY";
						oADDBYCol.CommonID = @"AddedBy";
						oADDBYCol.DataType = @"V";
						oADDBYCol.ParentObject = oTable;
						oADDBYCol.Length = 30;
						oADDBYCol.UseSearchOrder = 0;
						oADDBYCol.ShowSearchOrder = 0;
						oADDBYCol.DefaultValue = @"";
						oADDBYCol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oADDBYCol);

						Welririx.Core.Data.SchemaColumn oADDDTTMCol = new Welririx.Core.Data.SchemaColumn();
						oADDDTTMCol.Name = @"ADDDTTM";
						oADDDTTMCol.CommonID = @"AddedDateTime";
						oADDDTTMCol.DataType = @"T";
						oADDDTTMCol.ParentObject = oTable;
						oADDDTTMCol.Length = 0;
						oADDDTTMCol.UseSearchOrder = 0;
						oADDDTTMCol.ShowSearchOrder = 0;
						oADDDTTMCol.DefaultValue = @"GETDATE()";
						oADDDTTMCol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oADDDTTMCol);

						Welririx.Core.Data.SchemaColumn oCARDINALITYCHILDCol = new Welririx.Core.Data.SchemaColumn();
						oCARDINALITYCHILDCol.Name = @"CARDINALITYCHILD";
						oCARDINALITYCHILDCol.CommonID = @"CardinalityChild";
						oCARDINALITYCHILDCol.DataType = @"V";
						oCARDINALITYCHILDCol.ParentObject = oTable;
						oCARDINALITYCHILDCol.Length = 1;
						oCARDINALITYCHILDCol.UseSearchOrder = 0;
						oCARDINALITYCHILDCol.ShowSearchOrder = 0;
						oCARDINALITYCHILDCol.DefaultValue = @"";
						oCARDINALITYCHILDCol.HasCheckConstraint = true;
						oTable.Columns.Add("CARDINALITYCHILD", oCARDINALITYCHILDCol);

						Welririx.Core.Data.SchemaColumn oCARDINALITYPARENTCol = new Welririx.Core.Data.SchemaColumn();
						oCARDINALITYPARENTCol.Name = @"CARDINALITYPARENT";
						oCARDINALITYPARENTCol.CommonID = @"CardinalityParent";
						oCARDINALITYPARENTCol.DataType = @"V";
						oCARDINALITYPARENTCol.ParentObject = oTable;
						oCARDINALITYPARENTCol.Length = 1;
						oCARDINALITYPARENTCol.UseSearchOrder = 0;
						oCARDINALITYPARENTCol.ShowSearchOrder = 0;
						oCARDINALITYPARENTCol.DefaultValue = @"";
						oCARDINALITYPARENTCol.HasCheckConstraint = true;
						oTable.Columns.Add("CARDINALITYPARENT", oCARDINALITYPARENTCol);

						Welririx.Core.Data.SchemaColumn oCOMMONIDCol = new Welririx.Core.Data.SchemaColumn();
						oCOMMONIDCol.Name = @"COMMONID";
						oCOMMONIDCol.CommonID = @"CommonID";
						oCOMMONIDCol.DataType = @"V";
						oCOMMONIDCol.ParentObject = oTable;
						oCOMMONIDCol.Length = 50;
						oCOMMONIDCol.UseSearchOrder = 0;
						oCOMMONIDCol.ShowSearchOrder = 0;
						oCOMMONIDCol.DefaultValue = @"";
						oCOMMONIDCol.HasCheckConstraint = false;
						oTable.Columns.Add("COMMONID", oCOMMONIDCol);

						Welririx.Core.Data.SchemaColumn oDELETERULECol = new Welririx.Core.Data.SchemaColumn();
						oDELETERULECol.Name = @"DELETERULE";
						oDELETERULECol.CommonID = @"DeleteRule";
						oDELETERULECol.DataType = @"V";
						oDELETERULECol.ParentObject = oTable;
						oDELETERULECol.Length = 1;
						oDELETERULECol.UseSearchOrder = 0;
						oDELETERULECol.ShowSearchOrder = 0;
						oDELETERULECol.DefaultValue = @"";
						oDELETERULECol.HasCheckConstraint = true;
						oTable.Columns.Add("DELETERULE", oDELETERULECol);

						Welririx.Core.Data.SchemaColumn oCONSTRAINTDESCCol = new Welririx.Core.Data.SchemaColumn();
						oCONSTRAINTDESCCol.Name = @"CONSTRAINTDESC";
						oCONSTRAINTDESCCol.CommonID = @"Description";
						oCONSTRAINTDESCCol.DataType = @"V";
						oCONSTRAINTDESCCol.ParentObject = oTable;
						oCONSTRAINTDESCCol.Length = 300;
						oCONSTRAINTDESCCol.UseSearchOrder = 0;
						oCONSTRAINTDESCCol.ShowSearchOrder = 0;
						oCONSTRAINTDESCCol.DefaultValue = @"";
						oCONSTRAINTDESCCol.HasCheckConstraint = false;
						oTable.Columns.Add("CONSTRAINTDESC", oCONSTRAINTDESCCol);

						Welririx.Core.Data.SchemaColumn oIDENTITYSEEDCol = new Welririx.Core.Data.SchemaColumn();
						oIDENTITYSEEDCol.Name = @"IDENTITYSEED";
						oIDENTITYSEEDCol.CommonID = @"IdentitySeed";
						oIDENTITYSEEDCol.DataType = @"I";
						oIDENTITYSEEDCol.ParentObject = oTable;
						oIDENTITYSEEDCol.Length = 0;
						oIDENTITYSEEDCol.UseSearchOrder = 0;
						oIDENTITYSEEDCol.ShowSearchOrder = 0;
						oIDENTITYSEEDCol.DefaultValue = @"";
						oIDENTITYSEEDCol.HasCheckConstraint = false;
						oTable.Columns.Add("IDENTITYSEED", oIDENTITYSEEDCol);

						Welririx.Core.Data.SchemaColumn oIDENTITYSTEPCol = new Welririx.Core.Data.SchemaColumn();
						oIDENTITYSTEPCol.Name = @"IDENTITYSTEP";
						oIDENTITYSTEPCol.CommonID = @"IdentityStep";
						oIDENTITYSTEPCol.DataType = @"S";
						oIDENTITYSTEPCol.ParentObject = oTable;
						oIDENTITYSTEPCol.Length = 0;
						oIDENTITYSTEPCol.UseSearchOrder = 0;
						oIDENTITYSTEPCol.ShowSearchOrder = 0;
						oIDENTITYSTEPCol.DefaultValue = @"";
						oIDENTITYSTEPCol.HasCheckConstraint = false;
						oTable.Columns.Add("IDENTITYSTEP", oIDENTITYSTEPCol);

						Welririx.Core.Data.SchemaColumn oCARDINALITYUSEDBYAPPCol = new Welririx.Core.Data.SchemaColumn();
						oCARDINALITYUSEDBYAPPCol.Name = @"CARDINALITYUSEDBYAPP";
						oCARDINALITYUSEDBYAPPCol.CommonID = @"IsCardinalityUsedByTheApplication";
						oCARDINALITYUSEDBYAPPCol.DataType = @"V";
						oCARDINALITYUSEDBYAPPCol.ParentObject = oTable;
						oCARDINALITYUSEDBYAPPCol.Length = 1;
						oCARDINALITYUSEDBYAPPCol.UseSearchOrder = 0;
						oCARDINALITYUSEDBYAPPCol.ShowSearchOrder = 0;
						oCARDINALITYUSEDBYAPPCol.DefaultValue = @"";
						oCARDINALITYUSEDBYAPPCol.HasCheckConstraint = true;
						oTable.Columns.Add("CARDINALITYUSEDBYAPP", oCARDINALITYUSEDBYAPPCol);

						Welririx.Core.Data.SchemaColumn oCONSTRAINTKEYCol = new Welririx.Core.Data.SchemaColumn();
						oCONSTRAINTKEYCol.Name = @"CONSTRAINTKEY";
						oCONSTRAINTKEYCol.CommonID = @"Key";
						oCONSTRAINTKEYCol.DataType = @"I";
						oCONSTRAINTKEYCol.ParentObject = oTable;
						oCONSTRAINTKEYCol.Length = 0;
						oCONSTRAINTKEYCol.UseSearchOrder = 0;
						oCONSTRAINTKEYCol.ShowSearchOrder = 0;
						oCONSTRAINTKEYCol.DefaultValue = @"";
						oCONSTRAINTKEYCol.HasCheckConstraint = false;
						oCONSTRAINTKEYCol.Key = @"PRIMARY";
						oCONSTRAINTKEYCol.RefTable = @"ZEQ_DBCONSTRAINT";
						oTable.PrimaryKeyColl.Add("CONSTRAINTKEY");
						oTable.Columns.Add("CONSTRAINTKEY", oCONSTRAINTKEYCol);

						Welririx.Core.Data.SchemaColumn oMODBYCol = new Welririx.Core.Data.SchemaColumn();
						oMODBYCol.Name = @"MODBY";
						oMODBYCol.CommonID = @"LastModifiedBy";
						oMODBYCol.DataType = @"V";
						oMODBYCol.ParentObject = oTable;
						oMODBYCol.Length = 30;
						oMODBYCol.UseSearchOrder = 0;
						oMODBYCol.ShowSearchOrder = 0;
						oMODBYCol.DefaultValue = @"";
						oMODBYCol.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oMODBYCol);

						Welririx.Core.Data.SchemaColumn oMODDTTMCol = new Welririx.Core.Data.SchemaColumn();
						oMODDTTMCol.Name = @"MODDTTM";
						oMODDTTMCol.CommonID = @"LastModifiedDateTime";
						oMODDTTMCol.DataType = @"T";
						oMODDTTMCol.ParentObject = oTable;
						oMODDTTMCol.Length = 0;
						oMODDTTMCol.UseSearchOrder = 0;
						oMODDTTMCol.ShowSearchOrder = 0;
						oMODDTTMCol.DefaultValue = @"";
						oMODDTTMCol.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oMODDTTMCol);

						Welririx.Core.Data.SchemaColumn oNAMECol = new Welririx.Core.Data.SchemaColumn();
						oNAMECol.Name = @"NAME";
						oNAMECol.CommonID = @"Name";
						oNAMECol.DataType = @"V";
						oNAMECol.ParentObject = oTable;
						oNAMECol.Length = 30;
						oNAMECol.UseSearchOrder = 0;
						oNAMECol.ShowSearchOrder = 0;
						oNAMECol.DefaultValue = @"";
						oNAMECol.HasCheckConstraint = false;
						oTable.Columns.Add("NAME", oNAMECol);

						Welririx.Core.Data.SchemaColumn oOLDCOLKEYCol = new Welririx.Core.Data.SchemaColumn();
						oOLDCOLKEYCol.Name = @"OLDCOLKEY";
						oOLDCOLKEYCol.CommonID = @"OldV7Column";
						oOLDCOLKEYCol.DataType = @"I";
						oOLDCOLKEYCol.ParentObject = oTable;
						oOLDCOLKEYCol.Length = 0;
						oOLDCOLKEYCol.UseSearchOrder = 0;
						oOLDCOLKEYCol.ShowSearchOrder = 0;
						oOLDCOLKEYCol.DefaultValue = @"";
						oOLDCOLKEYCol.HasCheckConstraint = false;
						oTable.Columns.Add("OLDCOLKEY", oOLDCOLKEYCol);

						Welririx.Core.Data.SchemaColumn oTABLEKEYCol = new Welririx.Core.Data.SchemaColumn();
						oTABLEKEYCol.Name = @"TABLEKEY";
						oTABLEKEYCol.CommonID = @"Table";
						oTABLEKEYCol.DataType = @"I";
						oTABLEKEYCol.ParentObject = oTable;
						oTABLEKEYCol.Length = 0;
						oTABLEKEYCol.UseSearchOrder = 0;
						oTABLEKEYCol.ShowSearchOrder = 0;
						oTABLEKEYCol.DefaultValue = @"1";
						oTABLEKEYCol.HasCheckConstraint = false;
						oTABLEKEYCol.FKey = @"MetaData.DBTABLE";
						oTABLEKEYCol.FKeyAsCommonID = @"MetaData.Table";
						oTABLEKEYCol.FKeyColName = @"TABLEKEY";
						oTable.Columns.Add("TABLEKEY", oTABLEKEYCol);

						Welririx.Core.Data.SchemaColumn oTYPECol = new Welririx.Core.Data.SchemaColumn();
						oTYPECol.Name = @"TYPE";
						oTYPECol.CommonID = @"Type";
						oTYPECol.DataType = @"V";
						oTYPECol.ParentObject = oTable;
						oTYPECol.Length = 1;
						oTYPECol.UseSearchOrder = 0;
						oTYPECol.ShowSearchOrder = 0;
						oTYPECol.DefaultValue = @"P";
						oTYPECol.HasCheckConstraint = true;
						oTable.Columns.Add("TYPE", oTYPECol);

						Welririx.Core.Data.SchemaColumn oZEQUENCECol = new Welririx.Core.Data.SchemaColumn();
						oZEQUENCECol.Name = @"ZEQUENCE";
						oZEQUENCECol.CommonID = @"Zequence";
						oZEQUENCECol.DataType = @"V";
						oZEQUENCECol.ParentObject = oTable;
						oZEQUENCECol.Length = 30;
						oZEQUENCECol.UseSearchOrder = 0;
						oZEQUENCECol.ShowSearchOrder = 0;
						oZEQUENCECol.DefaultValue = @"";
						oZEQUENCECol.HasCheckConstraint = false;
						oTable.Columns.Add("ZEQUENCE", oZEQUENCECol);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}
		
		/// <summary>
		/// Returns a table name given the proper common id
		/// </summary>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
	    	if (sFKCommonID.CompareTo(@"ColumnConstraintLinks") == 0)
            {
                return @"MetaData.ColumnConstraintLink";
            }
			return null;
        }

		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			oTable = null;
			// get the SchemaTable
			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{
				// update it by appending the columns to it that the parent class has defined
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}
        public override Welririx.Core.Result SetDataValue(string name, object value)
        {
            Welririx.Core.Result oReturn = Welririx.Core.Result.Success;
            string sName = name.ToUpper();
            switch (sName)	
            {
                case "ADDBY":	
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is string)
                    {
						if((string)value != _constraintBaseData.ADDBY)
						{
							_constraintBaseData.SetDirty("ADDBY");
							_constraintBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _constraintBaseData.ADDBY);
						}
                        if(Welririx.Core.Business.Component.IsEmptyValue(value))
	                    {
					        _constraintBaseData.SetNull("ADDBY");
	                    }
				        else
				        {
					        _constraintBaseData.SetNotNull("ADDBY");
				        }
                    }
                    else
                    {
                        oReturn = new Welririx.Core.Result((long)Welririx.Core.ResultStatus.InvalidPropertyValue, Welririx.Core.ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", System.Convert.ToString(value)}));
                    }
                break;

                case "ADDDTTM":	
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is System.DateTime)
                    {
						if((System.DateTime)value != _constraintBaseData.ADDDTTM)
						{
							_constraintBaseData.SetDirty("ADDDTTM");
							_constraintBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _constraintBaseData.ADDDTTM);
						}
                        if(Welririx.Core.Business.Component.IsEmptyValue(value))
	                    {
					        _constraintBaseData.SetNull("ADDDTTM");
	                    }
				        else
				        {
					        _constraintBaseData.SetNotNull("ADDDTTM");
				        }
                    }
                    else
                    {
                        oReturn = new Welririx.Core.Result((long)Welririx.Core.ResultStatus.InvalidPropertyValue, Welririx.Core.ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", System.Convert.ToString(value)}));
                    }
                break;

                case "CARDINALITYCHILD":	
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is CardinalityRelation)
                    {
                        SetProperty("CardinalityChild", value);
                    }
                    else if(value is string)
                    {
						if((string)value != _constraintBaseData.CARDINALITYCHILD)
						{
							_constraintBaseData.SetDirty("CARDINALITYCHILD");
							_constraintBaseData.CARDINALITYCHILD = (string)value;
							InternalOnPropertyChanged("CARDINALITYCHILD", _constraintBaseData.CARDINALITYCHILD);
						}
                        if(Welririx.Core.Business.Component.IsEmptyValue(value))
	                    {
					        _constraintBaseData.SetNull("CARDINALITYCHILD");
	                    }
				        else
				        {
					        _constraintBaseData.SetNotNull("CARDINALITYCHILD");
				        }
                    }
                    else
                    {
                        oReturn = new Welririx.Core.Result((long)Welririx.Core.ResultStatus.InvalidPropertyValue, Welririx.Core.ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", System.Convert.ToString(value)}));
                    }
                break;

                case "CARDINALITYPARENT":	
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is CardinalityRelation)
                    {
                        SetProperty("CardinalityParent", value);
                    }
                    else if(value is string)
                    {
						if((string)value != _constraintBaseData.CARDINALITYPARENT)
						{
							_constraintBaseData.SetDirty("CARDINALITYPARENT");
							_constraintBaseData.CARDINALITYPARENT = (string)value;
							InternalOnPropertyChanged("CARDINALITYPARENT", _constraintBaseData.CARDINALITYPARENT);
						}
                        if(Welririx.Core.Business.Component.IsEmptyValue(value))
	                    {
					        _constraintBaseData.SetNull("CARDINALITYPARENT");
	                    }
				        else
				        {
					        _constraintBaseData.SetNotNull("CARDINALITYPARENT");
				        }
                    }
                    else
                    {
                        oReturn = new Welririx.Core.Result((long)Welririx.Core.ResultStatus.InvalidPropertyValue, Welririx.Core.ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", System.Convert.ToString(value)}));
                    }
                break;

                case "CARDINALITYUSEDBYAPP":	
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is string)
                    {
						if((string)value != _constraintBaseData.CARDINALITYUSEDBYAPP)
						{
							_constraintBaseData.SetDirty("CARDINALITYUSEDBYAPP");
							_constraintBaseData.CARDINALITYUSEDBYAPP = (string)value;
							InternalOnPropertyChanged("CARDINALITYUSEDBYAPP", _constraintBaseData.CARDINALITYUSEDBYAPP);
						}
                        if(Welririx.Core.Business.Component.IsEmptyValue(value))
	                    {
					        _constraintBaseData.SetNull("CARDINALITYUSEDBYAPP");
	                    }
				        else
				        {
					        _constraintBaseData.SetNotNull("CARDINALITYUSEDBYAPP");
				        }
                    }
                    else
                    {
                        oReturn = new Welririx.Core.Result((long)Welririx.Core.ResultStatus.InvalidPropertyValue, Welririx.Core.ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", System.Convert.ToString(value)}));
                    }
                break;

                case "COMMONID":	
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is string)
                    {
						if((string)value != _constraintBaseData.COMMONID)
						{
							_constraintBaseData.SetDirty("COMMONID");
							_constraintBaseData.COMMONID = (string)value;
							InternalOnPropertyChanged("COMMONID", _constraintBaseData.COMMONID);
						}
                        if(Welririx.Core.Business.Component.IsEmptyValue(value))
	                    {
					        _constraintBaseData.SetNull("COMMONID");
	                    }
				        else
				        {
					        _constraintBaseData.SetNotNull("COMMONID");
				        }
                    }
                    else
                    {
                        oReturn = new Welririx.Core.Result((long)Welririx.Core.ResultStatus.InvalidPropertyValue, Welririx.Core.ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", System.Convert.ToString(value)}));
                    }
                break;

                case "CONSTRAINTDESC":	
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is string)
                    {
						if((string)value != _constraintBaseData.CONSTRAINTDESC)
						{
							_constraintBaseData.SetDirty("CONSTRAINTDESC");
							_constraintBaseData.CONSTRAINTDESC = (string)value;
							InternalOnPropertyChanged("CONSTRAINTDESC", _constraintBaseData.CONSTRAINTDESC);
						}
                        if(Welririx.Core.Business.Component.IsEmptyValue(value))
	                    {
					        _constraintBaseData.SetNull("CONSTRAINTDESC");
	                    }
				        else
				        {
					        _constraintBaseData.SetNotNull("CONSTRAINTDESC");
				        }
                    }
                    else
                    {
                        oReturn = new Welririx.Core.Result((long)Welririx.Core.ResultStatus.InvalidPropertyValue, Welririx.Core.ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", System.Convert.ToString(value)}));
                    }
                break;

                case "CONSTRAINTKEY":	
                    if(value is System.Int32)
                    {
						if((int)value != _constraintBaseData.CONSTRAINTKEY)
						{
							_constraintBaseData.SetDirty("CONSTRAINTKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_constraintBaseData.CONSTRAINTKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("CONSTRAINTKEY", _constraintBaseData.CONSTRAINTKEY);
						}
                        if(Welririx.Core.Business.Component.IsEmptyValue(value))
	                    {
					        _constraintBaseData.SetNull("CONSTRAINTKEY");
	                    }
				        else
				        {
					        _constraintBaseData.SetNotNull("CONSTRAINTKEY");
				        }
                    }
                    else
                    {
                        oReturn = new Welririx.Core.Result((long)Welririx.Core.ResultStatus.InvalidPropertyValue, Welririx.Core.ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", System.Convert.ToString(value)}));
                    }
                break;

                case "DELETERULE":	
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is DeleteRule)
                    {
                        SetProperty("DeleteRule", value);
                    }
                    else if(value is string)
                    {
						if((string)value != _constraintBaseData.DELETERULE)
						{
							_constraintBaseData.SetDirty("DELETERULE");
							_constraintBaseData.DELETERULE = (string)value;
							InternalOnPropertyChanged("DELETERULE", _constraintBaseData.DELETERULE);
						}
                        if(Welririx.Core.Business.Component.IsEmptyValue(value))
	                    {
					        _constraintBaseData.SetNull("DELETERULE");
	                    }
				        else
				        {
					        _constraintBaseData.SetNotNull("DELETERULE");
				        }
                    }
                    else
                    {
                        oReturn = new Welririx.Core.Result((long)Welririx.Core.ResultStatus.InvalidPropertyValue, Welririx.Core.ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", System.Convert.ToString(value)}));
                    }
                break;

                case "IDENTITYSEED":	
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is System.Int32)
                    {
						if((int)value != _constraintBaseData.IDENTITYSEED)
						{
							_constraintBaseData.SetDirty("IDENTITYSEED");
							_constraintBaseData.IDENTITYSEED = (int)value;
							InternalOnPropertyChanged("IDENTITYSEED", _constraintBaseData.IDENTITYSEED);
						}
                        if(Welririx.Core.Business.Component.IsEmptyValue(value))
	                    {
					        _constraintBaseData.SetNull("IDENTITYSEED");
	                    }
				        else
				        {
					        _constraintBaseData.SetNotNull("IDENTITYSEED");
				        }
                    }
                    else
                    {
                        oReturn = new Welririx.Core.Result((long)Welririx.Core.ResultStatus.InvalidPropertyValue, Welririx.Core.ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", System.Convert.ToString(value)}));
                    }
                break;

                case "IDENTITYSTEP":	
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is System.Int16)
                    {
						if((short)value != _constraintBaseData.IDENTITYSTEP)
						{
							_constraintBaseData.SetDirty("IDENTITYSTEP");
							_constraintBaseData.IDENTITYSTEP = (short)value;
							InternalOnPropertyChanged("IDENTITYSTEP", _constraintBaseData.IDENTITYSTEP);
						}
                        if(Welririx.Core.Business.Component.IsEmptyValue(value))
	                    {
					        _constraintBaseData.SetNull("IDENTITYSTEP");
	                    }
				        else
				        {
					        _constraintBaseData.SetNotNull("IDENTITYSTEP");
				        }
                    }
                    else
                    {
                        oReturn = new Welririx.Core.Result((long)Welririx.Core.ResultStatus.InvalidPropertyValue, Welririx.Core.ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int16", System.Convert.ToString(value)}));
                    }
                break;

                case "MODBY":	
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is string)
                    {
						if((string)value != _constraintBaseData.MODBY)
						{
							_constraintBaseData.SetDirty("MODBY");
							_constraintBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _constraintBaseData.MODBY);
						}
                        if(Welririx.Core.Business.Component.IsEmptyValue(value))
	                    {
					        _constraintBaseData.SetNull("MODBY");
	                    }
				        else
				        {
					        _constraintBaseData.SetNotNull("MODBY");
				        }
                    }
                    else
                    {
                        oReturn = new Welririx.Core.Result((long)Welririx.Core.ResultStatus.InvalidPropertyValue, Welririx.Core.ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", System.Convert.ToString(value)}));
                    }
                break;

                case "MODDTTM":	
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is System.DateTime)
                    {
						if((System.DateTime)value != _constraintBaseData.MODDTTM)
						{
							_constraintBaseData.SetDirty("MODDTTM");
							_constraintBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _constraintBaseData.MODDTTM);
						}
                        if(Welririx.Core.Business.Component.IsEmptyValue(value))
	                    {
					        _constraintBaseData.SetNull("MODDTTM");
	                    }
				        else
				        {
					        _constraintBaseData.SetNotNull("MODDTTM");
				        }
                    }
                    else
                    {
                        oReturn = new Welririx.Core.Result((long)Welririx.Core.ResultStatus.InvalidPropertyValue, Welririx.Core.ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", System.Convert.ToString(value)}));
                    }
                break;

                case "NAME":	
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is string)
                    {
						if((string)value != _constraintBaseData.NAME)
						{
							_constraintBaseData.SetDirty("NAME");
							_constraintBaseData.NAME = (string)value;
							InternalOnPropertyChanged("NAME", _constraintBaseData.NAME);
						}
                        if(Welririx.Core.Business.Component.IsEmptyValue(value))
	                    {
					        _constraintBaseData.SetNull("NAME");
	                    }
				        else
				        {
					        _constraintBaseData.SetNotNull("NAME");
				        }
                    }
                    else
                    {
                        oReturn = new Welririx.Core.Result((long)Welririx.Core.ResultStatus.InvalidPropertyValue, Welririx.Core.ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", System.Convert.ToString(value)}));
                    }
                break;

                case "OLDCOLKEY":	
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is System.Int32)
                    {
						if((int)value != _constraintBaseData.OLDCOLKEY)
						{
							_constraintBaseData.SetDirty("OLDCOLKEY");
							_constraintBaseData.OLDCOLKEY = (int)value;
							InternalOnPropertyChanged("OLDCOLKEY", _constraintBaseData.OLDCOLKEY);
						}
                        if(Welririx.Core.Business.Component.IsEmptyValue(value))
	                    {
					        _constraintBaseData.SetNull("OLDCOLKEY");
	                    }
				        else
				        {
					        _constraintBaseData.SetNotNull("OLDCOLKEY");
				        }
                    }
                    else
                    {
                        oReturn = new Welririx.Core.Result((long)Welririx.Core.ResultStatus.InvalidPropertyValue, Welririx.Core.ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", System.Convert.ToString(value)}));
                    }
                break;

                case "TABLEKEY":	
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is System.Int32)
                    {
						if((int)value != _constraintBaseData.TABLEKEY)
						{
							_constraintBaseData.SetDirty("TABLEKEY");
							_constraintBaseData.TABLEKEY = (int)value;
							InternalOnPropertyChanged("TABLEKEY", _constraintBaseData.TABLEKEY);
						}
                        if(Welririx.Core.Business.Component.IsEmptyValue(value))
	                    {
					        _constraintBaseData.SetNull("TABLEKEY");
	                    }
				        else
				        {
					        _constraintBaseData.SetNotNull("TABLEKEY");
				        }
                    }
                    else
                    {
                        oReturn = new Welririx.Core.Result((long)Welririx.Core.ResultStatus.InvalidPropertyValue, Welririx.Core.ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", System.Convert.ToString(value)}));
                    }
                break;

                case "TYPE":	
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is ConstraintType)
                    {
                        SetProperty("Type", value);
                    }
                    else if(value is string)
                    {
						if((string)value != _constraintBaseData.TYPE)
						{
							_constraintBaseData.SetDirty("TYPE");
							_constraintBaseData.TYPE = (string)value;
							InternalOnPropertyChanged("TYPE", _constraintBaseData.TYPE);
						}
                        if(Welririx.Core.Business.Component.IsEmptyValue(value))
	                    {
					        _constraintBaseData.SetNull("TYPE");
	                    }
				        else
				        {
					        _constraintBaseData.SetNotNull("TYPE");
				        }
                    }
                    else
                    {
                        oReturn = new Welririx.Core.Result((long)Welririx.Core.ResultStatus.InvalidPropertyValue, Welririx.Core.ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", System.Convert.ToString(value)}));
                    }
                break;

                case "ZEQUENCE":	
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is string)
                    {
						if((string)value != _constraintBaseData.ZEQUENCE)
						{
							_constraintBaseData.SetDirty("ZEQUENCE");
							_constraintBaseData.ZEQUENCE = (string)value;
							InternalOnPropertyChanged("ZEQUENCE", _constraintBaseData.ZEQUENCE);
						}
                        if(Welririx.Core.Business.Component.IsEmptyValue(value))
	                    {
					        _constraintBaseData.SetNull("ZEQUENCE");
	                    }
				        else
				        {
					        _constraintBaseData.SetNotNull("ZEQUENCE");
				        }
                    }
                    else
                    {
                        oReturn = new Welririx.Core.Result((long)Welririx.Core.ResultStatus.InvalidPropertyValue, Welririx.Core.ResultSeverity.WARNING, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", System.Convert.ToString(value)}));
                    }
                break;

                default:
                    oReturn = base.SetDataValue(name, value);
                break;
             }
            return oReturn;
        }

        public override void SetDefaultValues()
        {
            _constraintBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            _constraintBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _constraintBaseData.CARDINALITYCHILD = Welririx.Core.Business.NullDefault.StringDefault;
            _constraintBaseData.CARDINALITYPARENT = Welririx.Core.Business.NullDefault.StringDefault;
            _constraintBaseData.CARDINALITYUSEDBYAPP = Welririx.Core.Business.NullDefault.StringDefault;
            _constraintBaseData.COMMONID = Welririx.Core.Business.NullDefault.StringDefault;
            _constraintBaseData.CONSTRAINTDESC = Welririx.Core.Business.NullDefault.StringDefault;
            _constraintBaseData.CONSTRAINTKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _constraintBaseData.DELETERULE = Welririx.Core.Business.NullDefault.StringDefault;
            _constraintBaseData.IDENTITYSEED = Welririx.Core.Business.NullDefault.IntDefault;
            _constraintBaseData.IDENTITYSTEP = Welririx.Core.Business.NullDefault.ShortDefault;
            _constraintBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            _constraintBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _constraintBaseData.NAME = Welririx.Core.Business.NullDefault.StringDefault;
            _constraintBaseData.OLDCOLKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _constraintBaseData.TABLEKEY = Welririx.Core.Business.NullDefault.IntDefault;
            _constraintBaseData.TYPE = @"P";
            _constraintBaseData.ZEQUENCE = Welririx.Core.Business.NullDefault.StringDefault;
            base.SetDefaultValues();
        }

        
		#endregion
		
		
		#region Internal DataStore
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ConstraintBaseData : Welririx.Core.Business.ComponentData<ConstraintBaseData> 
		{
			#region Members
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public string CARDINALITYCHILD;
			public string CARDINALITYPARENT;
			public string CARDINALITYUSEDBYAPP;
			public string COMMONID;
			public string CONSTRAINTDESC;
			public int CONSTRAINTKEY;
			public string DELETERULE;
			public int IDENTITYSEED;
			public short IDENTITYSTEP;
			public string MODBY;
			public System.DateTime MODDTTM;
			public string NAME;
			public int OLDCOLKEY;
			public int TABLEKEY;
			public string TYPE;
			public string ZEQUENCE;
			#endregion
			
			#region Constructors
			public ConstraintBaseData() : base(18)
			{
			}
			#endregion
			#region Methods
			public override int GetColumnIndex(string name)
			{
				int iReturn = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						iReturn = 0;
						break;
					case "ADDDTTM":
						iReturn = 1;
						break;
					case "CARDINALITYCHILD":
						iReturn = 2;
						break;
					case "CARDINALITYPARENT":
						iReturn = 3;
						break;
					case "CARDINALITYUSEDBYAPP":
						iReturn = 4;
						break;
					case "COMMONID":
						iReturn = 5;
						break;
					case "CONSTRAINTDESC":
						iReturn = 6;
						break;
					case "CONSTRAINTKEY":
						iReturn = 7;
						break;
					case "DELETERULE":
						iReturn = 8;
						break;
					case "IDENTITYSEED":
						iReturn = 9;
						break;
					case "IDENTITYSTEP":
						iReturn = 10;
						break;
					case "MODBY":
						iReturn = 11;
						break;
					case "MODDTTM":
						iReturn = 12;
						break;
					case "NAME":
						iReturn = 13;
						break;
					case "OLDCOLKEY":
						iReturn = 14;
						break;
					case "TABLEKEY":
						iReturn = 15;
						break;
					case "TYPE":
						iReturn = 16;
						break;
					case "ZEQUENCE":
						iReturn = 17;
						break;
				}
				return iReturn;
			}
			
			protected override void Copy(ConstraintBaseData from, ConstraintBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CARDINALITYCHILD = from.CARDINALITYCHILD;
				to.CARDINALITYPARENT = from.CARDINALITYPARENT;
				to.CARDINALITYUSEDBYAPP = from.CARDINALITYUSEDBYAPP;
				to.COMMONID = from.COMMONID;
				to.CONSTRAINTDESC = from.CONSTRAINTDESC;
				to.CONSTRAINTKEY = from.CONSTRAINTKEY;
				to.DELETERULE = from.DELETERULE;
				to.IDENTITYSEED = from.IDENTITYSEED;
				to.IDENTITYSTEP = from.IDENTITYSTEP;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.NAME = from.NAME;
				to.OLDCOLKEY = from.OLDCOLKEY;
				to.TABLEKEY = from.TABLEKEY;
				to.TYPE = from.TYPE;
				to.ZEQUENCE = from.ZEQUENCE;
			}
			#endregion
		}
		#endregion
    }
}
