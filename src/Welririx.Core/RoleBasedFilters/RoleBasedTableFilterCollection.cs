/*
 * Concrete collection of role-based table filters that adds nothing to its base class; the second
 * constructor passes serialization data through so the collection can be deserialized.
 */
using System;

namespace Welririx.Core.RoleBasedFilters
{
	[Serializable()]
	public class RoleBasedTableFilterCollection : RoleBasedTableFilterCollectionBase, IRoleBasedTableFilterCollection
	{
		#region Functions

		#region Constructors
		public RoleBasedTableFilterCollection() 
		{
		}

		public RoleBasedTableFilterCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
			: base(info, context) 
		{
		}
		#endregion // Constructors

		#endregion // Functions
	}
}
