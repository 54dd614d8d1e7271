using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Security;
using System.Security.Permissions;



namespace Welririx.MetaData
{
	/// <summary>
	/// <para>
	/// ColumnConstraintLink Business Component Base class.
	/// </para>
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Example Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ColumnConstraintLinkBase : Welririx.Core.Business.LinkComponent, IColumnConstraintLinkBase
	{
		#region Class ColumnConstraintLinkBaseData
		[System.CodeDom.Compiler.GeneratedCode("Example Component Generator Rev 8.4.0.0", "8.4.0.0")]
		public class ColumnConstraintLinkBaseData : Welririx.Core.Business.ComponentData<ColumnConstraintLinkBaseData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public short COLORDER;
			public int COLUMNKEY;
			public int CONSTRAINTKEY;
			public string MODBY;
			public System.DateTime MODDTTM;
			public int REFCOLUMNKEY;

			public ColumnConstraintLinkBaseData() : base(8){}

			public override int GetColumnIndex(string name)
			{
				int iRetVal = -1;

				switch (name.ToUpper())
				{
					case "ADDBY":
						iRetVal = 0;
						break;
					case "ADDDTTM":
						iRetVal = 1;
						break;
					case "COLORDER":
						iRetVal = 2;
						break;
					case "COLUMNKEY":
						iRetVal = 3;
						break;
					case "CONSTRAINTKEY":
						iRetVal = 4;
						break;
					case "MODBY":
						iRetVal = 5;
						break;
					case "MODDTTM":
						iRetVal = 6;
						break;
					case "REFCOLUMNKEY":
						iRetVal = 7;
						break;
				}

				return iRetVal;
			}

			protected override void Copy(Welririx.MetaData.ColumnConstraintLinkBase.ColumnConstraintLinkBaseData from, Welririx.MetaData.ColumnConstraintLinkBase.ColumnConstraintLinkBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.COLORDER = from.COLORDER;
				to.COLUMNKEY = from.COLUMNKEY;
				to.CONSTRAINTKEY = from.CONSTRAINTKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.REFCOLUMNKEY = from.REFCOLUMNKEY;
			}

		}
		#endregion
		protected static SchemaTable m_SchemaTable;
		private ColumnConstraintLinkBaseData _columnConstraintLinkBaseData = new ColumnConstraintLinkBaseData();
		private static object m_SchemaTableSync = new Object();

