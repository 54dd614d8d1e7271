using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.MetaData
{
    /// <summary>
    /// The generated members of a ColumnConstraintLink.
    /// </summary>
    public interface IColumnConstraintLinkBase : IComponent
    {
        short ColumnOrder { get; set; }
        /// <summary>
        /// Held as a component reference. The collection below filters by int keys.
        /// </summary>
        IColumn ReferencedColumn { get; set; }
    }

    /// <summary>
    /// A ColumnConstraintLink.
    /// </summary>
    public interface IColumnConstraintLink : IColumnConstraintLinkBase
    {
    }

    /// <summary>
    /// The generated members of a collection of ColumnConstraintLink components.
    /// </summary>
    public interface IColumnConstraintLinkCollectionBase : IComponentCollection
    {
        /// <summary>
        /// Both filters are int keys. ColumnName holds the matching COLUMNKEY and CONSTRAINTKEY
        /// names.
        /// </summary>
        int Column { get; set; }
        int Constraint { get; set; }
    }

    /// <summary>
    /// A collection of ColumnConstraintLink components.
    /// </summary>
    public interface IColumnConstraintLinkCollection : IColumnConstraintLinkCollectionBase
    {
        /// <summary>
        /// This is the only add member in these contracts. It reports its outcome through a Result.
        /// </summary>
        Result AddItemUseParentLineage(IColumnConstraintLink item);
    }
}
