namespace Welririx.MetaData
{
    using Welririx.Core;
    using Welririx.Core.Data;
    using System.CodeDom.Compiler;

    /// <summary>
    /// The Provider H.I.T.S. types.
    /// </summary>
    public enum ProviderHITSType
    { 
        /// <summary>
        /// Provider HITS type is unknown.
        /// </summary>
        Unknown = 1,

        /// <summary>
        /// Provider HITS type is an older version of Welririx HITS, which uses Table/Column MetaData model.
        /// </summary>
        OlderVersionHITS,

        /// <summary>
        /// Provider HITS type is Welririx HITS.
        /// </summary>
        HITS,

        /// <summary>
        /// Provider HITS type is not Welririx HITS.
        /// </summary>
        Other,
    }
}
