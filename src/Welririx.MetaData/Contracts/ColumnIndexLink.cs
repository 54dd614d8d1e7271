using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.MetaData
{
    /// <summary>
    /// The generated members of a ColumnIndexLink.
    /// </summary>
    public interface IColumnIndexLinkBase : IComponent
    {
    }

    /// <summary>
    /// A ColumnIndexLink.
    /// </summary>
    public interface IColumnIndexLink : IColumnIndexLinkBase
    {
    }

    /// <summary>
    /// The generated members of a collection of ColumnIndexLink components.
    /// </summary>
    public interface IColumnIndexLinkCollectionBase : IComponentCollection
    {
        /// <summary>
        /// Both filters are int keys. ResultMetaDataCode has required and invalid codes for the
        /// column and index keys of this link.
        /// </summary>
        int Column { get; set; }
        int Index { get; set; }
    }

    /// <summary>
    /// A collection of ColumnIndexLink components.
    /// </summary>
    public interface IColumnIndexLinkCollection : IColumnIndexLinkCollectionBase
    {
    }
}
