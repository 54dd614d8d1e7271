using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.Runtime.Serialization;

namespace Welririx.MetaData
{
	#region CheckConstraintCollectionBase
	/// <summary>
	/// CheckConstraintCollectionBase is a generated base class representing a Collection of CheckConstraintBase business entities.<para />
	/// This entity is created by the CodeGen and should not be modified by hand. To extend this entity 
	/// use the CheckConstraintCollection class, which inherits from this base class.  
	/// to final source code for this entity, it will not be overwritten. 
	/// </summary>
	[GeneratedCode("Example Software Rev 8.4.0.0", "8.4.0.0")]
	public class CheckConstraintCollectionBase : ComponentCollection, ICheckConstraintCollectionBase
	{
		#region Data and Constructors

		private CheckConstraintBase.CheckConstraintBaseData _checkConstraintBaseData = new CheckConstraintBase.CheckConstraintBaseData();

        /// <summary>
        /// Constructs a new instance of CheckConstraintCollectionBase
        /// </summary>
		public CheckConstraintCollectionBase()
		{		
			m_sTableName = "DBCHECKCONSTRAINT";

			KeyColumns.Add(new DBRef(m_sTableName, "CHECKCONSTRAINTKEY"));

			ParentLinkages.Add(new DBParentLinkage("COLUMNKEY", "COLUMNKEY", "DBCOLUMN"));
			ParentLinkages.Add(new DBParentLinkage("TABLEKEY", "TABLEKEY", "DBTABLE"));

			this.SetDefaultValues();
		}

		/// <summary>
		/// Constructs a new instance of CheckConstraintCollectionBase
		/// </summary>
		/// <param name="info">The serialization info to construct from.</param>
		/// <param name="context">The serialization context.</param>
		public CheckConstraintCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "DBCHECKCONSTRAINT";

			KeyColumns.Add(new DBRef(m_sTableName, "CHECKCONSTRAINTKEY"));

			ParentLinkages.Add(new DBParentLinkage("COLUMNKEY", "COLUMNKEY", "DBCOLUMN"));
			ParentLinkages.Add(new DBParentLinkage("TABLEKEY", "TABLEKEY", "DBTABLE"));

			this.SetDefaultValues();
		}

		#endregion

