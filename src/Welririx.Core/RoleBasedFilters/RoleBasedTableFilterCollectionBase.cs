using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data.Paging;
using System.Data.SqlTypes;


namespace Welririx.Core.RoleBasedFilters
{
	#region RoleBasedTableFilterCollectionBase

	/// <summary>
	/// Generated Code - May not Be Modified  
	/// RoleBasedTableFilterCollectionBase
	/// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Contoso Systems - Contoso Suite Rev 8.4.0.0", "8.4.0.0")]
	public class RoleBasedTableFilterCollectionBase : ComponentCollection, IRoleBasedTableFilterCollectionBase
	{
		private RoleBasedTableFilterBase.RoleBasedTableFilterBaseData _roleBasedTableFilterBaseData = new RoleBasedTableFilterBase.RoleBasedTableFilterBaseData();

		#region Class Properties

		#region Public Attributes

		public virtual int RoleBasedTableFilterKey
		{
			get { return _roleBasedTableFilterBaseData.ROLEBASEDTABLEFILTERKEY; }
			set
			{
                bool needParentNotification = false;
                bool needPropertyChanged = false;
				if (_roleBasedTableFilterBaseData.ROLEBASEDTABLEFILTERKEY != value)
				{
					_roleBasedTableFilterBaseData.SetDirty("ROLEBASEDTABLEFILTERKEY");
					needPropertyChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					needParentNotification = true;
				}

                if (Component.IsEmptyValue(value))
                {
                    _roleBasedTableFilterBaseData.SetNull("ROLEBASEDTABLEFILTERKEY");
                    _roleBasedTableFilterBaseData.ROLEBASEDTABLEFILTERKEY = NullDefault.IntDefault;
                }
                else
                {
                    _roleBasedTableFilterBaseData.SetNotNull("ROLEBASEDTABLEFILTERKEY");
                    _roleBasedTableFilterBaseData.ROLEBASEDTABLEFILTERKEY = value;
                }

                if (needParentNotification)
                {
                    NotifyParent();
                }
                if (needPropertyChanged)
                {
                    InternalOnPropertyChanged("ROLEBASEDTABLEFILTERKEY", _roleBasedTableFilterBaseData.ROLEBASEDTABLEFILTERKEY);
                }
			}
		}

		#endregion // Attributes

		#endregion // Class Properties
    
        public override string SystemLicense
        {
            get { return ""; }
        }

        protected override string ChildMoniker
        {
            get { return "Welririx.Core.RoleBasedFilters.RoleBasedTableFilter"; }
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.Basic)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _roleBasedTableFilterBaseData;
            }
        }

		#region Constructors
		public RoleBasedTableFilterCollectionBase()
		{
			m_sTableName = "ROLEBASEDTABLEFILTER";

			this.KeyColumns.Add(new DBRef(m_sTableName, "ROLEBASEDTABLEFILTERKEY"));
			SetDefaultValues();
		}

		public RoleBasedTableFilterCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "ROLEBASEDTABLEFILTER";

			this.KeyColumns.Add(new DBRef(m_sTableName, "ROLEBASEDTABLEFILTERKEY"));
			SetDefaultValues();
		}
		#endregion // Constructors

		#region Overriden Methods

		#region GetDataValue Method

		public override object GetDataValue(string name)
		{
			object oValue = null;
			switch (name.ToUpper())
			{
				case "ROLEBASEDTABLEFILTERKEY":
					oValue = _roleBasedTableFilterBaseData.ROLEBASEDTABLEFILTERKEY;
					break;
				default:
					oValue = base.GetDataValue(name);
					break;
			}

			return oValue;
		}
		#endregion

		#region GetSchemaTable Method

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return RoleBasedTableFilterBase.GetSchemaTable(out oTable);
		}
		
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return RoleBasedTableFilterBase.GetSchemaTable(out oTable);
		}
		#endregion


		#region SetDataValue Method

        public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "ROLEBASEDTABLEFILTERKEY":
					if (value is Int32)
					{
						if ((int)value != _roleBasedTableFilterBaseData.ROLEBASEDTABLEFILTERKEY)
						{
							_roleBasedTableFilterBaseData.SetDirty("ROLEBASEDTABLEFILTERKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_roleBasedTableFilterBaseData.ROLEBASEDTABLEFILTERKEY = (int)value;
                            NotifyParent();
							InternalOnPropertyChanged("ROLEBASEDTABLEFILTERKEY", _roleBasedTableFilterBaseData.ROLEBASEDTABLEFILTERKEY);
						}

                        if (Component.IsEmptyValue(value))
                        {
                            _roleBasedTableFilterBaseData.SetNull("ROLEBASEDTABLEFILTERKEY");
                        }
                        else
                        {
                            _roleBasedTableFilterBaseData.SetNotNull("ROLEBASEDTABLEFILTERKEY");
                        }
                    }
                    else
                    {
                        result = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
					break;
				default:
                    result = base.SetDataValue(name, value);
					break;
			}

			return result;
		}
		#endregion

        #region SetDefaultValues

        public override void SetDefaultValues()
		{
            _roleBasedTableFilterBaseData.ADDBY = NullDefault.StringDefault;
			_roleBasedTableFilterBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_roleBasedTableFilterBaseData.DESCRIPTION = NullDefault.StringDefault;
			_roleBasedTableFilterBaseData.FILTERDEFINITION = NullDefault.StringDefault;
			_roleBasedTableFilterBaseData.ISENABLED = "Y";
			_roleBasedTableFilterBaseData.MODBY = NullDefault.StringDefault;
			_roleBasedTableFilterBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_roleBasedTableFilterBaseData.NAME = NullDefault.StringDefault;
			_roleBasedTableFilterBaseData.ROLEBASEDTABLEFILTERKEY = NullDefault.IntDefault;
			_roleBasedTableFilterBaseData.TABLEKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion
		#endregion // Overridden Methods

	}
	#endregion // RoleBasedTableFilterCollectionBase
}
