/*
 * The contracts of a metadata column: its generated members, one hand-added method on IColumn, and
 * a collection whose only own member is the int Table.
 */
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.MetaData
{
    /// <summary>
    /// The generated members of a Column.
    /// </summary>
    public interface IColumnBase : IComponent
    {
        /// <summary>
        /// DatabaseConnector sorts the columns from GetColumns by this value.
        /// </summary>
        int Key { get; set; }
        ICheckConstraintCollection CheckConstraints { get; }
        IColumnConstraintLinkCollection ColumnConstraintLinks { get; }
        string CommonID { get; set; }
        short DataPrecision { get; set; }
        short DataScale { get; set; }
        string DefaultValue { get; set; }
        string Description { get; set; }
        string DisplayDescription { get; set; }
        string DisplayTitle { get; set; }
        string DisplayTitleLong { get; set; }
        /// <summary>
        /// A domain is itself an IColumn; IConnector.GetColumns returns columns with what their
        /// domains give them.
        /// </summary>
        IColumn Domain { get; set; }
        bool IsNullable { get; set; }
        bool IsRequired { get; set; }
        short Length { get; set; }
        string Name { get; set; }
        bool ReadyForDeployment { get; set; }
        string Remarks { get; set; }
        short ShowSearchOrder { get; set; }
        /// <summary>
        /// Per its enum, stored as one character; NONE is 0.
        /// </summary>
        SqlDatabaseType SqlType { get; set; }
        ITable Table { get; set; }
        short UseSearchOrder { get; set; }
    }

    /// <summary>
    /// A Column.
    /// </summary>
    public interface IColumn : IColumnBase
    {
        /// <summary>
        /// Each reference names the owner, product family, table and column.
        /// </summary>
        IList<IAssociatedColumnReference> GetAssociatedColumnReferences();
    }

    /// <summary>
    /// The generated members of a collection of Column components.
    /// </summary>
    public interface IColumnCollectionBase : IComponentCollection
    {
        /// <summary>
        /// An int, unlike the ITable-typed Table of a column.
        /// </summary>
        int Table { get; set; }
    }

    /// <summary>
    /// A collection of Column components.
    /// </summary>
    public interface IColumnCollection : IColumnCollectionBase
    {
    }
}
