using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.MetaData.Implementation
{
    /// <summary>
    /// The generated members of a Interface.
    /// </summary>
    public interface IInterfaceBase : IComponent
    {
    }

    /// <summary>
    /// A Interface.
    /// </summary>
    public interface IInterface : IInterfaceBase
    {
    }

    /// <summary>
    /// The generated members of a collection of Interface components.
    /// </summary>
    public interface IInterfaceCollectionBase : IComponentCollection
    {
        /// <summary>
        /// A plain int on the collection. The single component exposes the same link as an
        /// IClassDefinition object instead.
        /// </summary>
        int ClassDefinitionKey { get; set; }
    }

    /// <summary>
    /// A collection of Interface components.
    /// </summary>
    public interface IInterfaceCollection : IInterfaceCollectionBase
    {
    }
}
