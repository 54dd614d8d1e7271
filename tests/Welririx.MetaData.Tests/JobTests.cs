/*
 * Drives each metadata component through Add, Update, a reload and Delete. It also checks side
 * effects on related rows and on the AgencyConfig.xml and CodeDefAccess.xml files in the test
 * output directory. Several tests edit one of those files by hand before acting, then read it back
 * to see what the component changed. Rows are checked through Reloaded and Gone, with each key
 * given by its column names, such as TABLEKEY, or the three names of a column index link.
 */
using System;
using System.Collections;
using System.Linq;
using System.Xml;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.RoleBasedFilters;
using Welririx.MetaData.Implementation;
using Xunit;
using static Welririx.MetaData.Tests.Meta;
using static Welririx.MetaData.Tests.Rows;

namespace Welririx.MetaData.Tests
{
    /// <summary>
    /// Add, Update, LoadByKey and Delete of each component, as a caller reaches it (jobs 1, 2, 7 to 13).
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// Resolves a name against the test output directory, which is where the tests edit the XML
        /// files and later read them back after a component has acted.
        /// </summary>
        private static string File(string name)
        {
            return System.IO.Path.Combine(AppContext.BaseDirectory, name);
        }

        /// <summary>
        /// Loads the file fresh on every call, so each read sees the file as it was last saved.
        /// </summary>
        private static XmlDocument Xml(string name)
        {
            XmlDocument document = new XmlDocument();
            document.Load(File(name));
            return document;
        }

        [Fact]
        public void ProductFamilyIsWrittenAndItsDeleteTakesItsTablesAndConfigNode()
        {
            ProductFamily family = Family();
            // KeyTests.Parent gives a table that child can reference by CommonID. The full foreign
            // key is then saved through KeyTests.Save, so the family holds two linked tables when
            // it is deleted.
            Table parent = KeyTests.Parent(family);
            Table child = Table(family);
            ArrayList columns;
            IConstraint constraint;
            ArrayList links;
            Ok(child.AddFullForeignKeyReference(family.Name, parent.CommonID, out columns, out constraint, out links));
            KeyTests.Save(child, constraint, links);
            // Updating and rereading SystemLicenseValue first shows the family is stored before
            // its delete is tested.
            family.SystemLicenseValue = "PERMITS";
            Ok(family.Update());
            Assert.Equal("PERMITS", Reloaded(family, "PRODFAMILYKEY").SystemLicenseValue);
            XmlDocument config = Xml("AgencyConfig.xml");
            // A ComponentFamily node with the family's name is appended under the first child of
            // the config root and saved, so the Delete is responsible for removing it from the
            // file.
            XmlElement node = config.CreateElement("ComponentFamily");
            node.SetAttribute("owner", "Agency");
            node.SetAttribute("name", family.Name);
            config.DocumentElement.FirstChild.AppendChild(node);
            config.Save(File("AgencyConfig.xml"));

            // A single Delete on the family must remove both tables and the config node.
            Ok(family.Delete());

            Gone(family, "PRODFAMILYKEY");
            Gone(parent, "TABLEKEY");
            Gone(child, "TABLEKEY");
            Assert.Null(Xml("AgencyConfig.xml").SelectSingleNode("//ComponentFamily[@name='" + family.Name + "']"));
        }

        [Fact]
        public void TableIsWrittenAndItsDeleteTakesItsChildren()
        {
            Table table = Table(Family());
            table.Remark = "remark";
            Ok(table.Update());
            Assert.Equal("remark", Reloaded(table, "TABLEKEY").Remark);
            Column column = Column(table, "CODE");
            Constraint constraint = Constraint(table, 'P', column);
            Index index = New<Index>("Welririx.MetaData.Index");
            index.Name = "NDX_" + table.Name;
            index.Table = table;
            Ok(index.Add());
            CheckConstraint check = New<CheckConstraint>("Welririx.MetaData.CheckConstraint");
            check.Name = "CC_" + table.Name;
            check.Table = table;
            Ok(check.Add());

            // After UpdateOldVersionTables runs for this key, the reload must have a
            // LatestChangeDate set and an empty ReportTable.
            Ok(Welririx.MetaData.Table.UpdateOldVersionTables(table.GetProvider(), table.Key));
            Table loaded = Reloaded(table, "TABLEKEY");
            Assert.NotEqual(DateTime.MinValue, loaded.LatestChangeDate);
            Assert.Empty(loaded.ReportTable);
            // Exactly one index must be listed on the reloaded table, and it must be the one added
            // above.
            Assert.Equal(index.Key, loaded.Indices.Cast<Index>().Single().Key);
            // Deleting only the table must also remove the column, constraint, index and check
            // constraint, each of which is checked by its own key.
            Ok(table.Delete());

            Gone(table, "TABLEKEY");
            Gone(column, "COLUMNKEY");
            Gone(constraint, "CONSTRAINTKEY");
            Gone(index, "INDEXKEY");
            Gone(check, "CHECKCONSTRAINTKEY");
        }

