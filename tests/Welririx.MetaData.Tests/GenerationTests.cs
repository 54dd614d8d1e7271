/*
 * Runs AgencyGeneration end to end. Generate writes a family's source into a subfolder of s_root,
 * Compile builds that source into an Agency DLL, and ServerApplication.NewComponent creates the
 * generated classes by moniker. The second test covers the refusals and reports: a WELRIRIX family
 * is rejected, a family with no source gives a warning, and broken source returns the compiler's
 * errors.
 */
using System;
using System.IO;
using Welririx.Core;
using Welririx.Core.Business;
using Xunit;
using static Welririx.MetaData.Tests.Meta;

namespace Welririx.MetaData.Tests
{
    /// <summary>
    /// Agency code generation (job 14).
    /// </summary>
    public class GenerationTests
    {
        /// <summary>
        /// Every family is generated into a subfolder of this root named after the family, and the
        /// DLL assertion looks for it there.
        /// </summary>
        private static readonly string s_root = Path.Combine(AppContext.BaseDirectory, "Generated");

        [Fact]
        public void AnAgencyFamilyIsGeneratedCompiledAndItsComponentsCreatedByMoniker()
        {
            ProductFamily family = Family();
            Table permit = Table(family, Unique("PERMIT"));
            permit.CommonID = "Permit";
            Ok(permit.Update());
            // PERMITNO is placed in a 'P' constraint and FEE is an 'I' column, so the generated
            // Permit should expose one string property and one int property.
            Constraint(permit, 'P', Column(permit, "PERMITNO"));
            Column(permit, "FEE", (SqlDatabaseType)'I', 0);
            Table inspection = Table(family, Unique("INSPECTION"));
            inspection.CommonID = "Inspection";
            Ok(inspection.Update());
            Column(inspection, "INSPECTOR");
            AgencyGeneration generation = new AgencyGeneration(s_root, User);

            Ok(generation.Generate(family.Name));
            Result compiled = generation.Compile(family.Name);

            Ok(compiled);
            Assert.True(File.Exists(Path.Combine(s_root, family.Name, "Agency." + family.Name + ".dll")));
            IComponent component = ServerApplication.NewComponent("Agency." + family.Name + ".Permit", null, User);
            // GetProperty is case-sensitive by default, so these lookups also fix the lower-case
            // names the generated properties must have.
            Assert.Equal(typeof(string), component.GetType().GetProperty("permitno").PropertyType);
            Assert.Equal(typeof(int), component.GetType().GetProperty("fee").PropertyType);
            Assert.NotNull(ServerApplication.NewComponent("Agency." + family.Name + ".Inspection", null, User).GetType().GetProperty("inspector"));
        }

        [Fact]
        public void WelririxFamiliesMissingFilesAndCompilerErrorsAreReported()
        {
            ProductFamily core = Family("WELRIRIX");
            // Generate refuses the WELRIRIX family with the localised message. Compile gives the
            // same message even after a source file has been placed in that family's folder.
            Result refused = new AgencyGeneration(s_root, User).Generate(core.Name);
            Assert.False(refused.IsSuccess);
            Assert.Equal(ServerApplication.Strings.LoadLocalString("APIDoesNotSupportCompilingNotAgencyObjects", null), refused[0].Message);
            Directory.CreateDirectory(Path.Combine(s_root, core.Name));
            File.WriteAllText(Path.Combine(s_root, core.Name, "CoreBase.cs"), "");
            Assert.Equal(refused[0].Message, new AgencyGeneration(s_root, User).Compile(core.Name)[0].Message);

            ProductFamily family = Family();
            AgencyGeneration generation = new AgencyGeneration(s_root, User);
            // Compiling a family that has no generated files still succeeds, but its first entry
            // is a warning that names the family.
            Result nothing = generation.Compile(family.Name);
            Assert.True(nothing.IsSuccess);
            Assert.Equal(ResultSeverity.Warning, nothing[0].Severity);
            Assert.Contains(family.Name, nothing[0].Message);

            Column(Table(family), "BROKEN");
            Ok(generation.Generate(family.Name));
            // Appending invalid text to one generated Base file makes Compile fail, with compiler
            // output as the first message.
            File.AppendAllText(Directory.GetFiles(Path.Combine(s_root, family.Name), "*Base.cs")[0], "this is not C#");
            Result broken = generation.Compile(family.Name);
            Assert.False(broken.IsSuccess);
            Assert.Contains("error CS", broken[0].Message);
        }
    }
}
