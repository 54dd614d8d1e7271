/*
 * Tests how keys are built from the metadata. It covers foreign and unique key references from a
 * child table to a parent's one-column primary key, the links that point back at that key, and
 * check constraints for enumeration columns. Each test makes fresh rows through the Meta helpers,
 * with Unique names so that runs do not collide. The reference methods return the new columns,
 * constraint and links as out values, and Save stores them before anything is checked. The second
 * reference in the first test depends on that, because it must avoid the names the first one
 * stored.
 */
using System.Collections;
using System.Linq;
using Welririx.Core;
using Xunit;
using static Welririx.MetaData.Tests.Meta;
using static Welririx.MetaData.Tests.Rows;

namespace Welririx.MetaData.Tests
{
    /// <summary>
    /// Keys built from the metadata (job 5) and the links that reference a table (job 6).
    /// </summary>
    public class KeyTests
    {
        /// <summary>
        /// A table whose primary key is one character column, PERMITNO. Its name ends in a letter,
        /// so that the first unused name for a constraint named after it ends in 1. Its CommonID is not
        /// its name, so that GetAssociatedColumnReferences has to find the table by its CommonID.
        /// </summary>
        internal static Table Parent(ProductFamily family)
        {
            // Unique already ends in x. Upper-casing it and adding X keeps the whole name upper
            // case and ending in a letter.
            Table parent = Table(family, Unique("PARENT").ToUpperInvariant() + "X");
            parent.CommonID = Unique("Permits");
            // The changed CommonID is stored before the key is attached, so later lookups by
            // CommonID find this table.
            Ok(parent.Update());
            // The key has exactly one column, so each reference yields one new column, which the
            // tests read as columns[0].
            Constraint(parent, 'P', Column(parent, "PERMITNO", SqlDatabaseType.Character, 10));
            return parent;
        }

        /// <summary>
        /// What a caller does with the outputs: adds the constraint, binds the links to it and
        /// writes the new columns with their links.
        /// </summary>
        internal static void Save(Table table, IConstraint constraint, ArrayList links)
        {
            constraint.Table = table;
            // The constraint is added before the links are pointed at it, so they are bound to a
            // constraint that has already been added when the table update writes them.
            Ok(constraint.Add());
            foreach (IColumnConstraintLink link in links)
            {
                ((ColumnConstraintLink)link).Constraint = constraint;
            }
            table.ProcessCollectionsRecursively = true;
            Ok(table.Update());
        }

        [Fact]
        public void AForeignKeyReferenceTakesTheParentKeyAndForcedNamesAnUnusedName()
        {
            ProductFamily family = Family();
            Table parent = Parent(family);
            Table child = Table(family);
            ArrayList columns;
            IConstraint constraint;
            ArrayList links;

            // With no forced name, the new column copies the parent's key column name and type,
            // and the constraint is named FK_child_parent.
            Ok(child.AddFullForeignKeyReference(family.Name, parent.CommonID, out columns, out constraint, out links));
            Save(child, constraint, links);
            IColumn column = (IColumn)columns[0];
            Assert.Equal("PERMITNO", column.Name);
            Assert.Equal(SqlDatabaseType.Character, column.SqlType);
            Assert.Equal("FK_" + child.Name + "_" + parent.Name, constraint.Name);
            Assert.Equal(ConstraintType.ForeignKey, constraint.Type);
            // PNUMBER does not clash with the next free name, but its CommonID PermitN1 takes the
            // next free CommonID, so name and CommonID numbering come apart.
            Column taken = Column(child, "PNUMBER");
            taken.CommonID = "PermitN1";
            Ok(taken.Update());

            // The forced name upper-cases to PERMITNO, which the first call took, so the expected
            // name is PERMITN1. PermitN1 is held by PNUMBER, so the expected CommonID is PermitN2.
            // The FK name is also taken, so its last letter is replaced by 1.
            Ok(child.AddFullForeignKeyReference(family.Name, parent.CommonID, out columns, out constraint, out links, "PermitNo"));
            Save(child, constraint, links);
            Assert.Equal("PERMITN1", ((IColumn)columns[0]).Name);
            Assert.Equal("PermitN2", ((IColumn)columns[0]).CommonID);
            string first = "FK_" + child.Name + "_" + parent.Name;
            Assert.Equal(first.Substring(0, first.Length - 1) + "1", constraint.Name);

            ColumnConstraintLinkCollection referencing = New<ColumnConstraintLinkCollection>("Welririx.MetaData.ColumnConstraintLinkCollection");
            // Loaded by the parent table's key, this should yield both child links to PERMITNO and
            // nothing else.
            Ok(referencing.LoadReferencingLinks(parent.Key));
            Assert.Equal(new[] { "PERMITN1>PERMITNO", "PERMITNO>PERMITNO" },
                referencing.Cast<ColumnConstraintLink>().Select(l => l.Column.Name + ">" + l.ReferencedColumn.Name).OrderBy(n => n));
            // Both child columns reference PERMITNO, so both come back as table.column pairs.
            // Sorting makes the assert independent of load order.
            Assert.Equal(new[] { child.Name + ".PERMITN1", child.Name + ".PERMITNO" },
                ((IColumn)parent.Columns[0]).GetAssociatedColumnReferences().Select(r => r.Table + "." + r.Column).OrderBy(n => n));
            // HOLDER is added after both references and is in no key, so nothing references it.
            Assert.Empty(Column(parent, "HOLDER").GetAssociatedColumnReferences());
        }

