using System;
using System.Data.Common;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
//--- custom using insert code begin [Custom using] ---
//--- custom using insert code end ---
                  
namespace Welririx.Core.RoleBasedFilters
{
    ///<summary>
    /// 	RoleBasedTableFilterRoleBaseCollection is base collection class for RoleBasedTableFilterRoleBase components.
    ///</summary>  
    [GeneratedCode("Example Vendor - Example Suite Rev 8.4.0.0", "8.4.0.0")]
    public class RoleBasedTableFilterRoleCollectionBase : LinkComponentCollection, IRoleBasedTableFilterRoleCollectionBase, IStateManager
    { 
        // for data
        private RoleBasedTableFilterRoleBase.RoleBasedTableFilterRoleBaseData _roleBasedTableFilterRoleBaseData = new RoleBasedTableFilterRoleBase.RoleBasedTableFilterRoleBaseData();

        /// <summary>
        /// RoleBasedTableFilterRoleCollectionBase constructor
        /// </summary>
        public RoleBasedTableFilterRoleCollectionBase() : base() 
        {
            m_sTableName = "ROLEBASEDTABLEFILTERROLE";
            KeyColumns.Add( new DBRef( m_sTableName, "ACCESSROLEKEY" ) );
            KeyColumns.Add( new DBRef( m_sTableName, "ROLEBASEDTABLEFILTERKEY" ) );
            #region NewDeleteParentLinkage
            ParentLinkages.Add( new DBParentLinkage( "ACCESSROLEKEY", "ROLEKEY", "ACCESSROLES" ) );
            ParentLinkages.Add( new DBParentLinkage( "ROLEBASEDTABLEFILTERKEY", "ROLEBASEDTABLEFILTERKEY", "ROLEBASEDTABLEFILTER" ) );
            #endregion 
            SetDefaultValues();
        }

        /// <summary>
        /// RoleBasedTableFilterRoleCollectionBase serialization constructor 
        /// </summary>
        /// <param name="info">Serialization information parameter</param>
        /// <param name="context">Streaming context parameter</param>
        public RoleBasedTableFilterRoleCollectionBase( SerializationInfo   info, StreamingContext   context) : base( info, context)
        {
            m_sTableName = "ROLEBASEDTABLEFILTERROLE";
            KeyColumns.Add( new DBRef( m_sTableName, "ACCESSROLEKEY" ) );
            KeyColumns.Add( new DBRef( m_sTableName, "ROLEBASEDTABLEFILTERKEY" ) );
            #region NewDeleteParentLinkage
            ParentLinkages.Add( new DBParentLinkage( "ACCESSROLEKEY", "ROLEKEY", "ACCESSROLES" ) );
            ParentLinkages.Add( new DBParentLinkage( "ROLEBASEDTABLEFILTERKEY", "ROLEBASEDTABLEFILTERKEY", "ROLEBASEDTABLEFILTER" ) );
            #endregion 
            SetDefaultValues();
        }

        /// <summary> 
        ///      Gets child moniker
        ///</summary>
        protected override string ChildMoniker
        {
            get { return "Welririx.Core.RoleBasedFilters.RoleBasedTableFilterRole"; }
        }

        /// <summary> 
        ///     Gets / sets column ACCESSROLEKEY data content
        ///</summary>
        public virtual int AccessRole
        {
            get { return _roleBasedTableFilterRoleBaseData.ACCESSROLEKEY; }

            set
            {
                bool  requestCascadedNotifyParent = false;
                bool  valueChanged = false;
                
                if ( _roleBasedTableFilterRoleBaseData.ACCESSROLEKEY != value )
                {
                    _roleBasedTableFilterRoleBaseData.SetDirty( "ACCESSROLEKEY" );
                    valueChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    requestCascadedNotifyParent = true;
                }

                if ( Component.IsEmptyValue(value))
                {
                    _roleBasedTableFilterRoleBaseData.SetNull( "ACCESSROLEKEY" );
                    _roleBasedTableFilterRoleBaseData.ACCESSROLEKEY = NullDefault.IntDefault;
                }    
                else
                {
                    _roleBasedTableFilterRoleBaseData.SetNotNull( "ACCESSROLEKEY" );
                    _roleBasedTableFilterRoleBaseData.ACCESSROLEKEY = value;
                }

                if ( requestCascadedNotifyParent )
                    NotifyParent();

                if ( valueChanged )
                    InternalOnPropertyChanged( "ACCESSROLEKEY", _roleBasedTableFilterRoleBaseData.ACCESSROLEKEY );
            }
        }

        /// <summary> 
        ///     Gets / sets column ROLEBASEDTABLEFILTERKEY data content
        ///</summary>
        public virtual int RoleBasedTableFilter
        {
            get { return _roleBasedTableFilterRoleBaseData.ROLEBASEDTABLEFILTERKEY; }

            set
            {
                bool  requestCascadedNotifyParent = false;
                bool  valueChanged = false;
                
                if ( _roleBasedTableFilterRoleBaseData.ROLEBASEDTABLEFILTERKEY != value )
                {
                    _roleBasedTableFilterRoleBaseData.SetDirty( "ROLEBASEDTABLEFILTERKEY" );
                    valueChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    requestCascadedNotifyParent = true;
                }

                if ( Component.IsEmptyValue(value))
                {
                    _roleBasedTableFilterRoleBaseData.SetNull( "ROLEBASEDTABLEFILTERKEY" );
                    _roleBasedTableFilterRoleBaseData.ROLEBASEDTABLEFILTERKEY = NullDefault.IntDefault;
                }    
                else
                {
                    _roleBasedTableFilterRoleBaseData.SetNotNull( "ROLEBASEDTABLEFILTERKEY" );
                    _roleBasedTableFilterRoleBaseData.ROLEBASEDTABLEFILTERKEY = value;
                }

                if ( requestCascadedNotifyParent )
                    NotifyParent();

                if ( valueChanged )
                    InternalOnPropertyChanged( "ROLEBASEDTABLEFILTERKEY", _roleBasedTableFilterRoleBaseData.ROLEBASEDTABLEFILTERKEY );
            }
        }


