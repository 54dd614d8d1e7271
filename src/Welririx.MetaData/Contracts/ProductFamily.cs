using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.MetaData
{
    /// <summary>
    /// The generated members of a ProductFamily.
    /// </summary>
    public interface IProductFamilyBase : IComponent
    {
        /// <summary>
        /// Named ProductFamilyKey, not Key as in the other contracts.
        /// </summary>
        int ProductFamilyKey { get; set; }
        bool IsEnhancementFamily { get; set; }
        string Name { get; set; }
        string Owner { get; set; }
        /// <summary>
        /// Kept as a string.
        /// </summary>
        string SystemLicenseValue { get; set; }
    }

    /// <summary>
    /// A ProductFamily.
    /// </summary>
    public interface IProductFamily : IProductFamilyBase
    {
    }

    /// <summary>
    /// The generated members of a collection of ProductFamily components.
    /// </summary>
    public interface IProductFamilyCollectionBase : IComponentCollection
    {
    }

    /// <summary>
    /// A collection of ProductFamily components.
    /// </summary>
    public interface IProductFamilyCollection : IProductFamilyCollectionBase
    {
    }
}
