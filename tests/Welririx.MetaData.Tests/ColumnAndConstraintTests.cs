/*
 * Exercises the Column, CheckConstraint, Constraint and ColumnConstraintLink components through
 * Add, Update and Delete, and asserts on the Result each call returns. Each test starts from its
 * own Family() call and builds its tables from it. Rule checks are asserted by result code through
 * Has, except the duplicate CommonID case, which compares the text of the last message. The
 * private NewColumn helper builds a column without adding it, while Link builds and adds a
 * constraint link in one step.
 */
using System.Linq;
using Welririx.Core;
using Xunit;
using static Welririx.MetaData.Tests.Meta;
using static Welririx.MetaData.Tests.Rows;

namespace Welririx.MetaData.Tests
{
    /// <summary>
    /// Columns (job 4), and constraints with their column links (job 6).
    /// </summary>
    public class ColumnAndConstraintTests
    {
        /// <summary>
        /// Builds a column on the given table but does not add it, so callers can change fields
        /// first or assert on what Add refuses.
        /// </summary>
        private static Column NewColumn(ITable table, string name, string commonId)
        {
            Column column = New<Column>("Welririx.MetaData.Column");
            column.Name = name;
            column.CommonID = commonId;
            // Character gives the column a type before Add. The test that needs a domain type
            // overrides SqlType afterward.
            column.SqlType = SqlDatabaseType.Character;
            column.Table = table;
            return column;
        }

        [Fact]
        public void ColumnIsWrittenAndItsDeleteTakesItsCheckConstraints()
        {
            Table table = Table(Family());
            Column column = Column(table, "NOTES", SqlDatabaseType.MemoType, 1);
            column.Description = "free text";
            // The column is updated before the check constraint exists, so only the later Delete
            // can account for the check disappearing.
            Ok(column.Update());
            Column loaded = Reloaded(column, "COLUMNKEY");
            Assert.Equal(SqlDatabaseType.MemoType, loaded.SqlType);
            Assert.Equal("free text", loaded.Description);
            CheckConstraint check = New<CheckConstraint>("Welririx.MetaData.CheckConstraint");
            check.Name = "CC_NOTES";
            check.Column = column;
            Ok(check.Add());

            // The delete goes through the loaded copy rather than the object the check was tied
            // to, so the check is removed by the shared key and not by the in-memory reference.
            Ok(loaded.Delete());

            Gone(column, "COLUMNKEY");
            Gone(check, "CHECKCONSTRAINTKEY");
        }

        /// <summary>
        /// Each row pairs a name and CommonID with one code the failed Add must contain. A reserved
        /// word and a hyphenated name both expect 2993, a leading digit expects 2994, a CommonID
        /// with a space expects 2995, and a leading underscore expects 2996. Only the listed code
        /// is checked, so other codes in the same Result do not fail the row.
        /// </summary>
        [Theory]
        [InlineData("SELECT", "Selection", 2993)]
        [InlineData("BAD-NAME", "BadName", 2993)]
        [InlineData("9LIVES", "Lives", 2994)]
        [InlineData("GOODNAME", "bad id", 2995)]
        [InlineData("GOODNAME", "_id", 2996)]
        public void ColumnNamesAndCommonIDsFollowTheRules(string name, string commonId, long code)
        {
            Result result = NewColumn(Table(Family()), name, commonId).Add();
            Assert.False(result.IsSuccess);
            Assert.True(Has(result, code));
        }

        [Fact]
        public void ACommonIDAlreadyUsedInTheTableIsRefused()
        {
            Table table = Table(Family());
            Ok(NewColumn(table, "FIRST", "Shared").Add());
            // The second column has a different Name but the same CommonID, so only the CommonID
            // clash is under test. Its message is read from the last entry of the Result.
            Result result = NewColumn(table, "SECOND", "Shared").Add();
            Assert.False(result.IsSuccess);
            Assert.Equal("The commonid entered already exists in this table.", result[result.Count - 1].Message);
        }

