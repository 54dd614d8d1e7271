using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.MetaData.Implementation
{
    /// <summary>
    /// The generated members of a ClassDefinition.
    /// </summary>
    public interface IClassDefinitionBase : IComponent
    {
        /// <summary>
        /// InterfaceBase casts its linked ClassDefinition to this interface to read and write the
        /// key, and copies it to and from its own CLASSDEFINITIONKEY column.
        /// </summary>
        int ClassDefinitionKey { get; set; }
    }

    /// <summary>
    /// A ClassDefinition.
    /// </summary>
    public interface IClassDefinition : IClassDefinitionBase
    {
    }

    /// <summary>
    /// The generated members of a collection of ClassDefinition components.
    /// </summary>
    public interface IClassDefinitionCollectionBase : IComponentCollection
    {
    }

    /// <summary>
    /// A collection of ClassDefinition components.
    /// </summary>
    public interface IClassDefinitionCollection : IClassDefinitionCollectionBase
    {
    }
}