        [Fact]
        public void AUniqueKeyReferenceIsAForeignKeyRenamedUnique()
        {
            ProductFamily family = Family();
            Table parent = Parent(family);
            Table child = Table(family);
            IConstraint constraint;
            ArrayList links;
            Ok(child.AddUniqueKeyReference(family.Name, parent.CommonID, out constraint, out links));
            Save(child, constraint, links);
            // The type is read from a reload by CONSTRAINTKEY, so the assert checks the stored
            // value, not the in-memory one.
            Assert.Equal(ConstraintType.Unique, Reloaded((Constraint)constraint, "CONSTRAINTKEY").Type);
            Assert.Equal("U_" + child.Name + "_" + parent.Name, constraint.Name);
            Assert.Equal(child.CommonID + parent.CommonID + "_Unique", constraint.CommonID);
            Assert.Equal("Unique Key to " + parent.CommonID, constraint.Description);
        }

        [Fact]
        public void AReferenceToATableWithoutPrimaryKeyIsRefused()
        {
            ProductFamily family = Family();
            // This parent gets no key constraint at all.
            Table parent = Table(family);
            ArrayList columns;
            IConstraint constraint;
            ArrayList links;
            Result result = Table(family).AddFullForeignKeyReference(family.Name, parent.CommonID, out columns, out constraint, out links);
            Assert.False(result.IsSuccess);
            // The refusal is expected as the first item of the result.
            Assert.Equal(11999, result[0].Code);
        }

        [Fact]
        public void AnEnumerationColumnGetsACheckConstraintOnItsGrouping()
        {
            EnumerationGrouping grouping = New<EnumerationGrouping>("Welririx.MetaData.EnumerationGrouping");
            grouping.Name = Unique("Status");
            grouping.CommonID = grouping.Name;
            Ok(grouping.Add());
            Table table = Table(Family());
            IColumn column;

            // The grouping has no items yet, so this first call is expected to return code 11998
            // as its first item.
            Assert.Equal(11998, table.AddEnumerationColumn(grouping.Key, "Status", out column)[0].Code);

            EnumerationItem item = New<EnumerationItem>("Welririx.MetaData.EnumerationItem");
            item.CommonID = "Open";
            item.EnumItemVal = "O";
            item.EnumerationGrouping = grouping;
            Ok(item.Add());
            // With one item in the grouping, the same call now succeeds.
            Ok(table.AddEnumerationColumn(grouping.Key, "Status", out column));
            Ok(table.Update());

            // A new Column given only the key, so the asserts read what was saved rather than the
            // column object returned above.
            Column loaded = New<Column>("Welririx.MetaData.Column");
            loaded.Key = column.Key;
            Assert.Equal("STATUS", loaded.Name);
            ICheckConstraint check = loaded.CheckConstraints.Cast<ICheckConstraint>().Single();
            // The column name is the upper-cased "Status", and the check constraint is named
            // CC_table_column.
            Assert.Equal("CC_" + table.Name + "_STATUS", check.Name);
            Assert.Equal(grouping.Key, check.EnumerationGrouping.Key);
        }
    }
}