        [Fact]
        public void ALinkUpdateAddsOrUpdatesItsConstraintAndDeleteRemovesBoth()
        {
            Table table = Table(Family());
            Column column = Column(table, "CODE");
            ColumnConstraintLink link = New<ColumnConstraintLink>("Welririx.MetaData.ColumnConstraintLink");
            // AddItemUseParentLineage fills in the link's Column from the collection's owner,
            // which the next assertion confirms by key.
            column.ColumnConstraintLinks.AddItemUseParentLineage(link);
            Assert.Equal(column.Key, link.Column.Key);
            link.ColumnOrder = 1;
            // The constraint is filled in through the link and never added on its own, so the
            // link's Update is what has to write it.
            link.Constraint.Name = "PK_" + table.Name;
            link.Constraint.CommonID = "Key";
            link.Constraint.Type = (ConstraintType)'P';
            link.ProcessCollectionsRecursively = true;

            Ok(link.Update());
            Constraint constraint = (Constraint)link.Constraint;
            // The constraint was given no table, yet it must reload with the column's table, so
            // the link's Update takes the table from the column.
            Assert.Equal(table.Key, Reloaded(constraint, "CONSTRAINTKEY").Table.Key);
            Ok(link.Add());
            // A single second Update has to carry both the constraint's new description and the
            // link's new order.
            link.Constraint.Description = "primary key";
            link.ColumnOrder = 2;
            Ok(link.Update());

            Assert.Equal("primary key", Reloaded(constraint, "CONSTRAINTKEY").Description);
            Assert.Equal((short)2, Reloaded(link, "COLUMNKEY", "CONSTRAINTKEY").ColumnOrder);
            Ok(link.Delete());
            Gone(link, "COLUMNKEY", "CONSTRAINTKEY");
            Ok(constraint.Delete());
            Gone(constraint, "CONSTRAINTKEY");

            // A constraint with no table must be refused with 5952. A link with neither column nor
            // constraint must report both 6951 and 6953 in one Result, which shows its checks
            // continue past the first failure. The Result's text is the assertion message if this
            // fails.
            Constraint tableless = New<Constraint>("Welririx.MetaData.Constraint");
            tableless.Name = Unique("PK_");
            tableless.Type = (ConstraintType)'P';
            Assert.True(Has(tableless.Add(), 5952));
            ColumnConstraintLink unlinked = New<ColumnConstraintLink>("Welririx.MetaData.ColumnConstraintLink");
            unlinked.ColumnOrder = 1;
            Result refused = unlinked.Add();
            Assert.True(Has(refused, 6951) && Has(refused, 6953), refused.ToString());
        }

        /// <summary>
        /// Adds a link from the column to the referenced column under the constraint.
        /// </summary>
        private static Result Link(Constraint constraint, IColumn column, IColumn referenced, short order)
        {
            ColumnConstraintLink link = New<ColumnConstraintLink>("Welririx.MetaData.ColumnConstraintLink");
            // The link joins the constraint's collection before its fields are set. The caller
            // asserts on the Result.
            constraint.ColumnConstraintLinks.Add(link);
            link.Column = column;
            link.Constraint = constraint;
            link.ReferencedColumn = referenced;
            link.ColumnOrder = order;
            return link.Add();
        }

        [Fact]
        public void LinkedColumnsMustHaveTheSameTypeAndLength()
        {
            ProductFamily family = Family();
            Table parent = Table(family);
            Column code = Column(parent, "CODE", SqlDatabaseType.Character, 10);
            Column number = Column(parent, "AMOUNT", (SqlDatabaseType)'I', 0);
            Table child = Table(family);
            // A single foreign key on child is shared by every link below, and each link
            // references a column of parent.
            Constraint foreignKey = Constraint(child, 'F');

            // An 'I' column linked to the Character CODE of length 10 must give 6999. A Character
            // column of length 20 linked to the same column must give 6998.
            Assert.True(Has(Link(foreignKey, Column(child, "CODEREF", (SqlDatabaseType)'I', 0), code, 1), 6999));
            Assert.True(Has(Link(foreignKey, Column(child, "CODEREF2", SqlDatabaseType.Character, 20), code, 1), 6998));

            // The domain column is an 'I' column of length 0 in the domains table. AMOUNTREF takes
            // it as its Domain, so its own SqlType is Domain.
            Column domain = Column(Domains(), Unique("DOMAMOUNT").ToUpperInvariant(), (SqlDatabaseType)'I', 0);
            Column typed = NewColumn(child, "AMOUNTREF", "AmountRef");
            typed.SqlType = SqlDatabaseType.Domain;
            typed.Domain = domain;
            Ok(typed.Add());
            // Linking AMOUNTREF to AMOUNT ('I', length 0) succeeds, so a domain-typed column is
            // compared through its domain's type and length.
            Ok(Link(foreignKey, typed, number, 1));
        }

        [Fact]
        public void TheLinksOfAForeignKeyMustReachOneTable()
        {
            ProductFamily family = Family();
            Table first = Table(family);
            Table second = Table(family);
            Table child = Table(family);
            Constraint foreignKey = Constraint(child, 'F');
            Ok(Link(foreignKey, Column(child, "FIRSTREF"), Column(first, "CODE"), 1));

            // The second link reaches a column of a different table from the first link, so Add
            // must fail with 7500.
            Result result = Link(foreignKey, Column(child, "SECONDREF"), Column(second, "CODE"), 2);

            Assert.False(result.IsSuccess);
            Assert.True(Has(result, 7500));
            // The constraint still reloads with one link, so the refused Add left no link row
            // behind.
            Assert.Single(Reloaded(foreignKey, "CONSTRAINTKEY").ColumnConstraintLinks.Cast<ColumnConstraintLink>());
        }
    }
}