        [Fact]
        public void TableNamesAreCheckedRequiredFieldsEnforcedAndEnhancementTablesGetANullRecord()
        {
            Table odd = New<Table>("Welririx.MetaData.Table");
            // The name starts with a digit and contains a hyphen, the CommonID starts with an
            // underscore and contains a hyphen, and no family is set. One Add must therefore
            // report the required-component code together with all four name codes.
            odd.Name = "1-" + Unique("ODD");
            odd.CommonID = "_odd-id";
            Result result = odd.Add();
            Assert.False(result.IsSuccess);
            Assert.True(new long[] { (long)MetaDataResult.Component_ErrorRequiredComponent, 11994, 11995, 11996, 11997 }.All(code => Has(result, code)));

            ProductFamily enhancement = New<ProductFamily>("Welririx.MetaData.ProductFamily");
            enhancement.Name = Unique("Enh");
            enhancement.Owner = "Agency";
            // A table in an enhancement family must come back with HasANullRec set, even though
            // the test never sets it.
            enhancement.IsEnhancementFamily = true;
            Ok(enhancement.Add());
            Assert.True(Reloaded(Table(enhancement), "TABLEKEY").HasANullRec);
        }

        [Fact]
        public void ACodeDefTableWhoseCommonIDChangesRenamesOrAddsItsCode()
        {
            ProductFamily family = Family();
            Table renamed = Table(family);
            // renamed becomes a CodeDef table, and a Code entry with its current CommonID is
            // written into CodeDefAccess.xml by hand. added becomes a CodeDef table without any
            // entry.
            renamed.Type = TableType.CodeDef;
            Ok(renamed.Update());
            XmlDocument codes = Xml("CodeDefAccess.xml");
            XmlElement code = codes.CreateElement("Code");
            code.SetAttribute("productFamily", family.Name);
            code.SetAttribute("name", renamed.CommonID);
            codes.DocumentElement.AppendChild(code);
            codes.Save(File("CodeDefAccess.xml"));
            Table added = Table(family);
            added.Type = TableType.CodeDef;
            Ok(added.Update());

            // Changing CommonID must rename the existing entry for renamed and create a new entry
            // for added.
            renamed.CommonID = "Renamed";
            Ok(renamed.Update());
            added.CommonID = "Added";
            Ok(added.Update());

            Assert.Equal(TableType.CodeDef, Reloaded(renamed, "TABLEKEY").Type);
            XmlNodeList found = Xml("CodeDefAccess.xml").SelectNodes("//Code[@productFamily='" + family.Name + "']");
            // The expected order, Renamed then Added, requires the renamed entry to stay in place
            // and the new entry to be appended after it.
            Assert.Equal(new[] { "Renamed", "Added" }, found.Cast<XmlElement>().Select(e => e.GetAttribute("name")));
        }

        [Fact]
        public void CheckConstraintIsWrittenAndListedByItsColumnAndTable()
        {
            Table table = Table(Family());
            Column column = Column(table, "AMOUNT");
            CheckConstraint check = New<CheckConstraint>("Welririx.MetaData.CheckConstraint");
            check.Name = "CC_AMOUNT";
            check.CommonID = "AmountPositive";
            check.CheckStatement = "AMOUNT > 0";
            check.Column = column;
            // The check is tied to both a column and a table, and must then appear in the
            // CheckConstraints of each.
            check.Table = table;
            Ok(check.Add());
            check.Description = "positive";
            Ok(check.Update());

            Assert.Equal("positive", Reloaded(check, "CHECKCONSTRAINTKEY").Description);
            Assert.Equal(check.Key, Reloaded(column, "COLUMNKEY").CheckConstraints.Cast<CheckConstraint>().Single().Key);
            Assert.Equal("AMOUNT > 0", Reloaded(table, "TABLEKEY").CheckConstraints.Cast<CheckConstraint>().Single().CheckStatement);
            Ok(check.Delete());
            Gone(check, "CHECKCONSTRAINTKEY");
        }

