using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.MetaData
{
    /// <summary>
    /// The generated members of a Index.
    /// </summary>
    public interface IIndexBase : IComponent
    {
        int Key { get; set; }
    }

    /// <summary>
    /// A Index.
    /// </summary>
    public interface IIndex : IIndexBase
    {
    }

    /// <summary>
    /// The generated members of a collection of Index components.
    /// </summary>
    public interface IIndexCollectionBase : IComponentCollection
    {
        /// <summary>
        /// An int key. MetaDataResources has required and invalid-record codes for an index's
        /// table.
        /// </summary>
        int Table { get; set; }
    }

    /// <summary>
    /// A collection of Index components.
    /// </summary>
    public interface IIndexCollection : IIndexCollectionBase
    {
    }
}
