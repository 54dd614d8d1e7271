using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Security.Principal;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;

using Welririx.MetaData;

namespace Welririx.MetaData
{
	/// <summary>
	/// This object represents the properties and methods of a IndexCollection.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Contoso Tools - Contoso Municipal Rev 8.4.0.0", "8.4.0.0")]
	public class IndexCollectionBase : ComponentCollection, IIndexCollectionBase
	{
	#region IndexBaseData
	
	private IndexBase.IndexBaseData _indexBaseData = new IndexBase.IndexBaseData();
	#endregion

	#region Constructors

		public IndexCollectionBase()
		{
			this.m_sTableName = IndexBase.TABLENAME;
			this.KeyColumns.Add(new DBRef(m_sTableName, IndexBase.INDEXKEY));
			this.IDColumns.Add(new DBRef(m_sTableName, IndexBase.NAME));
			this.IDColumns.Add(new DBRef(m_sTableName, IndexBase.TABLEKEY));
			this.ParentLinkages.Add(new DBParentLinkage("TABLEKEY", "TABLEKEY", "DBTABLE"));
			  
			this.SetDefaultValues();	
		}

		public IndexCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this.m_sTableName = IndexBase.TABLENAME;
			this.KeyColumns.Add(new DBRef(m_sTableName, IndexBase.INDEXKEY));
			this.IDColumns.Add(new DBRef(m_sTableName, IndexBase.NAME));
			this.IDColumns.Add(new DBRef(m_sTableName, IndexBase.TABLEKEY));
			this.ParentLinkages.Add(new DBParentLinkage("TABLEKEY", "TABLEKEY", "DBTABLE"));
			 
			this.SetDefaultValues();	
		}
		#endregion