        [Fact]
        public void IndexAndItsColumnLinksAreWrittenAndListed()
        {
            Table table = Table(Family());
            Column column = Column(table, "PERMITNO");
            Index index = New<Index>("Welririx.MetaData.Index");
            index.Name = "NDX_PERMITNO";
            index.CommonID = "ByNumber";
            index.Table = table;
            Ok(index.Add());
            ColumnIndexLink link = New<ColumnIndexLink>("Welririx.MetaData.ColumnIndexLink");
            link.Column = column;
            link.Index = index;
            link.ColumnOrder = 1;
            // The column link is added as a separate row after the index exists. The later Update
            // of IsUnique must keep that link.
            Ok(link.Add());
            index.IsUnique = true;
            Ok(index.Update());

            Index loaded = (Index)Reloaded(table, "TABLEKEY").Indices.Cast<Index>().Single();
            Assert.True(loaded.IsUnique);
            Assert.Equal(column.Key, loaded.ColumnIndexLinks.Cast<ColumnIndexLink>().Single().Column.Key);
            Ok(link.Delete());
            // A column index link is identified by its column, its order and its index together.
            Gone(link, "COLUMNKEY", "COLORDER", "INDEXKEY");
            Ok(index.Delete());
            Gone(index, "INDEXKEY");
        }

        [Fact]
        public void EnumerationGroupingAndItsItemsAreWrittenAndListed()
        {
            EnumerationGrouping grouping = New<EnumerationGrouping>("Welririx.MetaData.EnumerationGrouping");
            grouping.Name = Unique("Colour");
            // CommonID copies the unique name, so the grouping can be picked out of the full
            // collection by Name.
            grouping.CommonID = grouping.Name;
            Ok(grouping.Add());
            EnumerationItem item = New<EnumerationItem>("Welririx.MetaData.EnumerationItem");
            item.CommonID = "Red";
            item.EnumItemVal = "R";
            item.EnumerationGrouping = grouping;
            Ok(item.Add());
            item.Description = "red";
            Ok(item.Update());

            Assert.Equal("red", Reloaded(grouping, "ENUMCOLLKEY").EnumerationItems.Cast<EnumerationItem>().Single().Description);
            // A newly created collection, with no filter set by the test, must list this grouping.
            Assert.Contains(grouping.Name, New<EnumerationGroupingCollection>("Welririx.MetaData.EnumerationGroupingCollection").Cast<EnumerationGrouping>().Select(g => g.Name));
            // The item is deleted before the grouping it belongs to.
            Ok(item.Delete());
            Ok(grouping.Delete());
            Gone(item, "ENUMKEY");
            Gone(grouping, "ENUMCOLLKEY");
        }

        [Fact]
        public void SystemLicenseIsACodeInEffectBetweenItsDates()
        {
            SystemLicense license = New<SystemLicense>("Welririx.MetaData.SystemLicense");
            string code = Unique("LIC");
            // CODE and DESCRIPT are set by column name through SetDataValue, and DESCRIPT is read
            // back the same way.
            Ok(license.SetDataValue("CODE", code));
            Ok(license.SetDataValue("DESCRIPT", "Permits"));
            license.EffectiveDate = DateTime.Today.AddDays(-1);
            Ok(license.Add());
            // With both the effective date and the expiry date set to yesterday, the license is no
            // longer in effect, and the reload must show IsEffective as false.
            license.ExpireDate = DateTime.Today.AddDays(-1);
            Ok(license.Update());

            // The license is keyed by its CODE value rather than by a numeric key.
            SystemLicense loaded = Reloaded(license, "CODE");
            Assert.Equal("Permits", loaded.GetDataValue("DESCRIPT"));
            Assert.False(loaded.IsEffective);
            Assert.Contains(code, New<SystemLicenseCollection>("Welririx.MetaData.SystemLicenseCollection").Cast<SystemLicense>().Select(l => l.GetDataValue("CODE")));
            Ok(license.Delete());
            Gone(license, "CODE");
        }

