using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.Core.RoleBasedFilters
{
    /// <summary>
    /// The generated members of a RoleBasedTableFilter.
    /// </summary>
    public interface IRoleBasedTableFilterBase : IComponent
    {
        /// <summary>
        /// Setting a new key marks the component not valid and not loaded, and notifies its parent
        /// component.
        /// </summary>
        int RoleBasedTableFilterKey { get; set; }
    }

    /// <summary>
    /// A RoleBasedTableFilter.
    /// </summary>
    public interface IRoleBasedTableFilter : IRoleBasedTableFilterBase
    {
    }

    /// <summary>
    /// The generated members of a collection of RoleBasedTableFilter components.
    /// </summary>
    public interface IRoleBasedTableFilterCollectionBase : IComponentCollection
    {
    }

    /// <summary>
    /// A collection of RoleBasedTableFilter components.
    /// </summary>
    public interface IRoleBasedTableFilterCollection : IRoleBasedTableFilterCollectionBase
    {
    }
}
