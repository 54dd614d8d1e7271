/*
 * Compiles the generated sources of one product family with Roslyn and loads the result. The
 * requested kinds pick the files. References come from the platform, this library and the loaded
 * assemblies that define the referenced classes. A good build is written as a DLL in the family
 * folder and loaded from its bytes. The static map keeps each such assembly with its DLL path, so
 * a later compilation can reference it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Welririx.Core;
using Welririx.MetaData.CodeGeneration.Core;

namespace DBCodeGen
{
    /// <summary>
    /// Kinds of generated files.
    /// </summary>
    [Flags]
    public enum CodingType
    {
        /// <summary>
        /// Powers of two so kinds combine; CompileProductFamily tests only BusinessObject and
        /// BusinessCollection, so PublishedObject alone picks no file.
        /// </summary>
        BusinessObject = 1,
        PublishedObject = 2,
        BusinessCollection = 4
    }

    /// <summary>
    /// Compiles the generated business objects of a product family into an assembly in their
    /// folder, and loads it.
    /// </summary>
    public class WelririxCompiler
    {
        /// <summary>
        /// Assemblies loaded from bytes, with the DLL path each was written to; shared by all
        /// instances and read or written only under its own lock.
        /// </summary>
        private static readonly Dictionary<Assembly, string> s_compiled = new Dictionary<Assembly, string>();

        /// <summary>
        /// Compiles the family's generated files of the given kinds against this library and the
        /// assemblies of the referenced objects (full class names). The compiler's errors come
        /// back in <paramref name="assemblies"/>, empty when the assembly was built and loaded.
        /// </summary>
        public Result CompileProductFamily(string productFamily, string owner, CodingType codingType, ArrayList referencedObjects, out StringCollection assemblies)
        {
            assemblies = new StringCollection();
            string folder = ProductFamilyCodeInstructions.FamilyDirectory(ProductFamilyCodeInstructions.GenerationRootOf(productFamily), productFamily);
            List<SyntaxTree> sources = new List<SyntaxTree>();
            foreach (string file in Directory.GetFiles(folder, "*.cs"))
            {
                // For example OrderCollection.cs ends in Collection once its extension is removed,
                // and OrderCollectionBase.cs is caught by the second test, since its bare name
                // ends in CollectionBase.
                bool collection = Path.GetFileNameWithoutExtension(file).EndsWith("Collection") || file.EndsWith("CollectionBase.cs");
                if ((codingType & (collection ? CodingType.BusinessCollection : CodingType.BusinessObject)) != 0)
                {
                    sources.Add(CSharpSyntaxTree.ParseText(File.ReadAllText(file), path: file));
                }
            }

            // The platform's trusted assembly paths, joined by the path separator, give the
            // compilation its framework references.
            List<MetadataReference> references = ((string)AppContext.GetData("TRUSTED_PLATFORM_ASSEMBLIES")).Split(Path.PathSeparator)
                .Select(path => (MetadataReference)MetadataReference.CreateFromFile(path)).ToList();
            references.Add(MetadataReference.CreateFromFile(typeof(WelririxCompiler).Assembly.Location));
            foreach (string className in referencedObjects ?? new ArrayList())
            {
                // The last matching assembly wins, so a family built again and loaded later is
                // preferred; an assembly loaded from bytes has an empty Location, hence the lookup
                // of its written DLL below.
                Assembly assembly = AppDomain.CurrentDomain.GetAssemblies().LastOrDefault(a => !a.IsDynamic && a.GetType(className) != null);
                string path = null;
                lock (s_compiled)
                {
                    if (assembly != null && !s_compiled.TryGetValue(assembly, out path)) path = assembly.Location;
                }
                if (!string.IsNullOrEmpty(path)) references.Add(MetadataReference.CreateFromFile(path));
            }

            string name = owner + "." + productFamily;
            // The tick suffix gives each build a new assembly name, so it can be loaded next to
            // earlier builds of the same family.
            CSharpCompilation compilation = CSharpCompilation.Create(name + "." + DateTime.Now.Ticks, sources, references,
                new CSharpCompilationOptions(OutputKind.DynamicallyLinkedLibrary));
            MemoryStream image = new MemoryStream();
            Microsoft.CodeAnalysis.Emit.EmitResult emitted = compilation.Emit(image);
            // Only errors are reported; warnings are left out and do not stop the build.
            foreach (Diagnostic diagnostic in emitted.Diagnostics.Where(d => d.Severity == DiagnosticSeverity.Error))
            {
                assemblies.Add(diagnostic.ToString());
            }
            if (emitted.Success)
            {
                string output = Path.Combine(folder, name + ".dll");
                File.WriteAllBytes(output, image.ToArray());
                lock (s_compiled)
                {
                    s_compiled[Assembly.Load(image.ToArray())] = output;
                }
            }
            return Result.Success;
        }
    }
}