        /// <summary>
        /// System Licence Id
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "";
            }
        }


        /// <summary>
        ///     Gets reference to underlying data store of RoleBasedTableFilterRoleBaseCollection  
        ///</summary>
        [ClientVisibility( ClientVisibility.VisibilityLevel.Private )]  
        public override IComponentData UnderlyingDataStore
        {
            get { return _roleBasedTableFilterRoleBaseData; }
        }

        /// <summary>
        /// Returns value for specified column name
        /// </summary>
        /// <param name="name">Column name</param>
        public override object GetDataValue( string  name )
        {
            object  value = null;

            switch ( name.ToUpper() )
            {
                case "ACCESSROLEKEY":
                    value = _roleBasedTableFilterRoleBaseData.ACCESSROLEKEY;
                    break;
                case "ROLEBASEDTABLEFILTERKEY":
                    value = _roleBasedTableFilterRoleBaseData.ROLEBASEDTABLEFILTERKEY;
                    break;
                default:
                    value = base.GetDataValue( name );
                    break;
            }
            return value;
        }

        /// <summary>
        /// Get schema table required for mapping definition information
        /// </summary>
        /// <param name="oTable">Returns schema table</param>
        public static Result GetSchemaTable( out  SchemaTable oTable )
        {
            return RoleBasedTableFilterRoleBase.GetSchemaTable( out oTable );
        }

        /// <summary>
        /// Gets schema table required for mapping definition information
        /// </summary>
        /// <param name="oTable">Returns schema table</param>
        protected override Result GetTheSchemaTable( out  SchemaTable oTable )
        {
            oTable = null;
            return RoleBasedTableFilterRoleBase.GetSchemaTable( out oTable );
        }

        /// <summary>
        /// Sets value for specified column name
        /// </summary>
        /// <param name="name">Column name</param>
        /// <param name="value">New value</param>
        public override Result SetDataValue( string name, object value )
        {
            Result result = Result.Success;
            
            switch ( name.ToUpper() )
            {
                case "ACCESSROLEKEY":
                    if ( value is int )
                    {
                        if ( (int)value != _roleBasedTableFilterRoleBaseData.ACCESSROLEKEY )
                        {
                            _roleBasedTableFilterRoleBaseData.SetDirty( "ACCESSROLEKEY" );
                            IsValid = false;
                            IsLoaded = false;
                            _roleBasedTableFilterRoleBaseData.ACCESSROLEKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged( "ACCESSROLEKEY", _roleBasedTableFilterRoleBaseData.ACCESSROLEKEY );
                        }
                        if ( Component.IsEmptyValue(value))
                        {
                            _roleBasedTableFilterRoleBaseData.SetNull( "ACCESSROLEKEY" );
                            break;
                        }   
                        _roleBasedTableFilterRoleBaseData.SetNotNull( "ACCESSROLEKEY" );
                        break;
                    }
                    result = new Result( (long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.Int32",Convert.ToString(value)}));
                    break;
                case "ROLEBASEDTABLEFILTERKEY":
                    if ( value is int )
                    {
                        if ( (int)value != _roleBasedTableFilterRoleBaseData.ROLEBASEDTABLEFILTERKEY )
                        {
                            _roleBasedTableFilterRoleBaseData.SetDirty( "ROLEBASEDTABLEFILTERKEY" );
                            IsValid = false;
                            IsLoaded = false;
                            _roleBasedTableFilterRoleBaseData.ROLEBASEDTABLEFILTERKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged( "ROLEBASEDTABLEFILTERKEY", _roleBasedTableFilterRoleBaseData.ROLEBASEDTABLEFILTERKEY );
                        }
                        if ( Component.IsEmptyValue(value))
                        {
                            _roleBasedTableFilterRoleBaseData.SetNull( "ROLEBASEDTABLEFILTERKEY" );
                            break;
                        }   
                        _roleBasedTableFilterRoleBaseData.SetNotNull( "ROLEBASEDTABLEFILTERKEY" );
                        break;
                    }
                    result = new Result( (long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[]{name,"System.Int32",Convert.ToString(value)}));
                    break;
                default:
                    result  = base.SetDataValue( name, value );
                    break;
            }
            return result;
        }

        /// <summary>
        /// Sets the default values for the Welririx.Core.RoleBasedFilters.RoleBasedTableFilterRoleBase component
        /// </summary>
        public override void SetDefaultValues()
        {
            _roleBasedTableFilterRoleBaseData.ACCESSROLEKEY = NullDefault.IntDefault;
            _roleBasedTableFilterRoleBaseData.ADDBY = NullDefault.StringDefault;
            _roleBasedTableFilterRoleBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _roleBasedTableFilterRoleBaseData.MODBY = NullDefault.StringDefault;
            _roleBasedTableFilterRoleBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _roleBasedTableFilterRoleBaseData.ROLEBASEDTABLEFILTERKEY = NullDefault.IntDefault;
            base.SetDefaultValues();
        } 
    }
}
