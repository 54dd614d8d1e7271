using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.MetaData
{
    /// <summary>
    /// The generated members of a EnumerationItem.
    /// </summary>
    public interface IEnumerationItemBase : IComponent
    {
    }

    /// <summary>
    /// A EnumerationItem.
    /// </summary>
    public interface IEnumerationItem : IEnumerationItemBase
    {
    }

    /// <summary>
    /// The generated members of a collection of EnumerationItem components.
    /// </summary>
    public interface IEnumerationItemCollectionBase : IComponentCollection
    {
        /// <summary>
        /// Holds a grouping's int key (IEnumerationGroupingBase.Key), not a component reference.
        /// </summary>
        int EnumerationGrouping { get; set; }
    }

    /// <summary>
    /// A collection of EnumerationItem components.
    /// </summary>
    public interface IEnumerationItemCollection : IEnumerationItemCollectionBase
    {
    }
}
