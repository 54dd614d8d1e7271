using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.MetaData
{
    /// <summary>
    /// The generated members of a LogInfo.
    /// </summary>
    public interface ILogInfoBase : IComponent
    {
    }

    /// <summary>
    /// A LogInfo.
    /// </summary>
    public interface ILogInfo : ILogInfoBase
    {
    }

    /// <summary>
    /// The generated members of a collection of LogInfo components.
    /// </summary>
    public interface ILogInfoCollectionBase : IComponentCollection
    {
    }

    /// <summary>
    /// A collection of LogInfo components.
    /// </summary>
    public interface ILogInfoCollection : ILogInfoCollectionBase
    {
    }
}
