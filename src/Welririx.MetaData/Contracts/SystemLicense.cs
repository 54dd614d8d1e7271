using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.MetaData
{
    /// <summary>
    /// The generated members of a SystemLicense.
    /// </summary>
    public interface ISystemLicenseBase : IComponentCode
    {
    }

    /// <summary>
    /// A SystemLicense.
    /// </summary>
    public interface ISystemLicense : ISystemLicenseBase
    {
    }

    /// <summary>
    /// The generated members of a collection of SystemLicense components.
    /// </summary>
    public interface ISystemLicenseCollectionBase : IComponentCollection
    {
    }

    /// <summary>
    /// A collection of SystemLicense components.
    /// </summary>
    public interface ISystemLicenseCollection : ISystemLicenseCollectionBase
    {
    }
}
