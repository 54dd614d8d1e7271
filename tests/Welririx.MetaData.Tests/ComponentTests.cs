/*
 * Tests the shared persistence behaviour of components, using Table, Column and Index as subjects.
 * It covers key read-back after Add, typed LoadByKey, field-level Update, failed checks,
 * transaction rollback and child collections. Most tests create a second instance with the same
 * Key and check what that instance sees.
 */
using System;
using Welririx.Core;
using Xunit;
using static Welririx.MetaData.Tests.Meta;
using static Welririx.MetaData.Tests.Rows;

namespace Welririx.MetaData.Tests
{
    /// <summary>
    /// The framework's persistence, checks, transactions and children, through the components.
    /// </summary>
    public class ComponentTests
    {
        [Fact]
        public void AddReadsBackTheKeyAndLoadByKeyEveryFieldWithItsType()
        {
            Table table = New<Table>("Welririx.MetaData.Table");
            table.Name = Unique("LOAD").ToUpperInvariant();
            table.CommonID = "Load";
            table.ProductFamily = Family();
            // A status cast from 3 and a DateTime that includes seconds are stored, so the reload
            // shows both an enum field and a date field keep their type and value.
            table.TableStatus = (MetaDataTableStatus)3;
            table.LatestChangeDate = new DateTime(2026, 5, 4, 3, 2, 1);
            Ok(table.Add());
            // A key above 1 after Add shows that Add read the generated key back into the object.
            Assert.True(table.Key > 1);

            Table loaded = New<Table>("Welririx.MetaData.Table");
            // Only Key is set before LoadByKey, so every compared field has to come from the
            // stored row.
            loaded.Key = table.Key;
            Ok(loaded.LoadByKey());
            Assert.Equal(table.Name, loaded.Name);
            Assert.Equal((MetaDataTableStatus)3, loaded.TableStatus);
            Assert.Equal(new DateTime(2026, 5, 4, 3, 2, 1), loaded.LatestChangeDate);
            Assert.Equal(table.ProductFamily.ProductFamilyKey, loaded.ProductFamily.ProductFamilyKey);
        }

        [Fact]
        public void AnUnknownProviderIsAFailedResult()
        {
            Welririx.Core.Data.CDBProvider provider;
            // An unknown provider name gives a failed Result and leaves the out parameter null
            // instead of throwing.
            Assert.False(ServerApplication.SysConfig.GetProvider("Nowhere", out provider).IsSuccess);
            Assert.Null(provider);
        }

        [Fact]
        public void LoadByKeyOfAMissingRowGivesNoDataFound()
        {
            Table table = New<Table>("Welririx.MetaData.Table");
            // No row has int.MaxValue as its key. LoadByKey still reports success and sets
            // IsNoDataFound, so a caller has to test both flags.
            table.Key = int.MaxValue;
            Result result = table.LoadByKey();
            Assert.True(result.IsSuccess && result.IsNoDataFound);
        }

        [Fact]
        public void UpdateWritesOnlyTheChangedFieldsAndDeleteRemovesTheRow()
        {
            Table table = Table(Family());
            // Two instances share one key and each changes a different field. If Update wrote
            // every field, the second Update would overwrite Description with its default and the
            // first assertion would fail.
            Table first = New<Table>("Welririx.MetaData.Table");
            first.Key = table.Key;
            Table second = New<Table>("Welririx.MetaData.Table");
            second.Key = table.Key;
            first.Description = "first";
            second.Remark = "second";
            Ok(first.Update());
            Ok(second.Update());

            Table loaded = New<Table>("Welririx.MetaData.Table");
            loaded.Key = table.Key;
            // LoadByKey is never called on loaded, so these reads pass only if reading a property
            // loads the row.
            Assert.Equal("first", loaded.Description);
            Assert.Equal("second", loaded.Remark);

            Ok(loaded.Delete());
            Table gone = New<Table>("Welririx.MetaData.Table");
            gone.Key = table.Key;
            Assert.True(gone.LoadByKey().IsNoDataFound);
        }

