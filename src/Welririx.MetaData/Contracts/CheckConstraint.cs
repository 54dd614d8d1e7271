using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.MetaData
{
    /// <summary>
    /// The generated members of a CheckConstraint.
    /// </summary>
    public interface ICheckConstraintBase : IComponent
    {
        /// <summary>
        /// CommonID, Description and Name are plain strings; the grouping below is the only member
        /// that refers to another component.
        /// </summary>
        string CommonID { get; set; }
        string Description { get; set; }
        IEnumerationGrouping EnumerationGrouping { get; set; }
        string Name { get; set; }
    }

    /// <summary>
    /// A CheckConstraint.
    /// </summary>
    public interface ICheckConstraint : ICheckConstraintBase
    {
    }

    /// <summary>
    /// The generated members of a collection of CheckConstraint components.
    /// </summary>
    public interface ICheckConstraintCollectionBase : IComponentCollection
    {
        /// <summary>
        /// The collection filters by int keys, not by component references like the ones on the
        /// component.
        /// </summary>
        int Column { get; set; }
        int Table { get; set; }
    }

    /// <summary>
    /// A collection of CheckConstraint components.
    /// </summary>
    public interface ICheckConstraintCollection : ICheckConstraintCollectionBase
    {
    }
}