        #region Child Moniker properties
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.MetaData.Index";
            }
        }
        #endregion

    #region Business Properties and Methods

		public virtual int Key
		{
			get { return _indexBaseData.INDEXKEY; }
			set
			{
				bool notifyParent = false;
				bool propChanged = false;

				if (_indexBaseData.INDEXKEY != value)
				{
					_indexBaseData.SetDirty("INDEXKEY");
					propChanged = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}
				// detect if we need to set as null
				if(Component.IsEmptyValue(value))
				{
					_indexBaseData.SetNull("INDEXKEY");
					_indexBaseData.INDEXKEY = NullDefault.IntDefault;
				}
				else
				{
					_indexBaseData.SetNotNull("INDEXKEY");
					_indexBaseData.INDEXKEY = value;
				}
				
				if(notifyParent)
				{
					NotifyParent();
				}
				if(propChanged == true)
				{
					InternalOnPropertyChanged(IndexBase.INDEXKEY, _indexBaseData.INDEXKEY);	
				}
				
			}
		}

		public virtual int Table
		{
			get	{
				if (CanAutoLoad(IndexBase.TABLEKEY)) 
				{
					this.LoadByKey();
				};
				return _indexBaseData.TABLEKEY; }
			set
			{
				if (CanAutoLoad(IndexBase.TABLEKEY)) 
				{
					this.LoadByKey();
				};
				bool propChanged = false;
				if (_indexBaseData.TABLEKEY != value)
				{
					_indexBaseData.SetDirty("TABLEKEY");
					propChanged = true;
					IsValid = false;
					if (Component.IsEmptyValue(value))
					{
						this.Key = NullDefault.IntDefault;
					}
				}
				// detect if we need to set as null
				if(Component.IsEmptyValue(value))
				{
					_indexBaseData.SetNull("TABLEKEY");
					_indexBaseData.TABLEKEY = NullDefault.IntDefault;
				}
				else
				{
					_indexBaseData.SetNotNull("TABLEKEY");
					_indexBaseData.TABLEKEY = value;
				}
				if(propChanged == true)
				{
					InternalOnPropertyChanged(IndexBase.TABLEKEY, _indexBaseData.TABLEKEY);	
				}
				
			}
		}

		public override string SystemLicense
		{
			get { return ""; }	
		}
		
	[ClientVisibility(ClientVisibility.VisibilityLevel.LocalOnly)]
	public override IComponentData UnderlyingDataStore
	{
		get { return _indexBaseData; }
	}
	
	public override object GetDataValue(string name)
		{
			object result = null;

			//Use name.ToUpper to avoid case sensitivity issues
			switch(name.ToUpper())
			{
				case "INDEXKEY":
					result = _indexBaseData.INDEXKEY;
				break;
				case "TABLEKEY":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					};
					result = _indexBaseData.TABLEKEY;
				break;
				
				default:
					result = base.GetDataValue(name);
					break;
			}

			return result;
		}
		
		public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return IndexBase.GetSchemaTable(out oTable);
        }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) 
        {
               oTable = null;
            return IndexBase.GetSchemaTable(out oTable);
        }
		
		
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			
			switch (name.ToUpper())
			{
				case "INDEXKEY":
					if(value is int)
					{
						if ((int)value != _indexBaseData.INDEXKEY)
						{
							_indexBaseData.SetDirty("INDEXKEY");
							IsValid = false;
							IsLoaded = false;
							_indexBaseData.INDEXKEY = (int)value;
							this.NotifyParent();
							InternalOnPropertyChanged(IndexBase.INDEXKEY, _indexBaseData.INDEXKEY);	

						}
						if(Component.IsEmptyValue(value))
						 {
						 	_indexBaseData.SetNull("INDEXKEY");
						 }
						 else
						 {
						 	_indexBaseData.SetNotNull("INDEXKEY");
						}
						break;
					}
					else
					{
						result = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name, "System.Int32",Convert.ToString(value)));
						break;
					}
				case "TABLEKEY":
					if (CanAutoLoad(name)) 
					{
						LoadByKey();
					};
					if(value is int)
					{
						if ((int)value != _indexBaseData.TABLEKEY)
						{
							_indexBaseData.SetDirty("TABLEKEY");
							IsValid = false;
							_indexBaseData.TABLEKEY = (int)value;
							InternalOnPropertyChanged(IndexBase.TABLEKEY, _indexBaseData.TABLEKEY);	
							if (Component.IsEmptyValue(value))
							{
								this.SetDataValue(IndexBase.INDEXKEY, NullDefault.IntDefault);
							}
						}
						if(Component.IsEmptyValue(value))
						 {
						 	_indexBaseData.SetNull("TABLEKEY");
						 }
						 else
						 {
						 	_indexBaseData.SetNotNull("TABLEKEY");
						}
						break;
					}
					else
					{
						result = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name, "System.Int32",Convert.ToString(value)));
						break;
					}
					
				
				default:
					result = base.SetDataValue(name, value);
					break;
			}

			return result;
		}
		
		
		
		
	public override void SetDefaultValues()
		{
			_indexBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
_indexBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
_indexBaseData.COMMONID = Welririx.Core.Business.NullDefault.StringDefault;
_indexBaseData.INDEXDESC = Welririx.Core.Business.NullDefault.StringDefault;
_indexBaseData.INDEXKEY = Welririx.Core.Business.NullDefault.IntDefault;
_indexBaseData.LATESTCHANGEDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
_indexBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
_indexBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
_indexBaseData.NAME = Welririx.Core.Business.NullDefault.StringDefault;
_indexBaseData.OLDINDEXKEY = Welririx.Core.Business.NullDefault.IntDefault;
_indexBaseData.PRODFAMILYKEY = Welririx.Core.Business.NullDefault.IntDefault;
_indexBaseData.SYNCHRONIZEDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
_indexBaseData.TABLEKEY = Welririx.Core.Business.NullDefault.IntDefault;
_indexBaseData.UNIQUEFLAG = "N";
			  
			base.SetDefaultValues();		
		}
        #endregion
	}
}
