using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Security.Principal;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Data.Sql;
using Welririx.Core.Business;

namespace Welririx.MetaData
{
	/// <summary>
	/// This object represents the properties and methods of a Index.
	/// </summary>
[Serializable]
public partial class IndexBase : Component, IIndex
{
	#region IndexBaseData
	
	internal sealed class IndexBaseData : ComponentData
	{
		public string ADDBY;
		public DateTime ADDDTTM;
		public string COMMONID;
		public string INDEXDESC;
		public int INDEXKEY;
		public DateTime LATESTCHANGEDTTM;
		public string MODBY;
		public DateTime MODDTTM;
		public string NAME;
		public int OLDINDEXKEY;
		public int PRODFAMILYKEY;
		public DateTime SYNCHRONIZEDDTTM;
		public int TABLEKEY;
		public string UNIQUEFLAG;

		public IndexBaseData()
		{

		}

	}
	#endregion


    #region Constants
    //table properties
    private static readonly string _sTABLENAME = "DBINDEX";

    //column name constants
    public static readonly string GEN = "DBINDEX";
    public static readonly string INDEXKEY = "INDEXKEY";
    public static readonly string TABLEKEY = "TABLEKEY";
    public static readonly string NAME = "NAME";
    public static readonly string INDEXDESC = "INDEXDESC";
    public static readonly string UNIQUEFLAG = "UNIQUEFLAG";
    public static readonly string ADDBY = "ADDBY";
    public static readonly string ADDDTTM = "ADDDTTM";
    public static readonly string MODBY = "MODBY";
    public static readonly string MODDTTM = "MODDTTM";
    public static readonly string LATESTCHANGEDTTM = "LATESTCHANGEDTTM";
    public static readonly string PRODFAMILYKEY = "PRODFAMILYKEY";
    public static readonly string OLDINDEXKEY = "OLDINDEXKEY";
    public static readonly string SYNCHRONIZEDDTTM = "SYNCHRONIZEDDTTM";
    public static readonly string COMMONID = "COMMONID";
    #endregion

    #region Business Properties and Methods

		public override string SystemLicense
		{
			get { return ""; }	
		}
		
		public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result oResult = Result.Success;
            oResult += Component.GetNamedSchemaTable(out oTable, _sTABLENAME);
            return oResult;
        }
		
    #endregion
        #region Constructors
        public IndexBase() 
		{
		}
		/// <summary>
		/// Deserialization Constructor
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
        protected IndexBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
        #endregion

    #region Data Access
        #region Data Member
        /// <summary>
        /// This is the data store/cache for the data pulled from the database.
        /// </summary>
		private IndexBaseData _indexBaseData = new IndexBaseData();

		[ClientVisibility(ClientVisibility.VisibilityLevel.LocalOnly)]
		public override IComponentData UnderlyingDataStore
		{
			get {return _indexBaseData; }
		}

        #endregion

        #region Data Methods


		/// <summary>
		/// This method returns the schema for this class.
		/// </summary>
		/// <param name="oTable">This parameter is the output parameter.</param>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return IndexBase.GetSchemaTable(out oTable);
		}

        #endregion

    #region Data Properties
        #region State Access
		public virtual int Key
		{
			get	{ return _indexBaseData.INDEXKEY; }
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
					InternalOnPropertyChanged("INDEXKEY", _indexBaseData.INDEXKEY);
				}
				
			}
		}

		public virtual int Table
		{
			get	{
				if (CanAutoLoad("TABLEKEY")) 
				{
					LoadByKey();
				};
				return _indexBaseData.TABLEKEY; }
			set
			{
				if (CanAutoLoad("TABLEKEY")) 
				{
					LoadByKey();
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
				}// detect if we need to set as null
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
					InternalOnPropertyChanged("TABLEKEY", _indexBaseData.TABLEKEY);
				}
				
			}
		}

        #endregion

		#region Overriden methods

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
            if (CanAutoLoad(name)) {LoadByKey();};
					    result = _indexBaseData.TABLEKEY;
					break;
					
				default:
					result = base.GetDataValue(name);
					break;
			}

			return result;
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
							NotifyParent();
							InternalOnPropertyChanged("INDEXKEY", _indexBaseData.INDEXKEY);
							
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
						result = new Result(28011, ResultSeverity.SevereError, LoadLocalString("Component_ErrorInvalidValue",name, "System.Int32",Convert.ToString(value)));
						break;
					}
				case "TABLEKEY":
					if (CanAutoLoad(name)) {LoadByKey();};
					if(value is int)
					{
						if ((int)value != _indexBaseData.TABLEKEY)
						{
							_indexBaseData.SetDirty("TABLEKEY");
							IsValid = false;
							_indexBaseData.TABLEKEY = (int)value;
							InternalOnPropertyChanged("TABLEKEY", _indexBaseData.TABLEKEY);
							if (Component.IsEmptyValue(value))
							{
								this.SetDataValue("INDEXKEY", NullDefault.IntDefault);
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
						result = new Result(28011, ResultSeverity.SevereError, LoadLocalString("Component_ErrorInvalidValue",name, "System.Int32",Convert.ToString(value)));
						break;
					}
					
				
				default:
					result = base.SetDataValue(name, value);
					break;
			}

			return result;
		}
		#endregion

		#region State Management Related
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
        #endregion
        #endregion
    }
}
