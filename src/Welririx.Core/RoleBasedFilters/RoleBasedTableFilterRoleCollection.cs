using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
//--- custom using insert code begin [Custom using] ---
//--- custom using insert code end ---
                  
namespace Welririx.Core.RoleBasedFilters
{
    ///<summary>
    /// 	RoleBasedTableFilterRoleCollection represents a collection of RoleBasedTableFilterRole components.
    ///</summary>  
    [Serializable]
    public class RoleBasedTableFilterRoleCollection : RoleBasedTableFilterRoleCollectionBase, IRoleBasedTableFilterRoleCollection
    {
         /// <summary>
         /// RoleBasedTableFilterRoleCollection constructor
        /// </summary>
        public RoleBasedTableFilterRoleCollection() : base() 
        {
          //--- custom construct code begin 1_-1 ---
          //--- custom construct code end ---
          //--- custom construct code begin 3_-1 ---
          //--- custom construct code end ---
        }
        /// <summary>
        /// RoleBasedTableFilterRoleCollection serialization constructor 
        /// </summary>
        /// <param name="info">Serialization information parameter</param>
        /// <param name="context">Streaming context parameter</param>
        public RoleBasedTableFilterRoleCollection( SerializationInfo info, StreamingContext context ) : base( info, context )
        { 
          //--- custom construct code begin 5_-1 ---
          //--- custom construct code end ---
        }
    }
}
