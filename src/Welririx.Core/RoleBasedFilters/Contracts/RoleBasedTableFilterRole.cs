using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.Core.RoleBasedFilters
{
    /// <summary>
    /// The generated members of a RoleBasedTableFilterRole.
    /// </summary>
    public interface IRoleBasedTableFilterRoleBase : IComponent
    {
    }

    /// <summary>
    /// A RoleBasedTableFilterRole.
    /// </summary>
    public interface IRoleBasedTableFilterRole : IRoleBasedTableFilterRoleBase
    {
    }

    /// <summary>
    /// The generated members of a collection of RoleBasedTableFilterRole components.
    /// </summary>
    public interface IRoleBasedTableFilterRoleCollectionBase : IComponentCollection
    {
        /// <summary>
        /// This is the owning filter's key. RoleFilterAssociations sets it only on a collection it
        /// has just created, never on one already held.
        /// </summary>
        int RoleBasedTableFilter { get; set; }
    }

    /// <summary>
    /// A collection of RoleBasedTableFilterRole components.
    /// </summary>
    public interface IRoleBasedTableFilterRoleCollection : IRoleBasedTableFilterRoleCollectionBase
    {
    }
}