		#region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		public ColumnConstraintLinkBase()
			: base()
		{
			m_sTableName = "DBCOLUMNCONSTRAINTLINK";
			this.KeyColumns.Add(new DBRef(m_sTableName, "COLUMNKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "CONSTRAINTKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("COLUMNKEY", "COLUMNKEY", "DBCOLUMN"));
			this.ParentLinkages.Add(new DBParentLinkage("CONSTRAINTKEY", "CONSTRAINTKEY", "DBCONSTRAINT"));
			SetDefaultValues();
		}

		/// <summary>
		///Constructor for deserialization.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public ColumnConstraintLinkBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "DBCOLUMNCONSTRAINTLINK";
			this.KeyColumns.Add(new DBRef(m_sTableName, "COLUMNKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "CONSTRAINTKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("COLUMNKEY", "COLUMNKEY", "DBCOLUMN"));
			this.ParentLinkages.Add(new DBParentLinkage("CONSTRAINTKEY", "CONSTRAINTKEY", "DBCONSTRAINT"));
			SetDefaultValues();
		}

		#endregion

		#region Column
		/// <summary>
		/// Column
		/// </summary>
		/// <remarks>
		/// Get accessor for the child object. The component store must be
		/// loaded before accessing this accessor.<br />
		/// <b>Note:</b> The child object will be automatically loaded,
		/// same as the parent object.<br />
		/// <br />
		/// Set accessor for the child object.
		/// </remarks>
		public virtual Welririx.MetaData.IColumn Column
		{
			get
			{
				// This is a child of this object.
				// If we are validating & the child value is empty we do not need to load the child, 
				// otherwise we need to pull back the serialized object from the Component parent.

				Result oRes = null;
				Welririx.Core.Business.IComponent oComponent = null;
				if (_columnConstraintLinkBaseData.COLUMNKEY == NullDefault.IntDefault && this.IsValidating == true)
				{
					oRes = GetChild("Welririx.MetaData.Column", "Column", ref oComponent, false);
				}
				else
				{
					oRes = GetChild("Welririx.MetaData.Column", "Column", ref oComponent, true);
				}

				// Check which child type he is...
				if (oRes[0].Code == (long)ResultStatus.Created)
				{
					// This one is not serialized 
					((IColumnBase)(((IColumn)oComponent))).Key = _columnConstraintLinkBaseData.COLUMNKEY;
				}
				else
				{
					if (oComponent == null)
					{
						if (this.IsValidating == false)
						{
							_columnConstraintLinkBaseData.COLUMNKEY = NullDefault.IntDefault;
						}
					}
					else
					{
						// We need to do it here to avoid infinite recursive calls.
						_columnConstraintLinkBaseData.COLUMNKEY = ((IColumnBase)((IColumn)oComponent)).Key;
						this.InternalOnPropertyChanged("COLUMNKEY", _columnConstraintLinkBaseData.COLUMNKEY);
					}
				}
				return (IColumn)oComponent;
			}

			set
			{
				bool raiseParentNotification = false;
				bool raiseChildNotification = false;

				// Do not do anything if the 2 objects are equals.
				if (((value == null) && _columnConstraintLinkBaseData.COLUMNKEY != Welririx.Core.Business.NullDefault.IntDefault)
					|| ((value != null) && (_columnConstraintLinkBaseData.COLUMNKEY != ((IColumnBase)(value)).Key)))
				{
					_columnConstraintLinkBaseData.SetDirty("COLUMNKEY");
					raiseChildNotification = true;
					this.IsValid = false;
					this.IsLoaded = false;
					raiseParentNotification = true;
				}

				if (value == null || ((IColumnBase)(value)).Key == (int)0)
				{
					this.RemoveChild("Welririx.MetaData.Column", "Column");
					_columnConstraintLinkBaseData.COLUMNKEY = (int)0;
					_columnConstraintLinkBaseData.SetNull("COLUMNKEY");
				}
				else
				{
					this.SetChild("Welririx.MetaData.Column", "Column", value);
					_columnConstraintLinkBaseData.COLUMNKEY = ((IColumnBase)(value)).Key;
					_columnConstraintLinkBaseData.SetNotNull("COLUMNKEY");
				}

				if (raiseParentNotification == true)
				{
					this.NotifyParent();
				}

				if (raiseChildNotification)
				{
					this.InternalOnPropertyChanged("COLUMNKEY", _columnConstraintLinkBaseData.COLUMNKEY);
				}
			}
		}
		#endregion

		#region ColumnOrder
		/// <summary>
		/// ColumnOrder
		/// </summary>
		/// <remarks>
		/// Get accessor for COLORDER.<br />
		/// <br />
		/// <br />
		/// Set accessor for COLORDER.
		/// </remarks>
		public virtual short ColumnOrder
		{
			get
			{
				// Auto load...
				if (this.CanAutoLoad("COLORDER"))
				{
					this.LoadByKey();
				}
                return _columnConstraintLinkBaseData.COLORDER;
			}

			set
			{
				// Auto load...

				if (this.CanAutoLoad("COLORDER"))
				{
					this.LoadByKey();
				}
				bool raiseNotification = false;

				// Do not do anything if the 2 objects are equals.
				if (_columnConstraintLinkBaseData.COLORDER != value)
				{
					_columnConstraintLinkBaseData.SetDirty("COLORDER");
					raiseNotification = true;
				}
				// Populate naturally, don't need for convert...
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_columnConstraintLinkBaseData.SetNull("COLORDER");
					_columnConstraintLinkBaseData.COLORDER = Welririx.Core.Business.NullDefault.ShortDefault;
				}
				else
				{
					_columnConstraintLinkBaseData.SetNotNull("COLORDER");
					_columnConstraintLinkBaseData.COLORDER = value;
				}
				if (raiseNotification)
				{
					this.InternalOnPropertyChanged("COLORDER", _columnConstraintLinkBaseData.COLORDER);
				}
			}
		}
		#endregion