        [Fact]
        public void AFailedCheckStopsTheWriteWithTheComponentsOwnCode()
        {
            Table table = Table(Family());
            Index index = New<Index>("Welririx.MetaData.Index");
            index.Name = "IX_" + table.Name;
            index.Table = table;
            Result result = index.Add();
            Assert.False(result.IsSuccess);
            // The index is refused with code 7999, and the table's Indices stays empty afterward.
            Assert.True(Has(result, 7999));
            Assert.Empty(table.Indices);
        }

        [Fact]
        public void AReferenceToAMissingRowFailsCheckChildrenInDatabase()
        {
            Column column = New<Column>("Welririx.MetaData.Column");
            column.Name = "ORPHAN";
            column.CommonID = "Orphan";
            // The column's Table is given a key that no table has, so Add must fail with 2953.
            column.Table.Key = int.MaxValue;
            Result result = column.Add();
            Assert.False(result.IsSuccess);
            Assert.True(Has(result, 2953));
        }

        [Fact]
        public void SetDataValueOfTheWrongTypeGives28011AndChangesNothing()
        {
            Table table = New<Table>("Welririx.MetaData.Table");
            table.Name = "KEPT";
            // An int is passed for the string NAME field. The call must fail with 28011 as its
            // first entry, and Name must keep its earlier value.
            Result result = table.SetDataValue("NAME", 5);
            Assert.False(result.IsSuccess);
            Assert.Equal(28011, result[0].Code);
            Assert.Equal("KEPT", table.Name);
        }

        [Fact]
        public void AFailingInnerStepRollsBackTheWholeOperation()
        {
            Table table = New<Table>("Welririx.MetaData.Table");
            table.Name = Unique("ROLLED").ToUpperInvariant();
            table.CommonID = "Rolled";
            table.ProductFamily = Family();
            Column kept = New<Column>("Welririx.MetaData.Column");
            kept.Name = "KEPT";
            kept.CommonID = "Kept";
            table.Columns.Add(kept);
            Column reserved = New<Column>("Welririx.MetaData.Column");
            // SELECT breaks the same name rule as the 2993 row in the column tests, while the
            // first column is valid.
            reserved.Name = "SELECT";
            reserved.CommonID = "Selection";
            table.Columns.Add(reserved);
            // With ProcessCollectionsRecursively set, the table's Add also adds its columns, so
            // the bad column makes the table's Add fail.
            table.ProcessCollectionsRecursively = true;

            Result result = table.Add();

            Assert.True(Has(result, 2993));
            Table loaded = New<Table>("Welririx.MetaData.Table");
            loaded.Key = table.Key;
            // The table row is absent even though the table and its first column passed their
            // checks, so the whole operation was rolled back. CheckInDatabase failing confirms
            // this.
            Assert.True(loaded.LoadByKey().IsNoDataFound);
            Assert.False(table.CheckInDatabase().IsSuccess);
            reserved.Name = "SELECTED";
            // Renaming the bad column and calling Add again on the same objects succeeds and
            // stores both columns, so the failed attempt left the objects usable.
            Ok(table.Add());
            Assert.Equal(2, ((ColumnCollection)Reloaded(table, "TABLEKEY").Columns).Count);
        }

        [Fact]
        public void ChildCollectionsLoadTheRowsOfTheirParentAndAreWrittenWithIt()
        {
            Table table = New<Table>("Welririx.MetaData.Table");
            table.Name = Unique("KIDS").ToUpperInvariant();
            table.CommonID = "Kids";
            table.ProductFamily = Family();
            Column column = New<Column>("Welririx.MetaData.Column");
            column.Name = "CHILDCOL";
            column.CommonID = "ChildCol";
            column.SqlType = SqlDatabaseType.Character;
            table.Columns.Add(column);
            table.ProcessCollectionsRecursively = true;
            Ok(table.Add());

            Table loaded = New<Table>("Welririx.MetaData.Table");
            loaded.Key = table.Key;
            // Columns is read on a freshly keyed instance with no LoadByKey call. It already holds
            // the one column, and that column's Table key matches the parent.
            IColumn only = (IColumn)loaded.Columns[0];
            Assert.Equal("CHILDCOL", only.Name);
            Assert.Equal(table.Key, only.Table.Key);
            // Assert.Same shows that the collection is built once and returned again on the next
            // read.
            Assert.Same(loaded.Columns, loaded.Columns);
        }
    }
}
