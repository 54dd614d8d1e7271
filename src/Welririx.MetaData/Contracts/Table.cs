using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.MetaData
{
    /// <summary>
    /// The generated members of a Table.
    /// </summary>
    public interface ITableBase : IComponent
    {
        int Key { get; set; }
        string CommonID { get; set; }
        string Description { get; set; }
        bool HasANullRec { get; set; }
        string Name { get; set; }
        IProductFamily ProductFamily { get; set; }
        string Remark { get; set; }
        bool RequiresLicense { get; set; }
        MetaDataTableStatus TableStatus { get; set; }
        TableType Type { get; set; }
    }

    /// <summary>
    /// A Table.
    /// </summary>
    public interface ITable : ITableBase
    {
    }

    /// <summary>
    /// The generated members of a collection of Table components.
    /// </summary>
    public interface ITableCollectionBase : IComponentCollection
    {
        /// <summary>
        /// Holds an int key, unlike ITableBase.ProductFamily, which holds the component. In the
        /// same pattern, a new child collection's parent property is set to the parent's key.
        /// </summary>
        int ProductFamily { get; set; }
    }

    /// <summary>
    /// A collection of Table components.
    /// </summary>
    public interface ITableCollection : ITableCollectionBase
    {
    }
}
