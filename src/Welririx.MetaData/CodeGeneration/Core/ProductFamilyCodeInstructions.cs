using System;
using System.Collections.Generic;
using System.IO;
using Welririx.Core;
using Welririx.MetaData.ViewBridge;

namespace Welririx.MetaData.CodeGeneration.Core
{
    /// <summary>
    /// What to generate.
    /// </summary>
    [Flags]
    public enum GenerationOption
    {
        /// <summary>
        /// Each option is a distinct bit, so both can be combined in one value and tested with a
        /// bitwise AND.
        /// </summary>
        All = 1,
        ForeignObjects = 2
    }

    /// <summary>
    /// Generates code.
    /// </summary>
    public interface ICodeGenerator
    {
        void Generate();
    }

    /// <summary>
    /// What a code generator needs to generate a product family's business objects: the family,
    /// its owner, where the metadata comes from and where the files go.
    /// </summary>
    public class ProductFamilyCodeInstructions
    {
        /// <summary>
        /// This map is shared by every instance in the process. Keys ignore case, so "Sales" and
        /// "SALES" share one entry, and the last instance built for a family decides its root.
        /// </summary>
        private static readonly Dictionary<string, string> s_roots = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public ProductFamilyCodeInstructions(string owner, string productFamily, string generationRootPath, IConnector connector)
        {
            Owner = owner;
            ProductFamily = productFamily;
            GenerationRootPath = generationRootPath;
            Connector = connector;
            // The map is static and may be read by GenerationRootOf at the same time, so every
            // access takes this lock.
            lock (s_roots)
            {
                s_roots[productFamily] = generationRootPath;
            }
        }

        public string Owner { get; }
        public string ProductFamily { get; }
        public string GenerationRootPath { get; }
        public IConnector Connector { get; }
        public bool UseFullNamespaceInDirectoryStructure { get; set; }
        public GenerationOption GenerationOption { get; set; }

        /// <summary>
        /// The namespace of the generated classes: the owner, then the product family.
        /// </summary>
        public string Namespace
        {
            get { return Owner + "." + ProductFamily; }
        }

        /// <summary>
        /// The folder of the generated files: the product family (or, when asked, the whole
        /// namespace) with its dots as directory separators, under the root.
        /// </summary>
        public string OutputDirectory
        {
            // For example, with root "gen", owner "Ab" and family "Sales.Core", the result is
            // gen/Sales/Core, or gen/Ab/Sales/Core when the full namespace is used.
            get { return FamilyDirectory(GenerationRootPath, UseFullNamespaceInDirectoryStructure ? Namespace : ProductFamily); }
        }

        internal static string FamilyDirectory(string root, string productFamily)
        {
            return Path.Combine(root, productFamily.Replace('.', Path.DirectorySeparatorChar));
        }

        /// <summary>
        /// The root the product family was last generated under in this process, else the
        /// GenerationRoot of the settings.
        /// </summary>
        internal static string GenerationRootOf(string productFamily)
        {
            lock (s_roots)
            {
                string root;
                // The settings root is used only when no instance has been constructed for this
                // family in the current process.
                return s_roots.TryGetValue(productFamily, out root) ? root : ServerApplication.SettingsPath(ServerApplication.Setting("GenerationRoot"));
            }
        }
    }
}
