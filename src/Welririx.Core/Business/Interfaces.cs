using System;
using System.Collections;
using System.Linq.Expressions;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
    /// <summary>
    /// What can be read of a component without changing it.
    /// </summary>
    public interface IReadOnlyComponent
    {
        bool IsLoaded { get; }
        CDBProvider GetProvider();
    }

    /// <summary>
    /// A business component: one row of a table, with its children.
    /// </summary>
    public interface IComponent : IReadOnlyComponent
    {
        string AddedBy { get; set; }
        Result Add();
        Result Update();
        Result Delete();
        Result LoadByKey();
        Result CheckInDatabase();
        Result CheckRequiredIDs();
        /// <summary>
        /// A child that passes CheckInDatabase is still refused as not effective when it is loaded,
        /// its key was changed and this is false.
        /// </summary>
        bool IsEffective { get; }
        bool IsNullRec { get; }
        bool ProcessCollectionsRecursively { get; set; }
        ComponentProcessStatus ComponentStatus { get; set; }
        IComponent Parent { get; }
        /// <summary>
        /// The components here match the name upper-cased and pass names they do not know to their
        /// base class.
        /// </summary>
        object GetDataValue(string name);
    }

    /// <summary>
    /// A collection of business components.
    /// </summary>
    public interface IComponentCollection : IComponent, IEnumerable
    {
        IComponent this[int index] { get; }
        /// <summary>
        /// Adds an item; it is a different member from the parameterless Add inherited from
        /// IComponent.
        /// </summary>
        Result Add(IComponent item);
        Result Load<T>(Expression<Func<T, bool>> predicate);
    }

    /// <summary>
    /// The data store of a component.
    /// </summary>
    public interface IComponentData
    {
    }

    /// <summary>
    /// The fields of a code table row.
    /// </summary>
    public interface IComponentCodeData : IComponentData
    {
        DateTime ADDDTTM { get; set; }
        string ADDBY { get; set; }
        string MODBY { get; set; }
        DateTime MODDTTM { get; set; }
        DateTime EFFDATE { get; set; }
        DateTime EXPDATE { get; set; }
        string CODE { get; set; }
        string DESCRIPT { get; set; }
    }

    /// <summary>
    /// A component of a code table.
    /// </summary>
    public interface IComponentCode : IComponent
    {
    }

    /// <summary>
    /// Marks a component that keeps its own state.
    /// </summary>
    public interface IStateManager
    {
    }

    /// <summary>
    /// Marks a data store whose state can be kept in a memento.
    /// </summary>
    public interface IOriginator<TMemento>
    {
    }

    /// <summary>
    /// The saved state of a data store.
    /// </summary>
    public class ComponentDataMemento
    {
    }
}
