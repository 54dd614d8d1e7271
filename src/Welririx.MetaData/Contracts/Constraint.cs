using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.MetaData
{
    /// <summary>
    /// The generated members of a Constraint.
    /// </summary>
    public interface IConstraintBase : IComponent
    {
        /// <summary>
        /// Maps to the CONSTRAINTKEY column.
        /// </summary>
        int Key { get; set; }
        /// <summary>
        /// Each side is stored as one character.
        /// </summary>
        CardinalityRelation CardinalityChild { get; set; }
        CardinalityRelation CardinalityParent { get; set; }
        string CommonID { get; set; }
        string Description { get; set; }
        string Name { get; set; }
        ITable Table { get; set; }
        ConstraintType Type { get; set; }
    }

    /// <summary>
    /// A Constraint.
    /// </summary>
    public interface IConstraint : IConstraintBase
    {
    }

    /// <summary>
    /// The generated members of a collection of Constraint components.
    /// </summary>
    public interface IConstraintCollectionBase : IComponentCollection
    {
        /// <summary>
        /// An int key holding TABLEKEY, the column that links a constraint to its DBTABLE parent.
        /// </summary>
        int Table { get; set; }
    }

    /// <summary>
    /// A collection of Constraint components.
    /// </summary>
    public interface IConstraintCollection : IConstraintCollectionBase
    {
    }
}
