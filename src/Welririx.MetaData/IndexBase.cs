using System;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.MetaData
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Sample Code Generator Rev 8.4.0.0", "8.4.0.0")] 
	 public abstract partial class IndexBase
		: Component, IIndexBase
	{
		private IndexBaseData _indexBaseData = new IndexBaseData();
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Sample Code Generator Rev 8.4.0.0", "8.4.0.0")]		
		public class IndexBaseData : ComponentData<IndexBaseData>
		{
		
			public  string ADDBY;
			
			public  DateTime ADDDTTM;
			
			public  string COMMONID;
			
			public  string INDEXDESC;
			
			public  int INDEXKEY;
			
			public  DateTime LATESTCHANGEDTTM;
			
			public  string MODBY;
			
			public  DateTime MODDTTM;
			
			public  string NAME;
			
			public  int OLDINDEXKEY;
			
			public  int PRODFAMILYKEY;
			
			public  DateTime SYNCHRONIZEDDTTM;
			
			public  int TABLEKEY;
			
			public  string UNIQUEFLAG;
			
			public IndexBaseData()
				: base( 14 )
			{
			}
			public override int GetColumnIndex( string name )
			{
				int index = -1;
				switch ( name.ToUpper() )
				{
					
					case "ADDBY":
						index =0;
						break;
					
					case "ADDDTTM":
						index =1;
						break;
					
					case "COMMONID":
						index =2;
						break;
					
					case "INDEXDESC":
						index =3;
						break;
					
					case "INDEXKEY":
						index =4;
						break;
					
					case "LATESTCHANGEDTTM":
						index =5;
						break;
					
					case "MODBY":
						index =6;
						break;
					
					case "MODDTTM":
						index =7;
						break;
					
					case "NAME":
						index =8;
						break;
					
					case "OLDINDEXKEY":
						index =9;
						break;
					
					case "PRODFAMILYKEY":
						index =10;
						break;
					
					case "SYNCHRONIZEDDTTM":
						index =11;
						break;
					
					case "TABLEKEY":
						index =12;
						break;
					
					case "UNIQUEFLAG":
						index =13;
						break;
				}
				return index;
			}
			protected override void Copy( IndexBaseData from, IndexBaseData to )
			{
				
				to.ADDBY = from.ADDBY;
				
				to.ADDDTTM = from.ADDDTTM;
				
				to.COMMONID = from.COMMONID;
				
				to.INDEXDESC = from.INDEXDESC;
				
				to.INDEXKEY = from.INDEXKEY;
				
				to.LATESTCHANGEDTTM = from.LATESTCHANGEDTTM;
				
				to.MODBY = from.MODBY;
				
				to.MODDTTM = from.MODDTTM;
				
				to.NAME = from.NAME;
				
				to.OLDINDEXKEY = from.OLDINDEXKEY;
				
				to.PRODFAMILYKEY = from.PRODFAMILYKEY;
				
				to.SYNCHRONIZEDDTTM = from.SYNCHRONIZEDDTTM;
				
				to.TABLEKEY = from.TABLEKEY;
				
				to.UNIQUEFLAG = from.UNIQUEFLAG;
			}
		}

		#region Construction and Finalization
		static protected SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new object();

		public IndexBase()
		{
			m_sTableName = "DBINDEX";
		KeyColumns.Add( new DBRef( m_sTableName, "INDEXKEY" ));
		IDColumns.Add( new DBRef( m_sTableName, "NAME" ));
		IDColumns.Add( new DBRef( m_sTableName, "TABLEKEY" ));

		ParentLinkages.Add( new DBParentLinkage( "TABLEKEY", "TABLEKEY", "DBTABLE" ));


			SetDefaultValues();
		}
		public IndexBase( System.Runtime.Serialization.SerializationInfo info,
				System.Runtime.Serialization.StreamingContext context )
			: base( info, context )
		{
			m_sTableName = "DBINDEX";
		KeyColumns.Add( new DBRef( m_sTableName, "INDEXKEY" ));
		IDColumns.Add( new DBRef( m_sTableName, "NAME" ));
		IDColumns.Add( new DBRef( m_sTableName, "TABLEKEY" ));

		ParentLinkages.Add( new DBParentLinkage( "TABLEKEY", "TABLEKEY", "DBTABLE" ));


			SetDefaultValues();
		}
		#endregion

		#region Properties

		public virtual IColumnIndexLinkCollection ColumnIndexLinks
		{
			get
			{
				IComponent comp;
				Result res = GetChild("Welririx.MetaData.ColumnIndexLinkCollection", "ColumnIndexLinks", out comp );
				
				if( res[0].Code == Result.NEW_CHILD_OBJECT )
				{
					// set foreign key on new object to its parents primary key value.
					((IColumnIndexLinkCollectionBase) comp).Index = _indexBaseData.INDEXKEY;
				}
				return (IColumnIndexLinkCollection) comp;
			}
		}
		public virtual string CommonID
		{
			get
			{
				if( CanAutoLoad("COMMONID") ) LoadByKey();
				return _indexBaseData.COMMONID;
			}
			set
			{
				if( CanAutoLoad("COMMONID") ) LoadByKey();
				bool bChanged = false;
				if ( _indexBaseData.COMMONID != value )
				{
					_indexBaseData.SetDirty("COMMONID");
					bChanged = true;
				}
				
				if ( Component.IsEmptyValue( value ) )
				{
					_indexBaseData.SetNull("COMMONID");
					_indexBaseData.COMMONID = NullDefault.StringDefault;
				}
				else
				{
					_indexBaseData.SetNotNull("COMMONID");
					_indexBaseData.COMMONID = value;
				}
				
				if( bChanged )
				{
					
					InternalOnPropertyChanged( "COMMONID", _indexBaseData.COMMONID );
				}
			}
		}
		public virtual string Description
		{
			get
			{
				if( CanAutoLoad("INDEXDESC") ) LoadByKey();
				return _indexBaseData.INDEXDESC;
			}
			set
			{
				if( CanAutoLoad("INDEXDESC") ) LoadByKey();
				bool bChanged = false;
				if ( _indexBaseData.INDEXDESC != value )
				{
					_indexBaseData.SetDirty("INDEXDESC");
					bChanged = true;
				}
				
				if ( Component.IsEmptyValue( value ) )
				{
					_indexBaseData.SetNull("INDEXDESC");
					_indexBaseData.INDEXDESC = NullDefault.StringDefault;
				}
				else
				{
					_indexBaseData.SetNotNull("INDEXDESC");
					_indexBaseData.INDEXDESC = value;
				}
				
				if( bChanged )
				{
					
					InternalOnPropertyChanged( "INDEXDESC", _indexBaseData.INDEXDESC );
				}
			}
		}
		public virtual bool IsUnique
		{
			get
			{
				if( CanAutoLoad("UNIQUEFLAG") ) LoadByKey();
				return _indexBaseData.UNIQUEFLAG == "Y";
			}
			set
			{
				if( CanAutoLoad("UNIQUEFLAG") ) LoadByKey();
				bool bChanged = false;
				if ( _indexBaseData.UNIQUEFLAG != ( value ? "Y" : "N" ) )
				{
					_indexBaseData.SetDirty("UNIQUEFLAG");
					bChanged = true;
				}
				
				if ( Component.IsEmptyValue( value ) )
				{
					_indexBaseData.SetNull("UNIQUEFLAG");
					_indexBaseData.UNIQUEFLAG = "N";
				}
				else
				{
					_indexBaseData.SetNotNull("UNIQUEFLAG");
					_indexBaseData.UNIQUEFLAG = value ? "Y" : "N";
				}
				
				if( bChanged )
				{
					
					InternalOnPropertyChanged( "UNIQUEFLAG", _indexBaseData.UNIQUEFLAG );
				}
			}
		}
		public virtual int Key
		{
			get
			{
				
				return _indexBaseData.INDEXKEY;
			}
			set
			{
				bool bChanged = false;
				bool bAnyPropChanged = false;
				if ( _indexBaseData.INDEXKEY != value )
				{
					_indexBaseData.SetDirty("INDEXKEY");
					
					bAnyPropChanged = true;
					IsValid = false;
					IsLoaded = false;
					bChanged = true;
				}
				
				if ( Component.IsEmptyValue( value ) )
				{
					_indexBaseData.SetNull("INDEXKEY");
					_indexBaseData.INDEXKEY = NullDefault.IntDefault;
				}
				else
				{
					_indexBaseData.SetNotNull("INDEXKEY");
					_indexBaseData.INDEXKEY = value;
				}
				
				if( bChanged )
				{
					NotifyParent();
				}
				if( bAnyPropChanged )
				{
					
					InternalOnPropertyChanged( "INDEXKEY", _indexBaseData.INDEXKEY );
				}
			}
		}
		public virtual DateTime LatestChangeDate
		{
			get
			{
				if( CanAutoLoad("LATESTCHANGEDTTM") ) LoadByKey();
				return _indexBaseData.LATESTCHANGEDTTM;
			}
			set
			{
				if( CanAutoLoad("LATESTCHANGEDTTM") ) LoadByKey();
				bool bChanged = false;
				if ( _indexBaseData.LATESTCHANGEDTTM != value )
				{
					_indexBaseData.SetDirty("LATESTCHANGEDTTM");
					bChanged = true;
				}
				
				if ( Component.IsEmptyValue( value ) )
				{
					_indexBaseData.SetNull("LATESTCHANGEDTTM");
					_indexBaseData.LATESTCHANGEDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_indexBaseData.SetNotNull("LATESTCHANGEDTTM");
					_indexBaseData.LATESTCHANGEDTTM = value;
				}
				
				if( bChanged )
				{
					
					InternalOnPropertyChanged( "LATESTCHANGEDTTM", _indexBaseData.LATESTCHANGEDTTM );
				}
			}
		}
		public virtual string Name
		{
			get
			{
				if( CanAutoLoad("NAME") ) LoadByKey();
				return _indexBaseData.NAME;
			}
			set
			{
				if( CanAutoLoad("NAME") ) LoadByKey();
				bool bChanged = false;
				if ( _indexBaseData.NAME != value )
				{
					_indexBaseData.SetDirty("NAME");
					bChanged = true;
					IsValid = false;
					
					if ( Component.IsEmptyValue( value ) )
					{
						Key = NullDefault.IntDefault;
					}
				}
				
				if ( Component.IsEmptyValue( value ) )
				{
					_indexBaseData.SetNull("NAME");
					_indexBaseData.NAME = NullDefault.StringDefault;
				}
				else
				{
					_indexBaseData.SetNotNull("NAME");
					_indexBaseData.NAME = value;
				}
				
				if( bChanged )
				{
					
					InternalOnPropertyChanged( "NAME", _indexBaseData.NAME );
				}
			}
		}
		public virtual int OldV7Column
		{
			get
			{
				if( CanAutoLoad("OLDINDEXKEY") ) LoadByKey();
				return _indexBaseData.OLDINDEXKEY;
			}
			set
			{
				if( CanAutoLoad("OLDINDEXKEY") ) LoadByKey();
				bool bChanged = false;
				if ( _indexBaseData.OLDINDEXKEY != value )
				{
					_indexBaseData.SetDirty("OLDINDEXKEY");
					bChanged = true;
				}
				
				if ( Component.IsEmptyValue( value ) )
				{
					_indexBaseData.SetNull("OLDINDEXKEY");
					_indexBaseData.OLDINDEXKEY = NullDefault.IntDefault;
				}
				else
				{
					_indexBaseData.SetNotNull("OLDINDEXKEY");
					_indexBaseData.OLDINDEXKEY = value;
				}
				
				if( bChanged )
				{
					
					InternalOnPropertyChanged( "OLDINDEXKEY", _indexBaseData.OLDINDEXKEY );
				}
			}
		}
		public virtual int ProductFamilyKey
		{
			get
			{
				if( CanAutoLoad("PRODFAMILYKEY") ) LoadByKey();
				return _indexBaseData.PRODFAMILYKEY;
			}
			set
			{
				if( CanAutoLoad("PRODFAMILYKEY") ) LoadByKey();
				bool bChanged = false;
				if ( _indexBaseData.PRODFAMILYKEY != value )
				{
					_indexBaseData.SetDirty("PRODFAMILYKEY");
					bChanged = true;
				}
				
				if ( Component.IsEmptyValue( value ) )
				{
					_indexBaseData.SetNull("PRODFAMILYKEY");
					_indexBaseData.PRODFAMILYKEY = NullDefault.IntDefault;
				}
				else
				{
					_indexBaseData.SetNotNull("PRODFAMILYKEY");
					_indexBaseData.PRODFAMILYKEY = value;
				}
				
				if( bChanged )
				{
					
					InternalOnPropertyChanged( "PRODFAMILYKEY", _indexBaseData.PRODFAMILYKEY );
				}
			}
		}
		public virtual DateTime SynchronizeDate
		{
			get
			{
				if( CanAutoLoad("SYNCHRONIZEDDTTM") ) LoadByKey();
				return _indexBaseData.SYNCHRONIZEDDTTM;
			}
			set
			{
				if( CanAutoLoad("SYNCHRONIZEDDTTM") ) LoadByKey();
				bool bChanged = false;
				if ( _indexBaseData.SYNCHRONIZEDDTTM != value )
				{
					_indexBaseData.SetDirty("SYNCHRONIZEDDTTM");
					bChanged = true;
				}
				
				if ( Component.IsEmptyValue( value ) )
				{
					_indexBaseData.SetNull("SYNCHRONIZEDDTTM");
					_indexBaseData.SYNCHRONIZEDDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_indexBaseData.SetNotNull("SYNCHRONIZEDDTTM");
					_indexBaseData.SYNCHRONIZEDDTTM = value;
				}
				
				if( bChanged )
				{
					
					InternalOnPropertyChanged( "SYNCHRONIZEDDTTM", _indexBaseData.SYNCHRONIZEDDTTM );
				}
			}
		}
		public virtual ITable Table
		{
			get
			{
				
				if( CanAutoLoad("TABLEKEY") ) LoadByKey();
				Result getChildResult = null;
				IComponent objComp = null;
				
				if( _indexBaseData.TABLEKEY == NullDefault.IntDefault && IsValidating )
				{
					getChildResult = GetChild("Welririx.MetaData.Table", "Table", ref objComp, false );
				}
				else
				{
					getChildResult = GetChild("Welririx.MetaData.Table", "Table", ref objComp, true );
				}
				if( getChildResult[0].Code == Result.NEW_CHILD_OBJECT )
				{
					// set child new ID value
					((ITableBase) (ITable)objComp).Key =  _indexBaseData.TABLEKEY;
				}
				else if( objComp == null )
				{
					// only clear id if not validating, otherwise object could be in transition
					if( !IsValidating)
					{
						_indexBaseData.TABLEKEY = NullDefault.IntDefault;
					}
				}
				else
				{
					_indexBaseData.TABLEKEY = ((ITableBase) (ITable)objComp).Key;
					
					InternalOnPropertyChanged( "TABLEKEY", _indexBaseData.TABLEKEY );
				}
				return (ITable) objComp;
			}
			set
			{
				if( CanAutoLoad("TABLEKEY") ) LoadByKey();
				bool bChanged = false;
				if ( ( value == null && _indexBaseData.TABLEKEY != NullDefault.IntDefault )
					|| ( value != null && _indexBaseData.TABLEKEY != value.Key)  )
				{
					_indexBaseData.SetDirty("TABLEKEY");
					bChanged = true;
					IsValid = false;
					
					if ( Component.IsEmptyValue( value ) )
					{
						Key = NullDefault.IntDefault;
					}
				}
				
				if( value == null || value.Key == 0 )
				{
					RemoveChild("Welririx.MetaData.Table", "Table");
					_indexBaseData.TABLEKEY = 0;
					_indexBaseData.SetNull("TABLEKEY");
				}
				else
				{
					SetChild("Welririx.MetaData.Table", "Table", value );
					_indexBaseData.TABLEKEY = value.Key;
					_indexBaseData.SetNotNull("TABLEKEY");
				}
				if( bChanged )
				{
					
					InternalOnPropertyChanged( "TABLEKEY", _indexBaseData.TABLEKEY );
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
		[ClientVisibility( ClientVisibility.VisibilityLevel.CoreVisible )]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _indexBaseData;
			}
		}
		#endregion

		#region Validation
		
		protected override Result CheckAllRequired()
		{ // Are all ' Required' columns set with appropriate values? Apply Rule #1
			Result rlt = Result.Success;
			

			Result resultReferenceCheck = Result.Success;
			rlt = base.CheckAllRequired();
			
			if( IsNull( "INDEXKEY" ) && ComponentStatus != ComponentProcessStatus.NewNode )
			{
				rlt = rlt.Add(new Result( MetaDataResources.ErrorIndexIndexKeyIsRequired, LoadLocalString("Component_ErrorRequired", new string[] {"Key","Index"})));
			}
			
			
			if( IsNull( "NAME" ) )
			{
				rlt = rlt.Add(new Result( MetaDataResources.ErrorIndexNameIsRequired, LoadLocalString("Component_ErrorRequired", new string[] {"Name","Index"})));
			}
			
			
			if( Table != null)
			{
				resultReferenceCheck =  Table.CheckRequiredIDs();
			}
			
			if( Table == null || Table.IsNullRec ||  IsNull ( "TABLEKEY" ) || (! resultReferenceCheck.IsSuccess ) )
			{
				
					rlt = rlt.Add( resultReferenceCheck);
				rlt = rlt.Add(new Result( MetaDataResources.ErrorIndexTableIsRequired, LoadLocalString("Component_ErrorRequired", new string[] {"Table","Index"})));
			}

			
			return rlt;
		}
		
		protected override Result CheckChildrenInDatabase()
		{ // Apply Rule #2
			Result rlt = Result.Success;
			Result childRlt = Result.Success;
			rlt = base.CheckChildrenInDatabase();
			
			
			if ( Table != null )
			{
				childRlt = Table.CheckInDatabase();
				if( !childRlt.IsSuccess )
				{
					rlt = rlt.Add(new Result( MetaDataResources.ErrorIndexTableIsInvalidRecord, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"Table"})));
					rlt = rlt.Add( childRlt );
				}
				else if( IsDirty( "TABLEKEY" ) && !Table.IsEffective && Table.IsLoaded )
				{
					rlt = rlt.Add(new Result( Result.COMP_NOT_EFFECTIVE, LoadLocalString("Component_ErrorNotEffective", new string[] {"Table"})));
				}
				// Rule 3 CommonID is calculated and may have changed after database checks
				else
				{
					Table = Table;		
				}
			}
			
			return rlt;
		}

		#endregion

		#region Accessor Methods
		public override object GetDataValue( string name )
		{
			object objValue = null;
			switch( name.ToUpper() )
			{
			
				case "ADDBY" :
					if( CanAutoLoad( name ) ) LoadByKey();
					objValue = _indexBaseData.ADDBY;
					break;
				
				case "ADDDTTM" :
					if( CanAutoLoad( name ) ) LoadByKey();
					objValue = _indexBaseData.ADDDTTM;
					break;
				
				case "COMMONID" :
					if( CanAutoLoad( name ) ) LoadByKey();
					objValue = _indexBaseData.COMMONID;
					break;
				
				case "INDEXDESC" :
					if( CanAutoLoad( name ) ) LoadByKey();
					objValue = _indexBaseData.INDEXDESC;
					break;
				
				case "INDEXKEY" :
					objValue = _indexBaseData.INDEXKEY;
					break;
				
				case "LATESTCHANGEDTTM" :
					if( CanAutoLoad( name ) ) LoadByKey();
					objValue = _indexBaseData.LATESTCHANGEDTTM;
					break;
				
				case "MODBY" :
					if( CanAutoLoad( name ) ) LoadByKey();
					objValue = _indexBaseData.MODBY;
					break;
				
				case "MODDTTM" :
					if( CanAutoLoad( name ) ) LoadByKey();
					objValue = _indexBaseData.MODDTTM;
					break;
				
				case "NAME" :
					if( CanAutoLoad( name ) ) LoadByKey();
					objValue = _indexBaseData.NAME;
					break;
				
				case "OLDINDEXKEY" :
					if( CanAutoLoad( name ) ) LoadByKey();
					objValue = _indexBaseData.OLDINDEXKEY;
					break;
				
				case "PRODFAMILYKEY" :
					if( CanAutoLoad( name ) ) LoadByKey();
					objValue = _indexBaseData.PRODFAMILYKEY;
					break;
				
				case "SYNCHRONIZEDDTTM" :
					if( CanAutoLoad( name ) ) LoadByKey();
					objValue = _indexBaseData.SYNCHRONIZEDDTTM;
					break;
				
				case "TABLEKEY" :
					if( CanAutoLoad( name ) ) LoadByKey();
					objValue = _indexBaseData.TABLEKEY;
					break;
				
				case "UNIQUEFLAG" :
					if( CanAutoLoad( name ) ) LoadByKey();
					objValue = _indexBaseData.UNIQUEFLAG;
					break;
				
				default:
					objValue = base.GetDataValue( name );
					break;
			}
			return objValue;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			// Foreign Keys
			if(!oFKRelationships.ContainsKey("FK_ZDBINDEX_TABLEKEY1"))
			{
				CRelation cr = new CRelation();
				cr.Name = "FK_ZDBINDEX_TABLEKEY" ;
				cr.FromProdFamAndTable = "MetaData.DBINDEX";
				cr.FromKey	   = "TABLEKEY";
				cr.ToProdFamAndTable	   = "MetaData.DBTABLE";
				cr.ToKey	   = "TABLEKEY";
				cr.CommonID = "Indices";
				oFKRelationships.Add("FK_ZDBINDEX_TABLEKEY1", cr);
			}
			return oResult;
		}
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			// Cache SchemaTable once for all Index objects
			if(m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if(m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						// populate details about the table
						oTable.Name = "DBINDEX";
						oTable.Owner = "MetaData";
						oTable.CommonID = "Index";
						oTable.ProductFamily = "MetaData";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.MetaData.Index";
						oTable.TableType = Welririx.Core.Data.TableType.Entity;
						// populate details about individual columns
						SchemaColumn col;
						col = new SchemaColumn();
						col.Name = "ADDBY";
						col.CommonID = "AddedBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 30;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", col);
						col = new SchemaColumn();
						col.Name = "ADDDTTM";
						col.CommonID = "AddedDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "GETDATE()";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", col);
						col = new SchemaColumn();
						col.Name = "COMMONID";
						col.CommonID = "CommonID";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 50;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("COMMONID", col);
						col = new SchemaColumn();
						col.Name = "INDEXDESC";
						col.CommonID = "Description";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 300;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("INDEXDESC", col);
						col = new SchemaColumn();
						col.Name = "UNIQUEFLAG";
						col.CommonID = "IsUnique";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 1;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "N";
						col.HasCheckConstraint = true;
						oTable.Columns.Add("UNIQUEFLAG", col);
						col = new SchemaColumn();
						col.Name = "INDEXKEY";
						col.CommonID = "Key";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
					col.Key = "PRIMARY";
						col.RefTable = "ZEQ_DBINDEX";
					oTable.PrimaryKeyColl.Add("INDEXKEY");
						oTable.Columns.Add("INDEXKEY", col);
						col = new SchemaColumn();
						col.Name = "MODBY";
						col.CommonID = "LastModifiedBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 30;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", col);
						col = new SchemaColumn();
						col.Name = "MODDTTM";
						col.CommonID = "LastModifiedDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", col);
						col = new SchemaColumn();
						col.Name = "LATESTCHANGEDTTM";
						col.CommonID = "LatestChangeDate";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("LATESTCHANGEDTTM", col);
						col = new SchemaColumn();
						col.Name = "NAME";
						col.CommonID = "Name";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 30;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
					col.Key = "UNIQUE";
					oTable.UniqueConstraintColl.Add("Name");
						oTable.Columns.Add("NAME", col);
						col = new SchemaColumn();
						col.Name = "OLDINDEXKEY";
						col.CommonID = "OldV7Column";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("OLDINDEXKEY", col);
						col = new SchemaColumn();
						col.Name = "PRODFAMILYKEY";
						col.CommonID = "ProductFamilyKey";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("PRODFAMILYKEY", col);
						col = new SchemaColumn();
						col.Name = "SYNCHRONIZEDDTTM";
						col.CommonID = "SynchronizeDate";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("SYNCHRONIZEDDTTM", col);
						col = new SchemaColumn();
						col.Name = "TABLEKEY";
						col.CommonID = "Table";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "1";
						col.HasCheckConstraint = false;
					col.FKey = "MetaData.DBTABLE";
					col.FKeyAsCommonID = "MetaData.Table";
					col.FKeyColName = "TABLEKEY";
						col.Key = "UNIQUE";
					oTable.UniqueConstraintColl.Add("Table");
						oTable.Columns.Add("TABLEKEY", col);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}
		// Return a string containing the table name of the child collection matching the supplied FK CommonID.
		// Return null if no match
		static public string GetTableNameOfChildCollection( string sFKCommonID)
		{
			if( sFKCommonID.CompareTo( "ColumnIndexLinks" ) == 0 )
			{
				return "MetaData.ColumnIndexLink";
			}
		
			return null;
		}
		protected override Result GetTheSchemaTable( out SchemaTable oTable )
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = GetSchemaTable( out oTable );
			if(oResult.IsSuccess) oResult = AppendParentClassColumnsToSchema( ref oTable );
			return oResult;
		}
		public override Result SetDataValue( string name, object value )
		{
			Result rlt1 = Result.Success;
			switch( name.ToUpper() )
			{
			
				case "ADDBY" :
					if( CanAutoLoad( name ) ) LoadByKey();
					if( value is string )
					{
						if( (string) value != _indexBaseData.ADDBY )
						{
							_indexBaseData.SetDirty("ADDBY");
							_indexBaseData.ADDBY = (string) value;
							
							InternalOnPropertyChanged( "ADDBY", _indexBaseData.ADDBY );
						}
						if( Component.IsEmptyValue( value ) ) _indexBaseData.SetNull( "ADDBY" );
						else _indexBaseData.SetNotNull("ADDBY");
					}
					else
					{
						rlt1 = new Result(  Result.LOGICS_INVALID_VALUE, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.String", Convert.ToString( value )}));
					}
					break;
				
				case "ADDDTTM" :
					if( CanAutoLoad( name ) ) LoadByKey();
					if( value is DateTime )
					{
						if( (DateTime) value != _indexBaseData.ADDDTTM )
						{
							_indexBaseData.SetDirty("ADDDTTM");
							_indexBaseData.ADDDTTM = (DateTime) value;
							
							InternalOnPropertyChanged( "ADDDTTM", _indexBaseData.ADDDTTM );
						}
						if( Component.IsEmptyValue( value ) ) _indexBaseData.SetNull( "ADDDTTM" );
						else _indexBaseData.SetNotNull("ADDDTTM");
					}
					else
					{
						rlt1 = new Result(  Result.LOGICS_INVALID_VALUE, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.DateTime", Convert.ToString( value )}));
					}
					break;
				
				case "COMMONID" :
					if( CanAutoLoad( name ) ) LoadByKey();
					if( value is string )
					{
						if( (string) value != _indexBaseData.COMMONID )
						{
							_indexBaseData.SetDirty("COMMONID");
							_indexBaseData.COMMONID = (string) value;
							
							InternalOnPropertyChanged( "COMMONID", _indexBaseData.COMMONID );
						}
						if( Component.IsEmptyValue( value ) ) _indexBaseData.SetNull( "COMMONID" );
						else _indexBaseData.SetNotNull("COMMONID");
					}
					else
					{
						rlt1 = new Result(  Result.LOGICS_INVALID_VALUE, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.String", Convert.ToString( value )}));
					}
					break;
				
				case "INDEXDESC" :
					if( CanAutoLoad( name ) ) LoadByKey();
					if( value is string )
					{
						if( (string) value != _indexBaseData.INDEXDESC )
						{
							_indexBaseData.SetDirty("INDEXDESC");
							_indexBaseData.INDEXDESC = (string) value;
							
							InternalOnPropertyChanged( "INDEXDESC", _indexBaseData.INDEXDESC );
						}
						if( Component.IsEmptyValue( value ) ) _indexBaseData.SetNull( "INDEXDESC" );
						else _indexBaseData.SetNotNull("INDEXDESC");
					}
					else
					{
						rlt1 = new Result(  Result.LOGICS_INVALID_VALUE, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.String", Convert.ToString( value )}));
					}
					break;
				
				case "INDEXKEY" :
					
					if( value is int )
					{
						if( (int) value != _indexBaseData.INDEXKEY )
						{
							_indexBaseData.SetDirty("INDEXKEY");
							IsValid = false;
							IsLoaded = false;
							_indexBaseData.INDEXKEY = (int) value;
							NotifyParent();
							
							InternalOnPropertyChanged( "INDEXKEY", _indexBaseData.INDEXKEY );
						}
						if( Component.IsEmptyValue( value ) ) _indexBaseData.SetNull( "INDEXKEY" );
						else _indexBaseData.SetNotNull("INDEXKEY");
					}
					else
					{
						rlt1 = new Result(  Result.LOGICS_INVALID_VALUE, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.Int32", Convert.ToString( value )}));
					}
					break;
				
				case "LATESTCHANGEDTTM" :
					if( CanAutoLoad( name ) ) LoadByKey();
					if( value is DateTime )
					{
						if( (DateTime) value != _indexBaseData.LATESTCHANGEDTTM )
						{
							_indexBaseData.SetDirty("LATESTCHANGEDTTM");
							_indexBaseData.LATESTCHANGEDTTM = (DateTime) value;
							
							InternalOnPropertyChanged( "LATESTCHANGEDTTM", _indexBaseData.LATESTCHANGEDTTM );
						}
						if( Component.IsEmptyValue( value ) ) _indexBaseData.SetNull( "LATESTCHANGEDTTM" );
						else _indexBaseData.SetNotNull("LATESTCHANGEDTTM");
					}
					else
					{
						rlt1 = new Result(  Result.LOGICS_INVALID_VALUE, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.DateTime", Convert.ToString( value )}));
					}
					break;
				
				case "MODBY" :
					if( CanAutoLoad( name ) ) LoadByKey();
					if( value is string )
					{
						if( (string) value != _indexBaseData.MODBY )
						{
							_indexBaseData.SetDirty("MODBY");
							_indexBaseData.MODBY = (string) value;
							
							InternalOnPropertyChanged( "MODBY", _indexBaseData.MODBY );
						}
						if( Component.IsEmptyValue( value ) ) _indexBaseData.SetNull( "MODBY" );
						else _indexBaseData.SetNotNull("MODBY");
					}
					else
					{
						rlt1 = new Result(  Result.LOGICS_INVALID_VALUE, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.String", Convert.ToString( value )}));
					}
					break;
				
				case "MODDTTM" :
					if( CanAutoLoad( name ) ) LoadByKey();
					if( value is DateTime )
					{
						if( (DateTime) value != _indexBaseData.MODDTTM )
						{
							_indexBaseData.SetDirty("MODDTTM");
							_indexBaseData.MODDTTM = (DateTime) value;
							
							InternalOnPropertyChanged( "MODDTTM", _indexBaseData.MODDTTM );
						}
						if( Component.IsEmptyValue( value ) ) _indexBaseData.SetNull( "MODDTTM" );
						else _indexBaseData.SetNotNull("MODDTTM");
					}
					else
					{
						rlt1 = new Result(  Result.LOGICS_INVALID_VALUE, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.DateTime", Convert.ToString( value )}));
					}
					break;
				
				case "NAME" :
					if( CanAutoLoad( name ) ) LoadByKey();
					if( value is string )
					{
						if( (string) value != _indexBaseData.NAME )
						{
							_indexBaseData.SetDirty("NAME");
							IsValid = false;
							_indexBaseData.NAME = (string) value;
							
							InternalOnPropertyChanged( "NAME", _indexBaseData.NAME );
						
							if ( Component.IsEmptyValue( value ) )
							{
								SetDataValue("INDEXKEY", NullDefault.IntDefault );
							}
						}
						if( Component.IsEmptyValue( value ) ) _indexBaseData.SetNull( "NAME" );
						else _indexBaseData.SetNotNull("NAME");
					}
					else
					{
						rlt1 = new Result(  Result.LOGICS_INVALID_VALUE, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.String", Convert.ToString( value )}));
					}
					break;
				
				case "OLDINDEXKEY" :
					if( CanAutoLoad( name ) ) LoadByKey();
					if( value is int )
					{
						if( (int) value != _indexBaseData.OLDINDEXKEY )
						{
							_indexBaseData.SetDirty("OLDINDEXKEY");
							_indexBaseData.OLDINDEXKEY = (int) value;
							
							InternalOnPropertyChanged( "OLDINDEXKEY", _indexBaseData.OLDINDEXKEY );
						}
						if( Component.IsEmptyValue( value ) ) _indexBaseData.SetNull( "OLDINDEXKEY" );
						else _indexBaseData.SetNotNull("OLDINDEXKEY");
					}
					else
					{
						rlt1 = new Result(  Result.LOGICS_INVALID_VALUE, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.Int32", Convert.ToString( value )}));
					}
					break;
				
				case "PRODFAMILYKEY" :
					if( CanAutoLoad( name ) ) LoadByKey();
					if( value is int )
					{
						if( (int) value != _indexBaseData.PRODFAMILYKEY )
						{
							_indexBaseData.SetDirty("PRODFAMILYKEY");
							_indexBaseData.PRODFAMILYKEY = (int) value;
							
							InternalOnPropertyChanged( "PRODFAMILYKEY", _indexBaseData.PRODFAMILYKEY );
						}
						if( Component.IsEmptyValue( value ) ) _indexBaseData.SetNull( "PRODFAMILYKEY" );
						else _indexBaseData.SetNotNull("PRODFAMILYKEY");
					}
					else
					{
						rlt1 = new Result(  Result.LOGICS_INVALID_VALUE, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.Int32", Convert.ToString( value )}));
					}
					break;
				
				case "SYNCHRONIZEDDTTM" :
					if( CanAutoLoad( name ) ) LoadByKey();
					if( value is DateTime )
					{
						if( (DateTime) value != _indexBaseData.SYNCHRONIZEDDTTM )
						{
							_indexBaseData.SetDirty("SYNCHRONIZEDDTTM");
							_indexBaseData.SYNCHRONIZEDDTTM = (DateTime) value;
							
							InternalOnPropertyChanged( "SYNCHRONIZEDDTTM", _indexBaseData.SYNCHRONIZEDDTTM );
						}
						if( Component.IsEmptyValue( value ) ) _indexBaseData.SetNull( "SYNCHRONIZEDDTTM" );
						else _indexBaseData.SetNotNull("SYNCHRONIZEDDTTM");
					}
					else
					{
						rlt1 = new Result(  Result.LOGICS_INVALID_VALUE, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.DateTime", Convert.ToString( value )}));
					}
					break;
				
				case "TABLEKEY" :
					if( CanAutoLoad( name ) ) LoadByKey();
					
					if( value is int )
					{
						if( (int) value != _indexBaseData.TABLEKEY )
						{
							_indexBaseData.SetDirty("TABLEKEY");
							IsValid = false;
							_indexBaseData.TABLEKEY = (int) value;
							
							InternalOnPropertyChanged( "TABLEKEY", _indexBaseData.TABLEKEY );
						
							if ( Component.IsEmptyValue( value ) )
							{
								SetDataValue("INDEXKEY", NullDefault.IntDefault );
							}
						}
						if( Component.IsEmptyValue( value ) ) _indexBaseData.SetNull( "TABLEKEY" );
						else _indexBaseData.SetNotNull("TABLEKEY");
					}
					else
					{
						rlt1 = new Result(  Result.LOGICS_INVALID_VALUE, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.Int32", Convert.ToString( value )}));
					}
					break;
				
				case "UNIQUEFLAG" :
					if( CanAutoLoad( name ) ) LoadByKey();
					if( value is string )
					{
						if( (string) value != _indexBaseData.UNIQUEFLAG )
						{
							_indexBaseData.SetDirty("UNIQUEFLAG");
							_indexBaseData.UNIQUEFLAG = (string) value;
							
							InternalOnPropertyChanged( "UNIQUEFLAG", _indexBaseData.UNIQUEFLAG );
						}
						if( Component.IsEmptyValue( value ) ) _indexBaseData.SetNull( "UNIQUEFLAG" );
						else _indexBaseData.SetNotNull("UNIQUEFLAG");
					}
					else
					{
						rlt1 = new Result(  Result.LOGICS_INVALID_VALUE, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.String", Convert.ToString( value )}));
					}
					break;
				
				default:
					rlt1 = base.SetDataValue( name, value );
					break;
			}
			return rlt1;
		}
		public override void SetDefaultValues()
		{

			_indexBaseData.ADDBY = NullDefault.StringDefault;
			_indexBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_indexBaseData.COMMONID = NullDefault.StringDefault;
			_indexBaseData.INDEXDESC = NullDefault.StringDefault;
			_indexBaseData.INDEXKEY = NullDefault.IntDefault;
			_indexBaseData.LATESTCHANGEDTTM = NullDefault.DateTimeDefault;
			_indexBaseData.MODBY = NullDefault.StringDefault;
			_indexBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_indexBaseData.NAME = NullDefault.StringDefault;
			_indexBaseData.OLDINDEXKEY = NullDefault.IntDefault;
			_indexBaseData.PRODFAMILYKEY = NullDefault.IntDefault;
			_indexBaseData.SYNCHRONIZEDDTTM = NullDefault.DateTimeDefault;
			_indexBaseData.TABLEKEY = NullDefault.IntDefault;
			_indexBaseData.UNIQUEFLAG = "N";
			base.SetDefaultValues();
		}
	


		#endregion
	}
}
