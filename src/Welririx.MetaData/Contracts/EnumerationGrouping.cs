using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.MetaData
{
    /// <summary>
    /// The generated members of a EnumerationGrouping.
    /// </summary>
    public interface IEnumerationGroupingBase : IComponent
    {
        /// <summary>
        /// The int value the item collection filters on. ICheckConstraintBase refers to the
        /// grouping itself, not this key.
        /// </summary>
        int Key { get; set; }
    }

    /// <summary>
    /// A EnumerationGrouping.
    /// </summary>
    public interface IEnumerationGrouping : IEnumerationGroupingBase
    {
    }

    /// <summary>
    /// The generated members of a collection of EnumerationGrouping components.
    /// </summary>
    public interface IEnumerationGroupingCollectionBase : IComponentCollection
    {
    }

    /// <summary>
    /// A collection of EnumerationGrouping components.
    /// </summary>
    public interface IEnumerationGroupingCollection : IEnumerationGroupingCollectionBase
    {
    }
}