		#region Constraint
		/// <summary>
		/// Constraint
		/// </summary>
		/// <remarks>
		/// Get accessor for the child object. The component store must be
		/// loaded before accessing this accessor.<br />
		/// <b>Note:</b> The child object will be automatically loaded,
		/// same as the parent object.<br />
		/// <br />
		/// Set accessor for the child object.
		/// </remarks>
		public virtual Welririx.MetaData.IConstraint Constraint
		{
			get
			{
				// This is a child of this object.
				// If we are validating & the child value is empty we do not need to load the child, 
				// otherwise we need to pull back the serialized object from the Component parent.

				Result oRes = null;
				Welririx.Core.Business.IComponent oComponent = null;
				if (_columnConstraintLinkBaseData.CONSTRAINTKEY == Welririx.Core.Business.NullDefault.IntDefault && this.IsValidating == true)
				{
					oRes = GetChild("Welririx.MetaData.Constraint", "Constraint", ref oComponent, false);
				}
				else
				{
					oRes = GetChild("Welririx.MetaData.Constraint", "Constraint", ref oComponent, true);
				}

				// Check which child type he is...
				if (oRes[0].Code == (long)ResultStatus.Created)
				{
					// This one is not serialized 
					((IConstraintBase)(((IConstraint)oComponent))).Key = _columnConstraintLinkBaseData.CONSTRAINTKEY;
				}
				else
				{
					if (oComponent == null)
					{
						if (this.IsValidating == false)
						{
							_columnConstraintLinkBaseData.CONSTRAINTKEY = NullDefault.IntDefault;
						}
					}
					else
					{
						// We need to do it here to avoid infinite recursive calls.
						_columnConstraintLinkBaseData.CONSTRAINTKEY = ((IConstraintBase)((IConstraint)oComponent)).Key;
						this.InternalOnPropertyChanged("CONSTRAINTKEY", _columnConstraintLinkBaseData.CONSTRAINTKEY);
					}
				}
				return (IConstraint)oComponent;
			}

			set
			{
				bool raiseParentNotification = false;
				bool raiseChildNotification = false;

				// Do not do anything if the 2 objects are equals.
				if (((value == null) && _columnConstraintLinkBaseData.CONSTRAINTKEY != Welririx.Core.Business.NullDefault.IntDefault)
					|| ((value != null) && (_columnConstraintLinkBaseData.CONSTRAINTKEY != ((IConstraintBase)(value)).Key)))
				{
					_columnConstraintLinkBaseData.SetDirty("CONSTRAINTKEY");
					raiseChildNotification = true;
					this.IsValid = false;
					this.IsLoaded = false;
					raiseParentNotification = true;
				}

				if (value == null || ((IConstraintBase)(value)).Key == (int)0)
				{
					this.RemoveChild("Welririx.MetaData.Constraint", "Constraint");
					_columnConstraintLinkBaseData.CONSTRAINTKEY = (int)0;
					_columnConstraintLinkBaseData.SetNull("CONSTRAINTKEY");
				}
				else
				{
					this.SetChild("Welririx.MetaData.Constraint", "Constraint", value);
					_columnConstraintLinkBaseData.CONSTRAINTKEY = ((IConstraintBase)(value)).Key;
					_columnConstraintLinkBaseData.SetNotNull("CONSTRAINTKEY");
				}

				if (raiseParentNotification == true)
				{
					this.NotifyParent();
				}

				if (raiseChildNotification)
				{
					this.InternalOnPropertyChanged("CONSTRAINTKEY", _columnConstraintLinkBaseData.CONSTRAINTKEY);
				}
			}
		}
		#endregion

		#region ReferencedColumn
		/// <summary>
		/// ReferencedColumn
		/// </summary>
		/// <remarks>
		/// Get accessor for the child object. The component store must be
		/// loaded before accessing this accessor.<br />
		/// <b>Note:</b> The child object will be automatically loaded,
		/// same as the parent object.<br />
		/// <br />
		/// Set accessor for the child object.
		/// </remarks>
		public virtual Welririx.MetaData.IColumn ReferencedColumn
		{
			get
			{
				// Auto load...
				if (this.CanAutoLoad("REFCOLUMNKEY"))
				{
					this.LoadByKey();
				}
				// This is a child of this object.
				// If we are validating & the child value is empty we do not need to load the child, 
				// otherwise we need to pull back the serialized object from the Component parent.

				Result oRes = null;
				Welririx.Core.Business.IComponent oComponent = null;
				if (_columnConstraintLinkBaseData.REFCOLUMNKEY == Welririx.Core.Business.NullDefault.IntDefault && this.IsValidating == true)
				{
					oRes = GetChild("Welririx.MetaData.Column", "ReferencedColumn", ref oComponent, false);
				}
				else
				{
					oRes = GetChild("Welririx.MetaData.Column", "ReferencedColumn", ref oComponent, true);
				}

				// Check which child type he is...
				if (oRes[0].Code == (long)ResultStatus.Created)
				{
					// This one is not serialized 
					((IColumnBase)(((IColumn)oComponent))).Key = _columnConstraintLinkBaseData.REFCOLUMNKEY;
				}
				else
				{
					if (oComponent == null)
					{
						if (this.IsValidating == false)
						{
							_columnConstraintLinkBaseData.REFCOLUMNKEY = NullDefault.IntDefault;
						}
					}
					else
					{
						// We need to do it here to avoid infinite recursive calls.
						_columnConstraintLinkBaseData.REFCOLUMNKEY = ((IColumnBase)((IColumn)oComponent)).Key;
						this.InternalOnPropertyChanged("REFCOLUMNKEY", _columnConstraintLinkBaseData.REFCOLUMNKEY);
					}
				}
				return (IColumn)oComponent;
			}

			set
			{
				// Auto load...
				if (this.CanAutoLoad("REFCOLUMNKEY"))
				{
					this.LoadByKey();
				}

				bool raiseChildNotification = false;

				// Do not do anything if the 2 objects are equals.
				if (((value == null) && _columnConstraintLinkBaseData.REFCOLUMNKEY != Welririx.Core.Business.NullDefault.IntDefault)
					|| ((value != null) && (_columnConstraintLinkBaseData.REFCOLUMNKEY != ((IColumnBase)(value)).Key)))
				{
					_columnConstraintLinkBaseData.SetDirty("REFCOLUMNKEY");
					raiseChildNotification = true;
				}

				if (value == null || ((IColumnBase)(value)).Key == (int)0)
				{
					this.RemoveChild("Welririx.MetaData.Column", "ReferencedColumn");
					_columnConstraintLinkBaseData.REFCOLUMNKEY = (int)0;
					_columnConstraintLinkBaseData.SetNull("REFCOLUMNKEY");
				}
				else
				{
					this.SetChild("Welririx.MetaData.Column", "ReferencedColumn", value);
					_columnConstraintLinkBaseData.REFCOLUMNKEY = ((IColumnBase)(value)).Key;
					_columnConstraintLinkBaseData.SetNotNull("REFCOLUMNKEY");
				}

				if (raiseChildNotification)
				{
					this.InternalOnPropertyChanged("REFCOLUMNKEY", _columnConstraintLinkBaseData.REFCOLUMNKEY);
				}
			}
		}
		#endregion