		#region ChildMoniker
		// <summary>
		/// A static representation of the concreate class that will be instantiated
		/// when this instance encounters a call to the ChildMoniker property. This is a
		/// workaround since, in CodeGen, we can't override the static property in the concrete
		/// sub-class, so we have to use this method.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
                return "Welririx.MetaData.CheckConstraint";
			}
		}
		#endregion
		#region Properties

		#region Column
		/// <summary>
		/// Gets or sets the _data.COLUMNKEY value.<para />
		/// 
		/// 
		/// <seealso cref="CheckConstraintBase.CheckConstraintBaseData.COLUMNKEY">see source code</seealso>
		/// </summary>
		public virtual int Column
		{
			get
			{
				if (CanAutoLoad("COLUMNKEY"))
				{
					LoadByKey();
				}

				return _checkConstraintBaseData.COLUMNKEY;
			}

			set
			{
				if (CanAutoLoad("COLUMNKEY"))
				{
					LoadByKey();
				}

				bool bPropertyChanged = false;

				if (_checkConstraintBaseData.COLUMNKEY != value)
				{
					_checkConstraintBaseData.SetDirty("COLUMNKEY");
					bPropertyChanged = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_checkConstraintBaseData.SetNull("COLUMNKEY");
					_checkConstraintBaseData.COLUMNKEY = NullDefault.IntDefault;
				}
				else
				{
					_checkConstraintBaseData.SetNotNull("COLUMNKEY");
					_checkConstraintBaseData.COLUMNKEY = value;
				}

				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("COLUMNKEY", _checkConstraintBaseData.COLUMNKEY);
				}
			}
		}
		#endregion

		#region EnumerationGrouping
		/// <summary>
		/// Gets or sets the _data.ENUMCOLLKEY value.<para />
		/// 
		/// 
		/// <seealso cref="CheckConstraintBase.CheckConstraintBaseData.ENUMCOLLKEY">see source code</seealso>
		/// </summary>
		public virtual int EnumerationGrouping
		{
			get
			{
				if (CanAutoLoad("ENUMCOLLKEY"))
				{
					LoadByKey();
				}

				return _checkConstraintBaseData.ENUMCOLLKEY;
			}

			set
			{
				if (CanAutoLoad("ENUMCOLLKEY"))
				{
					LoadByKey();
				}

				bool bPropertyChanged = false;

				if (_checkConstraintBaseData.ENUMCOLLKEY != value)
				{
					_checkConstraintBaseData.SetDirty("ENUMCOLLKEY");
					bPropertyChanged = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_checkConstraintBaseData.SetNull("ENUMCOLLKEY");
					_checkConstraintBaseData.ENUMCOLLKEY = NullDefault.IntDefault;
				}
				else
				{
					_checkConstraintBaseData.SetNotNull("ENUMCOLLKEY");
					_checkConstraintBaseData.ENUMCOLLKEY = value;
				}

				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("ENUMCOLLKEY", _checkConstraintBaseData.ENUMCOLLKEY);
				}
			}
		}
		#endregion

		#region Key
		/// <summary>
		/// Gets or sets the _data.CHECKCONSTRAINTKEY value.<para />
		/// 
		/// 
		/// <seealso cref="CheckConstraintBase.CheckConstraintBaseData.CHECKCONSTRAINTKEY">see source code</seealso>
		/// </summary>
		public virtual int Key
		{
			get
			{
				return _checkConstraintBaseData.CHECKCONSTRAINTKEY;
			}

			set
			{
				bool bNotifyParent = false;
				bool bPropertyChanged = false;

				if (_checkConstraintBaseData.CHECKCONSTRAINTKEY != value)
				{
					_checkConstraintBaseData.SetDirty("CHECKCONSTRAINTKEY");
					bPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					bNotifyParent = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_checkConstraintBaseData.SetNull("CHECKCONSTRAINTKEY");
					_checkConstraintBaseData.CHECKCONSTRAINTKEY = NullDefault.IntDefault;
				}
				else
				{
					_checkConstraintBaseData.SetNotNull("CHECKCONSTRAINTKEY");
					_checkConstraintBaseData.CHECKCONSTRAINTKEY = value;
				}

				if (bNotifyParent)
					this.NotifyParent();

				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("CHECKCONSTRAINTKEY", _checkConstraintBaseData.CHECKCONSTRAINTKEY);
				}
			}
		}
		#endregion

		#region Table
		/// <summary>
		/// Gets or sets the _data.TABLEKEY value.<para />
		/// 
		/// 
		/// <seealso cref="CheckConstraintBase.CheckConstraintBaseData.TABLEKEY">see source code</seealso>
		/// </summary>
		public virtual int Table
		{
			get
			{
				if (CanAutoLoad("TABLEKEY"))
				{
					LoadByKey();
				}

				return _checkConstraintBaseData.TABLEKEY;
			}

			set
			{
				if (CanAutoLoad("TABLEKEY"))
				{
					LoadByKey();
				}

				bool bPropertyChanged = false;

				if (_checkConstraintBaseData.TABLEKEY != value)
				{
					_checkConstraintBaseData.SetDirty("TABLEKEY");
					bPropertyChanged = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_checkConstraintBaseData.SetNull("TABLEKEY");
					_checkConstraintBaseData.TABLEKEY = NullDefault.IntDefault;
				}
				else
				{
					_checkConstraintBaseData.SetNotNull("TABLEKEY");
					_checkConstraintBaseData.TABLEKEY = value;
				}

				if (bPropertyChanged)
				{
					InternalOnPropertyChanged("TABLEKEY", _checkConstraintBaseData.TABLEKEY);
				}
			}
		}
		#endregion

		#region SystemLicense
		/// <summary>
		/// license access for this item in the metadata database. 
		/// </summary>
		public override string SystemLicense
		{
			get { return "";}
		}
		#endregion
		#region UnderlyingDataStore
		/// <summary>
		/// Gets a reference to the underlying data store as an <see cref="IComponentData"/> object.<para />
		/// 
		/// Useful when determining what has changed in the CheckConstraintBase.CheckConstraintBaseData store.
		/// 
		/// <seealso cref="CheckConstraintBase.CheckConstraintBaseData"/>
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.PublicVisibility)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _checkConstraintBaseData;
			}
		}
		#endregion
		#endregion

		#region GetDataValue
		/// <summary>
		/// Gets the value of the given field name. If there is no match, null is returned.
		/// </summary>
		/// <param name="name">The name of the field to get.</param>
		/// <returns>The value of the field, or null if there is no matching field.</returns>
		public override object GetDataValue(string name)
		{
			object rValue = null;
		
			switch (name.ToUpper())
			{
				case "CHECKCONSTRAINTKEY": {rValue = _checkConstraintBaseData.CHECKCONSTRAINTKEY; break;}
				case "COLUMNKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					rValue = _checkConstraintBaseData.COLUMNKEY;
					break;
				}
				case "ENUMCOLLKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					rValue = _checkConstraintBaseData.ENUMCOLLKEY;
					break;
				}
				case "TABLEKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();

					rValue = _checkConstraintBaseData.TABLEKEY;
					break;
				}
				default: rValue = base.GetDataValue(name);  break;				
            }
			return rValue;
		}
		#endregion

        #region GetSchemaTable

        /// <summary>
        /// Gets the schematable for this type and returns it to the caller.
        /// </summary>
        /// <param name="oTable">Schema table.</param>
        /// <returns>Result object.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return CheckConstraintBase.GetSchemaTable(out oTable);
        }

        #endregion

        #region GetTheSchemaTable

        /// <summary>
        /// Gets the schema table used when checking column info such as max length, nullable
        /// etc for columns on this instance. Subclasses can implement this if they wish to 
        /// influence the schema table information that is used when validating columns.
        /// </summary>
        /// <param name="oTable">Schema table.</param>
        /// <returns>Result.</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return CheckConstraintBase.GetSchemaTable(out oTable);
        }

        #endregion

        #region SetDataValue
        /// <summary>
		/// Sets the value of the given field name. If there is no match, comp.ERR is returned.
		/// </summary>
		/// <param name="name">The name of the field to set.</param>
		/// <param name="value">The value to assign to the field.</param>
		/// <returns>comp.SUCCESS if succesfull.</returns>    
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
            switch (name.ToUpper())
			{
				case "CHECKCONSTRAINTKEY":
				{
					if (value is int)
					{
						if ((int)value != _checkConstraintBaseData.CHECKCONSTRAINTKEY)
						{
							_checkConstraintBaseData.SetDirty("CHECKCONSTRAINTKEY");
							IsValid = false;
							IsLoaded = false;

							_checkConstraintBaseData.CHECKCONSTRAINTKEY = (int)value;
							this.NotifyParent();
							InternalOnPropertyChanged("CHECKCONSTRAINTKEY", _checkConstraintBaseData.CHECKCONSTRAINTKEY);
						}
						if (Component.IsEmptyValue(value))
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
						result = new Result((long)ResultStatus.InvalidPropertyValue,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				}

				case "COLUMNKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is int)
					{
						if ((int)value != _checkConstraintBaseData.COLUMNKEY)
						{
							_checkConstraintBaseData.SetDirty("COLUMNKEY");
							_checkConstraintBaseData.COLUMNKEY = (int)value;
							InternalOnPropertyChanged("COLUMNKEY", _checkConstraintBaseData.COLUMNKEY);
						}
						if (Component.IsEmptyValue(value))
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
						result = new Result((long)ResultStatus.InvalidPropertyValue,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				}

				case "ENUMCOLLKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is int)
					{
						if ((int)value != _checkConstraintBaseData.ENUMCOLLKEY)
						{
							_checkConstraintBaseData.SetDirty("ENUMCOLLKEY");
							_checkConstraintBaseData.ENUMCOLLKEY = (int)value;
							InternalOnPropertyChanged("ENUMCOLLKEY", _checkConstraintBaseData.ENUMCOLLKEY);
						}
						if (Component.IsEmptyValue(value))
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
						result = new Result((long)ResultStatus.InvalidPropertyValue,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				}

				case "TABLEKEY":
				{
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is int)
					{
						if ((int)value != _checkConstraintBaseData.TABLEKEY)
						{
							_checkConstraintBaseData.SetDirty("TABLEKEY");
							_checkConstraintBaseData.TABLEKEY = (int)value;
							InternalOnPropertyChanged("TABLEKEY", _checkConstraintBaseData.TABLEKEY);
						}
						if (Component.IsEmptyValue(value))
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
						result = new Result((long)ResultStatus.InvalidPropertyValue,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				}
				default: result = base.SetDataValue(name, value); break;
            }
			return result;
		}
		#endregion

		#region SetDefaultValues
		/// <summary>
		/// Called to reset the business entity data to system defined defaults. This allows clients and servers, along with custom
		/// classes, to return to a known base state. 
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
	#endregion
}
