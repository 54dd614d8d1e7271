using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.MetaData
{
	#region Class EnumerationItemBase

	/// <summary>
	/// <para>CommonID: </para>
	/// <para>Data Table: DBENUM</para>
	/// <para>Base class for <see cref="EnumerationItem"/></para>
	/// </summary>
	[GeneratedCode("Northwind Systems - Records Platform Rev 8.4.0.0", "8.4.0.0")]
	public abstract class EnumerationItemBase : Component, IEnumerationItemBase
	{
		protected static SchemaTable m_SchemaTable;

		private EnumerationItemBaseData _enumerationItemBaseData = new EnumerationItemBaseData();

		#region Constructor

		public EnumerationItemBase()
			: base()
		{
			m_sTableName = "DBENUM";
			KeyColumns.Add(new DBRef(m_sTableName, "ENUMKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "COMMONID"));
			IDColumns.Add(new DBRef(m_sTableName, "ENUMCOLLKEY"));
			ParentLinkages.Add(new DBParentLinkage("ENUMCOLLKEY", "ENUMCOLLKEY", "DBENUMCOLL"));
			SetDefaultValues();
		}

		public EnumerationItemBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "DBENUM";
			KeyColumns.Add(new DBRef(m_sTableName, "ENUMKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "COMMONID"));
			IDColumns.Add(new DBRef(m_sTableName, "ENUMCOLLKEY"));
			ParentLinkages.Add(new DBParentLinkage("ENUMCOLLKEY", "ENUMCOLLKEY", "DBENUMCOLL"));
			SetDefaultValues();
		}

		#endregion

		#region Associated Member Properties

		/// <summary>
		/// <para>CommonID: </para>
		/// <para>Alias: s.commonid</para>
		/// <para>MaxLength: 50</para>
		/// </summary>
		public virtual string CommonID
		{
			get
			{
                if (CanAutoLoad("COMMONID"))
                {
                    LoadByKey();
                }
                return _enumerationItemBaseData.COMMONID;
			}

			set
			{
                if (CanAutoLoad("COMMONID"))
                {
                    LoadByKey();
                }

				Boolean bCommonEventFired = false;
				if (_enumerationItemBaseData.COMMONID != value)
				{
					_enumerationItemBaseData.SetDirty("COMMONID");
					bCommonEventFired = true;
					IsValid = false;	// Member changed invalidates the component as we must not assume that the data is now OK
					
					if(Component.IsEmptyValue(value))
					{
						this.Key = NullDefault.IntDefault;
					}
						
				}
				if(Component.IsEmptyValue(value))
				{
					_enumerationItemBaseData.SetNull("COMMONID");
					_enumerationItemBaseData.COMMONID = NullDefault.StringDefault;
				}
				else
				{
					_enumerationItemBaseData.SetNotNull("COMMONID");
					_enumerationItemBaseData.COMMONID = value;
				}
				if (bCommonEventFired)
				{
					InternalOnPropertyChanged("COMMONID", _enumerationItemBaseData.COMMONID);
				}
				

			}
		}

		/// <summary>
		/// <para>CommonID: </para>
		/// <para>Alias: s.enumdesc</para>
		/// <para>MaxLength: 300</para>
		/// </summary>
		public virtual string Description
		{
			get
			{
                if (CanAutoLoad("ENUMDESC"))
                {
                    LoadByKey();
                }
                return _enumerationItemBaseData.ENUMDESC;
			}

			set
			{
                if (CanAutoLoad("ENUMDESC"))
                {
                    LoadByKey();
                }

				Boolean bCommonEventFired = false;
				if (_enumerationItemBaseData.ENUMDESC != value)
				{
					_enumerationItemBaseData.SetDirty("ENUMDESC");
					bCommonEventFired = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_enumerationItemBaseData.SetNull("ENUMDESC");
					_enumerationItemBaseData.ENUMDESC = NullDefault.StringDefault;
				}
				else
				{
					_enumerationItemBaseData.SetNotNull("ENUMDESC");
					_enumerationItemBaseData.ENUMDESC = value;
				}
				if (bCommonEventFired)
				{
					InternalOnPropertyChanged("ENUMDESC", _enumerationItemBaseData.ENUMDESC);
				}
				

			}
		}

		/// <summary>
		/// <para>CommonID: </para>
		/// <para>Foreign Key as: MetaData.EnumerationGrouping</para>
		/// <para>Alias: s.enumcollkey</para>
		/// </summary>
		public virtual IEnumerationGrouping EnumerationGrouping
		{
			get
			{
                if (CanAutoLoad("ENUMCOLLKEY"))
                {
                    LoadByKey();
                }
				Result oResult = null;
				IComponent oBaseClass = null;
				if(_enumerationItemBaseData.ENUMCOLLKEY == NullDefault.IntDefault)
				{
					_enumerationItemBaseData.ENUMCOLLKEY = 1;
					_enumerationItemBaseData.SetNotNull("ENUMCOLLKEY");
				}


				// Get or create the record;
				// this resulted in 1) the child being in the DB and
				// returning a Result and the record loaded into
				// the passed record as a .net object or, 2) the child
				// was not found and the fact was in the Result and
				// the new child was created as the passed record and
				// registered as a child to this and any changes to the
				// child will be noted.
				oResult = GetChild("Welririx.MetaData.EnumerationGrouping", "EnumerationGrouping", ref oBaseClass, true);
				if((oResult[0]).Code == (long)ResultStatus.Created)
				{
					((IEnumerationGroupingBase)((IEnumerationGrouping)oBaseClass)).Key = _enumerationItemBaseData.ENUMCOLLKEY;
				}
				else if (oBaseClass != null)
				{
					_enumerationItemBaseData.ENUMCOLLKEY = ((IEnumerationGroupingBase)((IEnumerationGrouping)oBaseClass)).Key;
					InternalOnPropertyChanged("ENUMCOLLKEY", _enumerationItemBaseData.ENUMCOLLKEY); 
				}
				
				//This returns a cast EnumerationGrouping object with the child if it is there
				//or no child if it does not exist
				return ((IEnumerationGrouping)oBaseClass);
			}
			set
			{
                if (CanAutoLoad("ENUMCOLLKEY"))
                {
                    LoadByKey();
                }

				Boolean bCommonEventFired = false;
				if((value == null && _enumerationItemBaseData.ENUMCOLLKEY != NullDefault.IntDefault) || (value != null && _enumerationItemBaseData.ENUMCOLLKEY != ((IEnumerationGroupingBase)value).Key))
				{
					_enumerationItemBaseData.SetDirty("ENUMCOLLKEY");
					bCommonEventFired = true;
					IsValid = false;	// Member changed invalidates the component as we must not assume that the data is now OK

					if(Component.IsEmptyValue(value))
					{
						this.Key = NullDefault.IntDefault;
					}
			
				}
				// Add the child or remove it.
				if (value == null || ((IEnumerationGroupingBase)value).Key == 0)
				{
					RemoveChild("Welririx.MetaData.EnumerationGrouping", "EnumerationGrouping");
					_enumerationItemBaseData.ENUMCOLLKEY = 1;
				}
				else
				{
				
					SetChild("Welririx.MetaData.EnumerationGrouping", "EnumerationGrouping", (IComponent)value);
					_enumerationItemBaseData.ENUMCOLLKEY = ((IEnumerationGroupingBase)value).Key;
				}

                _enumerationItemBaseData.SetNotNull("ENUMCOLLKEY");
				if (bCommonEventFired)
				{
					InternalOnPropertyChanged("ENUMCOLLKEY", _enumerationItemBaseData.ENUMCOLLKEY);
				}
				
			}
		}

		/// <summary>
		/// <para>CommonID: </para>
		/// <para>Alias: s.enumval</para>
		/// <para>MaxLength: 20</para>
		/// </summary>
		public virtual string EnumItemVal
		{
			get
			{
                if (CanAutoLoad("ENUMVAL"))
                {
                    LoadByKey();
                }
                return _enumerationItemBaseData.ENUMVAL;
			}

			set
			{
                if (CanAutoLoad("ENUMVAL"))
                {
                    LoadByKey();
                }

				Boolean bCommonEventFired = false;
				if (_enumerationItemBaseData.ENUMVAL != value)
				{
					_enumerationItemBaseData.SetDirty("ENUMVAL");
					bCommonEventFired = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_enumerationItemBaseData.SetNull("ENUMVAL");
					_enumerationItemBaseData.ENUMVAL = NullDefault.StringDefault;
				}
				else
				{
					_enumerationItemBaseData.SetNotNull("ENUMVAL");
					_enumerationItemBaseData.ENUMVAL = value;
				}
				if (bCommonEventFired)
				{
					InternalOnPropertyChanged("ENUMVAL", _enumerationItemBaseData.ENUMVAL);
				}
				

			}
		}

		/// <summary>
		/// <para>CommonID: Key</para>
		/// <para>Alias: s.enumkey</para>
		/// </summary>
		public virtual int Key
		{
			get
			{
				return _enumerationItemBaseData.ENUMKEY;
			}
			set
			{
				Boolean bParentEventFired = false;
				Boolean bCommonEventFired = false;
				if (_enumerationItemBaseData.ENUMKEY != value)
				{
					_enumerationItemBaseData.SetDirty("ENUMKEY");
					bCommonEventFired = true;
					IsValid = false;	// Member changed invalidates the component as we must not assume that the data is now OK
					IsLoaded = false;
					// Primary key changed so notify parents
					bParentEventFired = true;
				}
				if(Component.IsEmptyValue(value))
				{
					_enumerationItemBaseData.SetNull("ENUMKEY");
					_enumerationItemBaseData.ENUMKEY = NullDefault.IntDefault;
				}
				else
				{
					_enumerationItemBaseData.SetNotNull("ENUMKEY");
					_enumerationItemBaseData.ENUMKEY = value;
				}

				if (bParentEventFired)
				{
					NotifyParent();
				}
				if (bCommonEventFired)
				{
					InternalOnPropertyChanged("ENUMKEY", _enumerationItemBaseData.ENUMKEY);
				}
				

			}
		}
		#endregion


		public override string SystemLicense
		{
			get
			{
				return "";
			}
		}

		#region IGeneratedComponentBase Members


		#region Underlying Data Store

		/// <summary>
		/// Provides a direct interface to the underlying datastore, the members of which can be directly edited,
		/// within a tightly controlled environment (editable only by a CM-reviewed component) bypassing the member 
		/// based datatype, code, and null checking. Is a member rather than a static reference to support multi-scoping.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.VisibleAndEditable)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _enumerationItemBaseData;
			}
		}

		#endregion

		#region Component Checking



		protected override Result CheckAllRequired()
		{
			// Compose the result:
			Result oResult = Result.Success;
			Result oSubResult = Result.Success;

			// Check base class
			oResult = base.CheckAllRequired();

			// Check myself
			if (this.EnumerationGrouping != null) { oSubResult = ((IComponent)this.EnumerationGrouping).CheckRequiredIDs(); }
if (((IComponent)this.EnumerationGrouping).IsNullRec || IsNull("ENUMCOLLKEY") || oSubResult.IsSuccess == false) { oResult = oResult.Add(oSubResult); oResult = oResult.Add(new Result(3950, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "EnumerationGrouping", "EnumerationItem"))); }
			if (IsNull("ENUMVAL")) {  oResult = oResult.Add(new Result(3953, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "EnumItemVal", "EnumerationItem"))); }
			if (IsNull("ENUMKEY") && this.ComponentStatus != ComponentProcessStatus.Add) {  oResult = oResult.Add(new Result(3952, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "Key", "EnumerationItem"))); }
			// Check other related components
			return oResult;
		}
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oSubResult = Result.Success;

			oResult = base.CheckChildrenInDatabase();

			if (this.EnumerationGrouping != null)
			{
				oSubResult = ((IComponent)this.EnumerationGrouping).CheckInDatabase();
				if (oSubResult.IsSuccess == false)
				{
					oResult = oResult.Add(new Result(3951,ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidRecord", "EnumerationGrouping")));
					oResult = oResult.Add(oSubResult);
				}
				else if (IsDirty("ENUMCOLLKEY") && ((IComponent)this.EnumerationGrouping).IsEffective == false && ((IReadOnlyComponent)this.EnumerationGrouping).IsLoaded)
				{
					oResult = oResult.Add(new Result((long)ResultStatus.ComponentNotEffective,ResultSeverity.Error,LoadLocalString("Component_ErrorNotEffective", "EnumerationGrouping")));
				}
				else
				{
					// automatically handled... reassignment just takes care of it...
					this.EnumerationGrouping = this.EnumerationGrouping;
				}
			}
			return oResult;
		}

		#endregion

		public override object GetDataValue(string name) 
		{
			object oResult = null;
			
			// Determine data member
			switch(name.ToUpper())
			{
				case "ADDBY":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
					    oResult = _enumerationItemBaseData.ADDBY;
					    break;
                    }
				case "ADDDTTM":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
					    oResult = _enumerationItemBaseData.ADDDTTM;
					    break;
                    }
				case "COMMONID":
					{
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
						oResult = _enumerationItemBaseData.COMMONID;
						break;
					}
				case "ENUMCOLLKEY":
					{
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
						oResult = _enumerationItemBaseData.ENUMCOLLKEY;
						break;
					}
				case "ENUMDESC":
					{
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
						oResult = _enumerationItemBaseData.ENUMDESC;
						break;
					}
				case "ENUMKEY":
					{
						oResult = _enumerationItemBaseData.ENUMKEY;
						break;
					}
				case "ENUMVAL":
					{
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
						oResult = _enumerationItemBaseData.ENUMVAL;
						break;
					}
				case "MODBY":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
					    oResult = _enumerationItemBaseData.MODBY;
					    break;
                    }
				case "MODDTTM":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
					    oResult = _enumerationItemBaseData.MODDTTM;
					    break;
                    }
				default:
				{
					// The Data member name requested is not a direct member of this class... Consult the underlying class 
					oResult = base.GetDataValue(name);
					break;
				}
			}
			return oResult;
		}

		#region Static FKRelationships
		/// <summary>
		/// This function returns the FKRelationship members for the table DBENUM.
		/// It is used in the FKRelationshipsProperty property and static method.
		/// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_DBENUM_ENUMCOLLKEY1"))
			{
				CRelation oFKR = new CRelation();
				oFKR.Name = "FK_DBENUM_ENUMCOLLKEY";
				oFKR.FromProdFamAndTable = "MetaData.DBENUM";
				oFKR.FromKey = "ENUMCOLLKEY";
				oFKR.ToProdFamAndTable = "MetaData.DBENUMCOLL";
				oFKR.ToKey = "ENUMCOLLKEY";
				oFKR.CommonID = "EnumerationItems";
				oFKRelationships.Add("FK_DBENUM_ENUMCOLLKEY1", oFKR);
			}
			return oResult;
		}
		#endregion		// #region Static FKRelationships


		#region Static Schema Table
		/// <summary>
		/// This function returns the SchemaTable for the table DBENUM.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						// Initialise the SchemaTable and column objects
						oTable = new SchemaTable();
						SchemaColumn oColumn;
					
						// TABLE
						oTable.Name = "DBENUM";
						oTable.Owner = "MetaData";
						oTable.CommonID = "EnumerationItem";
						oTable.ProductFamily = "MetaData";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.MetaData.EnumerationItem";
						oTable.TableType = Welririx.Core.Data.TableType.Table;

						// COLUMN
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDBY";
						oColumn.CommonID = "AddedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColumn);

						// COLUMN
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDDTTM";
						oColumn.CommonID = "AddedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "GETDATE()";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColumn);

						// COLUMN
						oColumn = new SchemaColumn();
						oColumn.Name = "COMMONID";
						oColumn.CommonID = "CommonID";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 50;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oColumn.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("CommonID");
						oTable.Columns.Add("COMMONID", oColumn);

						// COLUMN
						oColumn = new SchemaColumn();
						oColumn.Name = "ENUMDESC";
						oColumn.CommonID = "Description";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 300;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ENUMDESC", oColumn);

						// COLUMN
						oColumn = new SchemaColumn();
						oColumn.Name = "ENUMCOLLKEY";
						oColumn.CommonID = "EnumerationGrouping";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "MetaData.DBENUMCOLL";
						oColumn.FKeyAsCommonID = "MetaData.EnumerationGrouping";
						oColumn.FKeyColName = "ENUMCOLLKEY";
						oColumn.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("EnumerationGrouping");
						oTable.Columns.Add("ENUMCOLLKEY", oColumn);

						// COLUMN
						oColumn = new SchemaColumn();
						oColumn.Name = "ENUMVAL";
						oColumn.CommonID = "EnumItemVal";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 20;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ENUMVAL", oColumn);

						// COLUMN
						oColumn = new SchemaColumn();
						oTable.PrimaryKeyColl.Add("ENUMKEY");
						oColumn.Name = "ENUMKEY";
						oColumn.CommonID = "Key";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oColumn.Key = "PRIMARY";
						oColumn.RefTable = "ZEQ_DBENUM";
						oTable.Columns.Add("ENUMKEY", oColumn);

						// COLUMN
						oColumn = new SchemaColumn();
						oColumn.Name = "MODBY";
						oColumn.CommonID = "LastModifiedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColumn);

						// COLUMN
						oColumn = new SchemaColumn();
						oColumn.Name = "MODDTTM";
						oColumn.CommonID = "LastModifiedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColumn);

						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}
		#endregion		// #region Static Schema Table
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			switch (sFKCommonID)
			{
				default: return null;
			}
		}
		/// <summary>
		/// Retrieve the complete schema table for the underlying Data Store - nonstatic version of GetSchemaTable() to allow polymorphic behaviour
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;

			// Get the base SchemaTable
			oResult = GetSchemaTable(out oTable);

			// Append the parent class schema table columns:
			if (oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}

		public override Result SetDataValue(string name, object value) 
		{
			Result oResult = Result.Success;

			// Determine data member
			switch(name.ToUpper())
			{
				case "ADDBY":
					{
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
				        if(value is string)
				        {
					        if((string)value != _enumerationItemBaseData.ADDBY)
					        {
						        _enumerationItemBaseData.SetDirty("ADDBY");
						        _enumerationItemBaseData.ADDBY = (string)value;
						        InternalOnPropertyChanged("ADDBY", _enumerationItemBaseData.ADDBY);
					        }
					        if(Component.IsEmptyValue(value))
					        {
						        _enumerationItemBaseData.SetNull("ADDBY");
					        }
					        else
					        {
						        _enumerationItemBaseData.SetNotNull("ADDBY");
					        }
				        }
				        else
				        {
					        oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				        }
					    break;
                    }
				case "ADDDTTM":
					{
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
				        if(value is System.DateTime)
				        {
					        if((System.DateTime)value != _enumerationItemBaseData.ADDDTTM)
					        {
						        _enumerationItemBaseData.SetDirty("ADDDTTM");
						        _enumerationItemBaseData.ADDDTTM = (System.DateTime)value;
						        InternalOnPropertyChanged("ADDDTTM", _enumerationItemBaseData.ADDDTTM);
					        }
					        if(Component.IsEmptyValue(value))
					        {
						        _enumerationItemBaseData.SetNull("ADDDTTM");
					        }
					        else
					        {
						        _enumerationItemBaseData.SetNotNull("ADDDTTM");
					        }
				        }
				        else
				        {
					        oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				        }
					    break;
                    }
				case "COMMONID":
					{
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
				        if(value is string)
				        {
					        if((string)value != _enumerationItemBaseData.COMMONID)
					        {
						        _enumerationItemBaseData.SetDirty("COMMONID");
						        IsValid = false;
						        _enumerationItemBaseData.COMMONID = (string)value;
						        InternalOnPropertyChanged("COMMONID", _enumerationItemBaseData.COMMONID);
						        if(Component.IsEmptyValue(value))
						        {
							        SetDataValue("ENUMKEY", NullDefault.IntDefault);
						        }
					        }
					        if(Component.IsEmptyValue(value))
					        {
						        _enumerationItemBaseData.SetNull("COMMONID");
					        }
					        else
					        {
						        _enumerationItemBaseData.SetNotNull("COMMONID");
					        }
				        }
				        else
				        {
					        oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				        }
					    break;
					}
				case "ENUMCOLLKEY":
					{
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
				        if(value is int)
				        {
					        if((int)value != _enumerationItemBaseData.ENUMCOLLKEY)
					        {
						        _enumerationItemBaseData.SetDirty("ENUMCOLLKEY");
						        IsValid = false;
						        _enumerationItemBaseData.ENUMCOLLKEY = (int)value;
						        InternalOnPropertyChanged("ENUMCOLLKEY", _enumerationItemBaseData.ENUMCOLLKEY);
						        if(Component.IsEmptyValue(value))
						        {
							        SetDataValue("ENUMKEY", NullDefault.IntDefault);
						        }
					        }
					        if(Component.IsEmptyValue(value))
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
					        oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				        }
					    break;
					}
				case "ENUMDESC":
					{
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
				        if(value is string)
				        {
					        if((string)value != _enumerationItemBaseData.ENUMDESC)
					        {
						        _enumerationItemBaseData.SetDirty("ENUMDESC");
						        _enumerationItemBaseData.ENUMDESC = (string)value;
						        InternalOnPropertyChanged("ENUMDESC", _enumerationItemBaseData.ENUMDESC);
					        }
					        if(Component.IsEmptyValue(value))
					        {
						        _enumerationItemBaseData.SetNull("ENUMDESC");
					        }
					        else
					        {
						        _enumerationItemBaseData.SetNotNull("ENUMDESC");
					        }
				        }
				        else
				        {
					        oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				        }
					    break;
					}
				case "ENUMKEY":
					{
				        if(value is int)
				        {
					        if((int)value != _enumerationItemBaseData.ENUMKEY)
					        {
						        _enumerationItemBaseData.SetDirty("ENUMKEY");
						        IsValid = false;
						        IsLoaded = false;
						        _enumerationItemBaseData.ENUMKEY = (int)value;
						        NotifyParent();
						        InternalOnPropertyChanged("ENUMKEY", _enumerationItemBaseData.ENUMKEY);
					        }
					        if(Component.IsEmptyValue(value))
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
					        oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				        }
					    break;
					}
				case "ENUMVAL":
					{
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
				        if(value is string)
				        {
					        if((string)value != _enumerationItemBaseData.ENUMVAL)
					        {
						        _enumerationItemBaseData.SetDirty("ENUMVAL");
						        _enumerationItemBaseData.ENUMVAL = (string)value;
						        InternalOnPropertyChanged("ENUMVAL", _enumerationItemBaseData.ENUMVAL);
					        }
					        if(Component.IsEmptyValue(value))
					        {
						        _enumerationItemBaseData.SetNull("ENUMVAL");
					        }
					        else
					        {
						        _enumerationItemBaseData.SetNotNull("ENUMVAL");
					        }
				        }
				        else
				        {
					        oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				        }
					    break;
					}
				case "MODBY":
                {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        if (value is string)
				        {
					        if((string)value != _enumerationItemBaseData.MODBY)
					        {
						        _enumerationItemBaseData.SetDirty("MODBY");
						        _enumerationItemBaseData.MODBY = (string)value;
						        InternalOnPropertyChanged("MODBY", _enumerationItemBaseData.MODBY);
					        }
					        if(Component.IsEmptyValue(value))
					        {
						        _enumerationItemBaseData.SetNull("MODBY");
					        }
					        else
					        {
						        _enumerationItemBaseData.SetNotNull("MODBY");
					        }
				        }
				        else
				        {
					        oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				        }
					    break;
                    }
				case "MODDTTM":
					{
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
				        if(value is System.DateTime)
				        {
					        if((System.DateTime)value != _enumerationItemBaseData.MODDTTM)
					        {
						        _enumerationItemBaseData.SetDirty("MODDTTM");
						        _enumerationItemBaseData.MODDTTM = (System.DateTime)value;
						        InternalOnPropertyChanged("MODDTTM", _enumerationItemBaseData.MODDTTM);
					        }
					        if(Component.IsEmptyValue(value))
					        {
						        _enumerationItemBaseData.SetNull("MODDTTM");
					        }
					        else
					        {
						        _enumerationItemBaseData.SetNotNull("MODDTTM");
					        }
				        }
				        else
				        {
					        oResult = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				        }
					    break;
                    }
				default:
				{
					// The Data member name requested is not a direct member of this class... Consult the underlying class 
					oResult = base.SetDataValue(name, value);
					break;
				}
			}
			return oResult;

		}


		public override void SetDefaultValues()
		{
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
		#endregion		//#region IGeneratedComponentBase Members

		private static object m_SchemaTableSync = new object();

		#region Component Data Structure Definition
		/// <summary>
		/// Component data structure definition for the component.  Must be accessible by Component so it can
		/// provide meta services such as object equivalence, copy and update and it must provide sufficient
		///  data for the Component to provide these services. 
		/// </summary>
		[GeneratedCode("Northwind Systems - Records Platform Rev 8.4.0.0", "8.4.0.0")]
		public class EnumerationItemBaseData : ComponentData<EnumerationItemBaseData>
		{
			public string ADDBY;	// Mapped to DBENUM.ADDBY (Length=30) (AuditColumn)
			public System.DateTime ADDDTTM;	// Mapped to DBENUM.ADDDTTM (Length=0) (AuditColumn)
			public string COMMONID;	// CommonID
			public int ENUMCOLLKEY;	// EnumerationGrouping
			public string ENUMDESC;	// Description
			public int ENUMKEY;	// Key
			public string ENUMVAL;	// EnumItemVal
			public string MODBY;	// Mapped to DBENUM.MODBY (Length=30) (AuditColumn)
			public System.DateTime MODDTTM;	// Mapped to DBENUM.MODDTTM (Length=0) (AuditColumn)

	        public EnumerationItemBaseData() : base(9)
	        {
	        }

			public override int GetColumnIndex(string name)
			{
				int nColumn = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						{
							nColumn = 0;
							break;
						}
					case "ADDDTTM":
						{
							nColumn = 1;
							break;
						}
					case "COMMONID":
						{
							nColumn = 2;
							break;
						}
					case "ENUMCOLLKEY":
						{
							nColumn = 3;
							break;
						}
					case "ENUMDESC":
						{
							nColumn = 4;
							break;
						}
					case "ENUMKEY":
						{
							nColumn = 5;
							break;
						}
					case "ENUMVAL":
						{
							nColumn = 6;
							break;
						}
					case "MODBY":
						{
							nColumn = 7;
							break;
						}
					case "MODDTTM":
						{
							nColumn = 8;
							break;
						}
				}
				return nColumn;
			}
	
			protected override void Copy(EnumerationItemBaseData from, EnumerationItemBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.COMMONID = from.COMMONID;
				to.ENUMCOLLKEY = from.ENUMCOLLKEY;
				to.ENUMDESC = from.ENUMDESC;
				to.ENUMKEY = from.ENUMKEY;
				to.ENUMVAL = from.ENUMVAL;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}
		#endregion
	}
	#endregion
}