		/// <summary>
		/// System license required by this component.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// Compatibility property: Serves to remove the warning regarding
		/// hiding
		/// </summary>
		/// <remarks>
		/// Hides Parent's implementation. Contains the underlying Data
		/// Structure.
		/// </remarks>
		[Welririx.Core.Attributes.ClientVisibility(ClientVisibility.VisibilityLevel.None)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _columnConstraintLinkBaseData;
			}
		}

		/// <summary>
		/// Check for required references (Must be overridden in child class)
		/// </summary>
		/// <returns>
		/// ResultCode.Success If all required children are loaded<br />
		/// ResultCode.ComponentRequiredChildNotLoaded If any required
		/// children are not loaded
		/// </returns>
		protected override Welririx.Core.Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result oChildResult = Result.Success;
			
			// Check if all the required information is there.
			oResult = base.CheckAllRequired();
			
			// Load the real child if he is not the null child.
			if (this.Column != null)
			{
				oChildResult = this.Column.CheckRequiredIDs();
			}
			// If the null record is set, do not do anything here
			if ((this.Column == null || this.Column.IsNullRec == false) && ((this.IsNull("COLUMNKEY") == true) || (oChildResult.IsSuccess == false)))
			{
				oResult = oResult.Add(oChildResult);
				oResult = oResult.Add(new Result(6951, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new String[]{"Column", "ColumnConstraintLink"})));			}
			if (this.IsNull("COLORDER") == true)
			{
				oResult = oResult.Add(new Result(6950, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new String[]{"ColumnOrder", "ColumnConstraintLink"})));
			}
			// Load the real child if he is not the null child.
			if (this.Constraint != null)
			{
				oChildResult = this.Constraint.CheckRequiredIDs();
			}
			// If the null record is set, do not do anything here
			if ((this.Constraint == null || this.Constraint.IsNullRec == false) && ((this.IsNull("CONSTRAINTKEY") == true) || (oChildResult.IsSuccess == false)))
			{
				oResult = oResult.Add(oChildResult);
				oResult = oResult.Add(new Result(6953, ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired", new String[]{"Constraint", "ColumnConstraintLink"})));			}

			return oResult;
		}

		/// <summary>
		/// Check that all related child components are flagged as being "In
		/// DB" (Must be overridden in child class)
		/// </summary>
		/// <returns>
		/// ResultCode.Success If all related components are "In DB"<br />
		/// ResultCode.ComponentNotInDB If any components are marked as "New"
		/// </returns>
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oChildResult = Result.Success;

			// Check if all the children are well populated
			oResult = base.CheckChildrenInDatabase();

			// Load the real child if he is not the null child.
			if (this.Column != null)
			{
				oChildResult = this.Column.CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(6952, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new String[] { "Column" })));
                    oResult = oResult.Add(oChildResult);
                }
                else if (this.IsDirty("COLUMNKEY") && !this.Column.IsEffective && ((IReadOnlyComponent)this.Column).IsLoaded)
                {
                    oResult = oResult.Add(new Result((long)ResultStatus.ComponentNotEffective, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new String[] { "Column" })));
                }
                else
                {
                    // At this point we've validated that the Column has been modified to an effective record.
                    this.Column = this.Column;
                }
			}
			// Load the real child if he is not the null child.
			if (this.Constraint != null)
			{
				oChildResult = this.Constraint.CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(6954, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new String[] { "Constraint" })));
                    oResult = oResult.Add(oChildResult);
                }
                else if (this.IsDirty("CONSTRAINTKEY") && !this.Constraint.IsEffective && ((IReadOnlyComponent)this.Constraint).IsLoaded)
                {
                    oResult = oResult.Add(new Result((long)ResultStatus.ComponentNotEffective, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new String[] { "Constraint" })));
                }
                else
                {
                    // At this point we've validated that the Constraint has been modified to an effective record.
                    this.Constraint = this.Constraint;
                }
			}
			// Load the real child if he is not the null child.
			if (this.ReferencedColumn != null)
			{
				oChildResult = this.ReferencedColumn.CheckInDatabase();
                if (!oChildResult.IsSuccess)
                {
                    oResult = oResult.Add(new Result(6955, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord", new String[] { "ReferencedColumn" })));
                    oResult = oResult.Add(oChildResult);
                }
                else if (this.IsDirty("REFCOLUMNKEY") && !this.ReferencedColumn.IsEffective && ((IReadOnlyComponent)this.ReferencedColumn).IsLoaded)
                {
                    oResult = oResult.Add(new Result((long)ResultStatus.ComponentNotEffective, ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective", new String[] { "ReferencedColumn" })));
                }
                else
                {
                    // At this point we've validated that the ReferencedColumn has been modified to an effective record.
                    this.ReferencedColumn = this.ReferencedColumn;
                }
			}

			return oResult;
		}



		#region  Generic Get methods
		/// <summary>
		/// Generic, but slower, get method based on the column names.
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		///<remarks>
		/// This method allow to get the values of the fields in the objects by using a string
		/// representing the Welririx physical field name. It is slower then using the direct Get
		/// methods.
		///</remarks>
		public override object GetDataValue(string name)
		{
			object objRetVal = null;
		
			// Get the data value...
			switch (name.ToUpper())
			{
				case "ADDBY":
					// Autoload...
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRetVal = _columnConstraintLinkBaseData.ADDBY;
					break;
				case "ADDDTTM":
					// Autoload...
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRetVal = _columnConstraintLinkBaseData.ADDDTTM;
					break;
				case "COLORDER":
					// Autoload...
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRetVal = _columnConstraintLinkBaseData.COLORDER;
					break;
				case "COLUMNKEY":
					objRetVal = _columnConstraintLinkBaseData.COLUMNKEY;
					break;
				case "CONSTRAINTKEY":
					objRetVal = _columnConstraintLinkBaseData.CONSTRAINTKEY;
					break;
				case "MODBY":
					// Autoload...
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRetVal = _columnConstraintLinkBaseData.MODBY;
					break;
				case "MODDTTM":
					// Autoload...
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRetVal = _columnConstraintLinkBaseData.MODDTTM;
					break;
				case "REFCOLUMNKEY":
					// Autoload...
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					objRetVal = _columnConstraintLinkBaseData.REFCOLUMNKEY;
					break;
				default:
					objRetVal = base.GetDataValue(name);
					break;
			}

			return objRetVal;

		}
		#endregion

		#region  Data Access methods
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;

			// Create the relationships for this table as they don't exist in the cache...
			if (!oFKRelationships.ContainsKey("FK_ZDBCOLCSTLINK_COLUMNKEY1"))
			{
				CRelation oRelationship = new CRelation();
				oRelationship.Name = "FK_ZDBCOLCSTLINK_COLUMNKEY";
				oRelationship.FromProdFamAndTable = "MetaData.DBCOLUMNCONSTRAINTLINK";
				oRelationship.FromKey = "COLUMNKEY";
				oRelationship.ToProdFamAndTable = "MetaData.DBCOLUMN";
				oRelationship.ToKey = "COLUMNKEY";
				oRelationship.CommonID = "ColumnConstraintLinks";
				oFKRelationships.Add("FK_ZDBCOLCSTLINK_COLUMNKEY1", oRelationship);
			}

			// Create the relationships for this table as they don't exist in the cache...
			if (!oFKRelationships.ContainsKey("FK_ZDBCOLCSTLINK_CONSTRAINTKEY1"))
			{
				CRelation oRelationship = new CRelation();
				oRelationship.Name = "FK_ZDBCOLCSTLINK_CONSTRAINTKEY";
				oRelationship.FromProdFamAndTable = "MetaData.DBCOLUMNCONSTRAINTLINK";
				oRelationship.FromKey = "CONSTRAINTKEY";
				oRelationship.ToProdFamAndTable = "MetaData.DBCONSTRAINT";
				oRelationship.ToKey = "CONSTRAINTKEY";
				oRelationship.CommonID = "ColumnConstraintLinks";
				oFKRelationships.Add("FK_ZDBCOLCSTLINK_CONSTRAINTKEY1", oRelationship);
			}

			// Create the relationships for this table as they don't exist in the cache...
			if (!oFKRelationships.ContainsKey("FK_ZDBCOLCSTLINK_REFCOLKEY1"))
			{
				CRelation oRelationship = new CRelation();
				oRelationship.Name = "FK_ZDBCOLCSTLINK_REFCOLKEY";
				oRelationship.FromProdFamAndTable = "MetaData.DBCOLUMNCONSTRAINTLINK";
				oRelationship.FromKey = "REFCOLUMNKEY";
				oRelationship.ToProdFamAndTable = "MetaData.DBCOLUMN";
				oRelationship.ToKey = "COLUMNKEY";
				oRelationship.CommonID = "ColumnConstraintLinks";
				oFKRelationships.Add("FK_ZDBCOLCSTLINK_REFCOLKEY1", oRelationship);
			}

			return oResult;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			// Do we need to create the table?
			if (m_SchemaTable == null)
			{
				// Lock the sync object
				lock(m_SchemaTableSync)
				{
					// Check again but let's make sure only one update the database schema.
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "DBCOLUMNCONSTRAINTLINK";
						oTable.Owner = "MetaData";
						oTable.CommonID = "ColumnConstraintLink";
						oTable.ProductFamily = "MetaData";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.MetaData.ColumnConstraintLink";
						oTable.TableType = Welririx.Core.Data.TableType.Link;

						SchemaColumn oColADDBY = new SchemaColumn();
						oColADDBY.Name = "ADDBY";
						oColADDBY.CommonID = "AddedBy";
						oColADDBY.DataType = "V";
						oColADDBY.ParentObject = oTable;
						oColADDBY.Length = (short)30;
						oColADDBY.UseSearchOrder = (short)0;
						oColADDBY.ShowSearchOrder = (short)0;
						oColADDBY.DefaultValue = "";
						oColADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColADDBY);
                        SchemaColumn oColADDDTTM = new SchemaColumn();
						oColADDDTTM.Name = "ADDDTTM";
						oColADDDTTM.CommonID = "AddedDateTime";
						oColADDDTTM.DataType = "T";
						oColADDDTTM.ParentObject = oTable;
						oColADDDTTM.Length = (short)0;
						oColADDDTTM.UseSearchOrder = (short)0;
						oColADDDTTM.ShowSearchOrder = (short)0;
						oColADDDTTM.DefaultValue = "GETDATE()";
						oColADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColADDDTTM);
                        SchemaColumn oColCOLUMNKEY = new SchemaColumn();
						oColCOLUMNKEY.Name = "COLUMNKEY";
						oColCOLUMNKEY.CommonID = "Column";
						oColCOLUMNKEY.DataType = "I";
						oColCOLUMNKEY.ParentObject = oTable;
						oColCOLUMNKEY.Length = (short)0;
						oColCOLUMNKEY.UseSearchOrder = (short)0;
						oColCOLUMNKEY.ShowSearchOrder = (short)0;
						oColCOLUMNKEY.DefaultValue = "";
						oColCOLUMNKEY.HasCheckConstraint = false;
						oColCOLUMNKEY.FKey = "MetaData.DBCOLUMN";
						oColCOLUMNKEY.FKeyAsCommonID = "MetaData.Column";
						oColCOLUMNKEY.FKeyColName = "COLUMNKEY";
						oColCOLUMNKEY.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("COLUMNKEY");
                        oTable.Columns.Add("COLUMNKEY", oColCOLUMNKEY);
                        SchemaColumn oColCOLORDER = new SchemaColumn();
						oColCOLORDER.Name = "COLORDER";
						oColCOLORDER.CommonID = "ColumnOrder";
						oColCOLORDER.DataType = "S";
						oColCOLORDER.ParentObject = oTable;
						oColCOLORDER.Length = (short)0;
						oColCOLORDER.UseSearchOrder = (short)0;
						oColCOLORDER.ShowSearchOrder = (short)0;
						oColCOLORDER.DefaultValue = "";
						oColCOLORDER.HasCheckConstraint = false;
						oTable.Columns.Add("COLORDER", oColCOLORDER);
                        SchemaColumn oColCONSTRAINTKEY = new SchemaColumn();
						oColCONSTRAINTKEY.Name = "CONSTRAINTKEY";
						oColCONSTRAINTKEY.CommonID = "Constraint";
						oColCONSTRAINTKEY.DataType = "I";
						oColCONSTRAINTKEY.ParentObject = oTable;
						oColCONSTRAINTKEY.Length = (short)0;
						oColCONSTRAINTKEY.UseSearchOrder = (short)0;
						oColCONSTRAINTKEY.ShowSearchOrder = (short)0;
						oColCONSTRAINTKEY.DefaultValue = "";
						oColCONSTRAINTKEY.HasCheckConstraint = false;
						oColCONSTRAINTKEY.FKey = "MetaData.DBCONSTRAINT";
						oColCONSTRAINTKEY.FKeyAsCommonID = "MetaData.Constraint";
						oColCONSTRAINTKEY.FKeyColName = "CONSTRAINTKEY";
						oColCONSTRAINTKEY.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("CONSTRAINTKEY");
                        oTable.Columns.Add("CONSTRAINTKEY", oColCONSTRAINTKEY);
                        SchemaColumn oColMODBY = new SchemaColumn();
						oColMODBY.Name = "MODBY";
						oColMODBY.CommonID = "LastModifiedBy";
						oColMODBY.DataType = "V";
						oColMODBY.ParentObject = oTable;
						oColMODBY.Length = (short)30;
						oColMODBY.UseSearchOrder = (short)0;
						oColMODBY.ShowSearchOrder = (short)0;
						oColMODBY.DefaultValue = "";
						oColMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColMODBY);
                        SchemaColumn oColMODDTTM = new SchemaColumn();
						oColMODDTTM.Name = "MODDTTM";
						oColMODDTTM.CommonID = "LastModifiedDateTime";
						oColMODDTTM.DataType = "T";
						oColMODDTTM.ParentObject = oTable;
						oColMODDTTM.Length = (short)0;
						oColMODDTTM.UseSearchOrder = (short)0;
						oColMODDTTM.ShowSearchOrder = (short)0;
						oColMODDTTM.DefaultValue = "";
						oColMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColMODDTTM);
                        SchemaColumn oColREFCOLUMNKEY = new SchemaColumn();
						oColREFCOLUMNKEY.Name = "REFCOLUMNKEY";
						oColREFCOLUMNKEY.CommonID = "ReferencedColumn";
						oColREFCOLUMNKEY.DataType = "I";
						oColREFCOLUMNKEY.ParentObject = oTable;
						oColREFCOLUMNKEY.Length = (short)0;
						oColREFCOLUMNKEY.UseSearchOrder = (short)0;
						oColREFCOLUMNKEY.ShowSearchOrder = (short)0;
						oColREFCOLUMNKEY.DefaultValue = "1";
						oColREFCOLUMNKEY.HasCheckConstraint = false;
						oColREFCOLUMNKEY.FKey = "MetaData.DBCOLUMN";
						oColREFCOLUMNKEY.FKeyAsCommonID = "MetaData.Column";
						oColREFCOLUMNKEY.FKeyColName = "COLUMNKEY";
                        oTable.Columns.Add("REFCOLUMNKEY", oColREFCOLUMNKEY);
                        m_SchemaTable = oTable; 
					}
				}
			}

			oTable = m_SchemaTable;

			return oResult;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;

			// Retrieve the schema table for the current business object.
			oResult = GetSchemaTable(out oTable);
			
			//add parent properties to the schema
			if (oResult.IsSuccess == true)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}

			return oResult;
		}
		#endregion

		#region Generic Set methods
		/// <summary>
		/// Generic, but slower, set method based on the column names.
		/// </summary>
		/// <param name="name"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		///<remarks>
		/// This method allow to set the values of the fields in the objects by using a string
		/// representing the Welririx physical field name. It is slower then using the direct Set
		/// methods.
		///</remarks>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":
					// Autoload...
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _columnConstraintLinkBaseData.ADDBY)
						{
							_columnConstraintLinkBaseData.SetDirty("ADDBY");
							_columnConstraintLinkBaseData.ADDBY = (string)value;
							this.InternalOnPropertyChanged("ADDBY", _columnConstraintLinkBaseData.ADDBY);
						}
						// Populate naturally, don't need for convert...
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_columnConstraintLinkBaseData.SetNull("ADDBY");
						}
						else
						{
							_columnConstraintLinkBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new String[]{name.ToString(), "System.String", Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM":
					// Autoload...
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _columnConstraintLinkBaseData.ADDDTTM)
						{
							_columnConstraintLinkBaseData.SetDirty("ADDDTTM");
							_columnConstraintLinkBaseData.ADDDTTM = (System.DateTime)value;
							this.InternalOnPropertyChanged("ADDDTTM", _columnConstraintLinkBaseData.ADDDTTM);
						}
						// Populate naturally, don't need for convert...
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_columnConstraintLinkBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_columnConstraintLinkBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new String[]{name.ToString(), "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "COLORDER":
					// Autoload...
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is System.Int16)
					{
						if ((short)value != _columnConstraintLinkBaseData.COLORDER)
						{
							_columnConstraintLinkBaseData.SetDirty("COLORDER");
							_columnConstraintLinkBaseData.COLORDER = (short)value;
							this.InternalOnPropertyChanged("COLORDER", _columnConstraintLinkBaseData.COLORDER);
						}
						// Populate naturally, don't need for convert...
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_columnConstraintLinkBaseData.SetNull("COLORDER");
						}
						else
						{
							_columnConstraintLinkBaseData.SetNotNull("COLORDER");
						}
					}
					else
					{
						oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new String[]{name.ToString(), "System.Int16", Convert.ToString(value)}));
					}
					break;
				case "COLUMNKEY":
					if (value is System.Int32)
					{
						if ((int)value != _columnConstraintLinkBaseData.COLUMNKEY)
						{
							_columnConstraintLinkBaseData.SetDirty("COLUMNKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_columnConstraintLinkBaseData.COLUMNKEY = (int)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("COLUMNKEY", _columnConstraintLinkBaseData.COLUMNKEY);
						}
						// Populate naturally, don't need for convert...
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_columnConstraintLinkBaseData.SetNull("COLUMNKEY");
						}
						else
						{
							_columnConstraintLinkBaseData.SetNotNull("COLUMNKEY");
						}
					}
					else
					{
						oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new String[]{name.ToString(), "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "CONSTRAINTKEY":
					if (value is System.Int32)
					{
						if ((int)value != _columnConstraintLinkBaseData.CONSTRAINTKEY)
						{
							_columnConstraintLinkBaseData.SetDirty("CONSTRAINTKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_columnConstraintLinkBaseData.CONSTRAINTKEY = (int)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("CONSTRAINTKEY", _columnConstraintLinkBaseData.CONSTRAINTKEY);
						}
						// Populate naturally, don't need for convert...
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_columnConstraintLinkBaseData.SetNull("CONSTRAINTKEY");
						}
						else
						{
							_columnConstraintLinkBaseData.SetNotNull("CONSTRAINTKEY");
						}
					}
					else
					{
						oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new String[]{name.ToString(), "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "MODBY":
					// Autoload...
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is System.String)
					{
						if ((string)value != _columnConstraintLinkBaseData.MODBY)
						{
							_columnConstraintLinkBaseData.SetDirty("MODBY");
							_columnConstraintLinkBaseData.MODBY = (string)value;
							this.InternalOnPropertyChanged("MODBY", _columnConstraintLinkBaseData.MODBY);
						}
						// Populate naturally, don't need for convert...
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_columnConstraintLinkBaseData.SetNull("MODBY");
						}
						else
						{
							_columnConstraintLinkBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new String[]{name.ToString(), "System.String", Convert.ToString(value)}));
					}
					break;
				case "MODDTTM":
					// Autoload...
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _columnConstraintLinkBaseData.MODDTTM)
						{
							_columnConstraintLinkBaseData.SetDirty("MODDTTM");
							_columnConstraintLinkBaseData.MODDTTM = (System.DateTime)value;
							this.InternalOnPropertyChanged("MODDTTM", _columnConstraintLinkBaseData.MODDTTM);
						}
						// Populate naturally, don't need for convert...
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_columnConstraintLinkBaseData.SetNull("MODDTTM");
						}
						else
						{
							_columnConstraintLinkBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new String[]{name.ToString(), "System.DateTime", Convert.ToString(value)}));
					}
					break;
				case "REFCOLUMNKEY":
					// Autoload...
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is System.Int32)
					{
						if ((int)value != _columnConstraintLinkBaseData.REFCOLUMNKEY)
						{
							_columnConstraintLinkBaseData.SetDirty("REFCOLUMNKEY");
							_columnConstraintLinkBaseData.REFCOLUMNKEY = (int)value;
							this.InternalOnPropertyChanged("REFCOLUMNKEY", _columnConstraintLinkBaseData.REFCOLUMNKEY);
						}
						// Populate naturally, don't need for convert...
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_columnConstraintLinkBaseData.SetNull("REFCOLUMNKEY");
						}
						else
						{
							_columnConstraintLinkBaseData.SetNotNull("REFCOLUMNKEY");
						}
					}
					else
					{
						oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new String[]{name.ToString(), "System.Int32", Convert.ToString(value)}));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}

			return oResult;
		}
		#endregion

		#region Default values
		/// <summary>
		/// Set the default values of member variables.
		/// </summary>
		///<remarks>
		/// This method sets up default values for all class parameters as defined in the database schema
		///</remarks>
		public override void SetDefaultValues()
		{
			_columnConstraintLinkBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_columnConstraintLinkBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_columnConstraintLinkBaseData.COLORDER = Welririx.Core.Business.NullDefault.ShortDefault;
			_columnConstraintLinkBaseData.COLUMNKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_columnConstraintLinkBaseData.CONSTRAINTKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_columnConstraintLinkBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_columnConstraintLinkBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_columnConstraintLinkBaseData.REFCOLUMNKEY = Welririx.Core.Business.NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion

	}
}