        [Fact]
        public void RoleBasedTableFilterIsWrittenWithItsRoles()
        {
            AccessRole role = New<AccessRole>("Welririx.Core.AccessControl.AccessRole");
            role.Name = "Clerk";
            Ok(role.Add());
            RoleBasedTableFilter filter = New<RoleBasedTableFilter>("Welririx.Core.RoleBasedFilters.RoleBasedTableFilter");
            filter.Name = "OwnPermits";
            filter.Description = "Clerks see their own permits";
            filter.FilterDefinition = "OWNER = USER";
            filter.Enabled = false;
            filter.Table = Table(Family());
            RoleBasedTableFilterRole association = New<RoleBasedTableFilterRole>("Welririx.Core.RoleBasedFilters.RoleBasedTableFilterRole");
            association.AccessRole = role;
            // The association joins the filter's collection before AddFilter, so AddFilter must
            // write it along with the filter.
            filter.RoleFilterAssociations.Add(association);
            Ok(filter.AddFilter());
            // The filter starts disabled and is switched on through UpdateFilter, which the reload
            // then confirms.
            filter.Enabled = true;
            Ok(filter.UpdateFilter());

            RoleBasedTableFilter loaded = Reloaded(filter, "ROLEBASEDTABLEFILTERKEY");
            Assert.True(loaded.Enabled);
            Assert.Equal(role.RoleKey, loaded.RoleFilterAssociations.Cast<RoleBasedTableFilterRole>().Single().AccessRole.RoleKey);
            // The association is removed by its two-part key before the filter itself is deleted.
            Ok(association.Delete());
            Gone(association, "ACCESSROLEKEY", "ROLEBASEDTABLEFILTERKEY");
            Ok(filter.Delete());
            Gone(filter, "ROLEBASEDTABLEFILTERKEY");
        }

        [Fact]
        public void LogInfoIsWrittenAndListed()
        {
            LogInfo log = New<LogInfo>("Welririx.MetaData.LogInfo");
            log.ReportedError = "deadlock";
            Ok(log.Add());
            log.SQLStatement = "SELECT 1";
            Ok(log.Update());

            Assert.Equal("SELECT 1", Reloaded(log, "LOGKEY").SQLStatement);
            // A newly created collection must list the key that Add gave this log entry.
            Assert.Contains(log.Key, New<LogInfoCollection>("Welririx.MetaData.LogInfoCollection").Cast<LogInfo>().Select(l => l.Key));
            Ok(log.Delete());
            Gone(log, "LOGKEY");
        }

        [Fact]
        public void ClassDefinitionAndItsInterfacesAreWrittenAndListed()
        {
            ClassDefinition definition = New<ClassDefinition>("Welririx.MetaData.Implementation.ClassDefinition");
            definition.BaseClass = "PermitBase";
            // TableKey is given a Table component from a new family, and ClassDefinitionKey below
            // is given the definition object itself.
            definition.TableKey = Table(Family());
            Ok(definition.Add());
            Interface contract = New<Interface>("Welririx.MetaData.Implementation.Interface");
            contract.Name = "IPermit";
            contract.CollectionName = "IPermitCollection";
            contract.ClassDefinitionKey = definition;
            Ok(contract.Add());
            definition.BaseCollectionClass = "PermitCollectionBase";
            Ok(definition.Update());

            ClassDefinition loaded = Reloaded(definition, "CLASSDEFINITIONKEY");
            Assert.Equal("PermitCollectionBase", loaded.BaseCollectionClass);
            // The interface is reached through the loaded definition's ClassDefinition property.
            Assert.Equal("IPermit", loaded.ClassDefinition.Cast<Interface>().Single().Name);
            Assert.Contains(definition.ClassDefinitionKey, New<ClassDefinitionCollection>("Welririx.MetaData.Implementation.ClassDefinitionCollection").Cast<ClassDefinition>().Select(c => c.ClassDefinitionKey));
            // The interface is deleted before the definition it points to.
            Ok(contract.Delete());
            Ok(definition.Delete());
            Gone(contract, "INTERFACEKEY");
            Gone(definition, "CLASSDEFINITIONKEY");

            ClassDefinition orphan = New<ClassDefinition>("Welririx.MetaData.Implementation.ClassDefinition");
            orphan.BaseClass = "OrphanBase";
            // With TableKey null, Add must include the result code given below.
            orphan.TableKey = null;
            Assert.True(Has(orphan.Add(), 529382535401270L));
        }
    }
}
