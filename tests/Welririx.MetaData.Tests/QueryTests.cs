/*
 * Checks the metadata lists and loads against rows each test creates itself. It covers family
 * lists by owner and by parent family, the refusal to delete a family with a sub-family, table
 * lookup by name within a family, table lists and status, and column loads that resolve domains
 * and key columns. The lists also hold rows from other tests and runs. So most asserts use
 * Contains or DoesNotContain, and exact equality is used only where a list is narrowed to this
 * test's own family or table.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Welririx.Core;
using Xunit;
using static Welririx.MetaData.Tests.Meta;

namespace Welririx.MetaData.Tests
{
    /// <summary>
    /// The lists and loads that query the metadata (jobs 1 to 6).
    /// </summary>
    public class QueryTests
    {
        /// <summary>
        /// Reads the first column of each row, cast to string. A null or non-string value would
        /// throw.
        /// </summary>
        private static List<string> Values(DataTable table)
        {
            return table.Rows.Cast<DataRow>().Select(r => (string)r[0]).ToList();
        }

        [Fact]
        public void ProductFamilyListsGiveTheOwnersFamiliesUnderAGivenFamily()
        {
            ProductFamily parent = Family();
            // A sub-family is named after its parent plus a dotted suffix. Lists show families as
            // owner.name.
            ProductFamily sub = Family(name: parent.Name + ".Sub");
            ProductFamily core = Family("Welririx");
            // Owners that differ only in case are expected to land in the same Welririx list.
            ProductFamily security = Family("WELRIRIX");
            ProductFamilyCollection families = New<ProductFamilyCollection>("Welririx.MetaData.ProductFamilyCollection");
            DataTable list;

            Ok(families.GetAgencyProductFamilies(out list));
            Assert.Contains("Agency." + parent.Name, Values(list));
            Assert.DoesNotContain("Agency." + core.Name, Values(list));
            Ok(families.GetAgencyProductFamilies("Agency", out list));
            Assert.Contains("Agency." + sub.Name, Values(list));
            // Narrowed to the parent family, the list must hold exactly its one sub-family.
            Ok(families.GetAgencyProductFamilies("Agency", "Agency." + parent.Name, out list));
            Assert.Equal(new[] { "Agency." + sub.Name }, Values(list));
            Ok(families.GetWelririxProductFamilies(out list));
            Assert.Contains("Welririx." + core.Name, Values(list));
            Assert.Contains("Welririx." + security.Name, Values(list));
            // The core family has no sub-families, so the list is empty.
            Ok(families.GetWelririxProductFamilies(core.Name, out list));
            Assert.Empty(Values(list));
        }

        [Fact]
        public void AFamilyWithASubFamilyIsNotDeleted()
        {
            ProductFamily parent = Family();
            Family(name: parent.Name + ".Sub");
            Result result = parent.Delete();
            Assert.False(result.IsSuccess);
            // The delete is refused with this code as the first item.
            Assert.Equal(3003998, result[0].Code);
        }

        [Fact]
        public void LoadByNameFindsTheTableOfTheFamily()
        {
            Table wanted = Table(Family());
            // The same name in another family, so LoadByName must match on family as well as name.
            Table(Family(), wanted.Name);
            Table table = New<Table>("Welririx.MetaData.Table");
            table.Name = wanted.Name;
            table.ProductFamily = wanted.ProductFamily;
            Ok(table.LoadByName());
            Assert.Equal(wanted.Key, table.Key);
            Assert.Equal(wanted.CommonID, table.CommonID);
        }

        [Fact]
        public void TableListsAndStatus()
        {
            ProductFamily family = Family();
            Table first = Table(family);
            Table second = Table(family);
            // Domain columns belong to the domains table, key 1.
            Column domain = Column(Domains(), Unique("DOM").ToUpperInvariant());
            Column used = Column(first, "USESDOMAIN");
            used.Domain = domain;
            Ok(used.Update());

            TableCollection tables = New<TableCollection>("Welririx.MetaData.TableCollection");
            // Only the first table has a column that uses the domain.
            Ok(tables.LoadTablesUsingDomain(domain.Key));
            Assert.Equal(new[] { first.Key }, tables.Cast<ITable>().Select(t => t.Key));
            // The status is set for every table in the collection, here only the first. A reload
            // by key checks that it was stored.
            Ok(tables.SetAllTableStatus((MetaDataTableStatus)2));
            Table reloaded = New<Table>("Welririx.MetaData.Table");
            reloaded.Key = first.Key;
            Assert.Equal((MetaDataTableStatus)2, reloaded.TableStatus);

            DataTable list;
            Ok(tables.GetAgencyBusinessObjects("Agency", "Agency." + family.Name, out list));
            // The expected list is in CommonID order, so this checks the order as well as the
            // members.
            Assert.Equal(new[] { first.CommonID, second.CommonID }.OrderBy(n => n), Values(list));
            Ok(tables.GetAgencyBusinessObjects(out list));
            Assert.Contains(second.CommonID, Values(list));
            // A table under the WELRIRIX owner appears in the Welririx list, while this agency's
            // table does not.
            Table kernel = Table(Family("WELRIRIX"));
            Ok(tables.GetWelririxBusinessObjects(out list));
            Assert.DoesNotContain(second.CommonID, Values(list));
            Assert.Contains(kernel.CommonID, Values(list));
        }

        [Fact]
        public void ColumnLoadsResolveDomainsAndKeys()
        {
            Column domain = Column(Domains(), Unique("DOMCODE").ToUpperInvariant(), SqlDatabaseType.Character, 12);
            domain.Description = "from the domain";
            Ok(domain.Update());
            Column byName = New<Column>("Welririx.MetaData.Column");
            Ok(byName.LoadByDomainName(domain.Name));
            Assert.Equal(domain.Key, byName.Key);

            Table table = Table(Family());
            Column code = Column(table, "CODE");
            code.Domain = domain;
            Ok(code.Update());
            Column plain = Column(table, "PLAIN");
            Constraint(table, 'P', code);
            Constraint(table, 'U', plain);

            ColumnCollection columns = New<ColumnCollection>("Welririx.MetaData.ColumnCollection");
            // A column with a domain is expected to take the domain's name, description and length
            // 12 in place of CODE, no description and 20.
            Ok(columns.LoadAllWithDomains(table.Key));
            IColumn fromDomain = columns.Cast<IColumn>().Single(c => c.Key == code.Key);
            Assert.Equal(domain.Name, fromDomain.Name);
            Assert.Equal("from the domain", fromDomain.Description);
            Assert.Equal((short)12, fromDomain.Length);

            ColumnCollection keys = New<ColumnCollection>("Welririx.MetaData.ColumnCollection");
            // The primary key column is also reported under its domain's name.
            Ok(keys.LoadPrimaryKeyColumns(table.Key));
            Assert.Equal(new[] { domain.Name }, keys.Cast<IColumn>().Select(c => c.Name));
            Ok(keys.LoadUniqueKeyColumns(table.Key));
            Assert.Equal(new[] { "PLAIN" }, keys.Cast<IColumn>().Select(c => c.Name));
            // LoadDomains returns domain columns such as the one made here, but not the table
            // columns that use them.
            Ok(keys.LoadDomains());
            Assert.Contains(domain.Key, keys.Cast<IColumn>().Select(c => c.Key));
            Assert.DoesNotContain(code.Key, keys.Cast<IColumn>().Select(c => c.Key));
        }
    }
}
