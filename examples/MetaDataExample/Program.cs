/*
 * Creates a product family, adds to it a table with two character columns, a primary key and an
 * index, prints the agency's families and business objects and the table as read back, then
 * deletes the family again. Main gets a provider and a user first, and every component is made
 * through New with that shared user, so the user must exist before any New call. Each back-end
 * call goes through Step, which prints its outcome, and the first failure ends Describe or Report
 * early. The exit code is 0 only when every step succeeded.
 */
using System;
using System.Data;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Data;
using Welririx.MetaData;
using Constraint = Welririx.MetaData.Constraint;
using Index = Welririx.MetaData.Index;

namespace MetaDataExample
{
    /// <summary>
    /// What a caller of the metadata back end does: describes a table of an agency product family,
    /// reads the metadata back, and deletes the family again.
    /// Usage: MetaDataExample [family] [table] [column] [column]
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Set once in Main by NewUserComponent, then passed by New to every component it creates.
        /// </summary>
        private static IAccessUser s_user;

        public static int Main(string[] args)
        {
            string familyName = args.Length > 0 ? args[0] : "Permits";
            string tableName = args.Length > 1 ? args[1] : "PERMIT";
            // Always two names, because Describe puts the primary key on the first and the index
            // on the second; with no arguments the table is PERMIT with PERMITNO and ISSUEDBY.
            string[] columnNames = { args.Length > 2 ? args[2] : "PERMITNO", args.Length > 3 ? args[3] : "ISSUEDBY" };

            CDBProvider provider;
            // Short-circuit: the user is requested only once the provider has been obtained.
            if (!Step("get the provider", ServerApplication.SysConfig.GetProvider("Welririx", out provider))
                || !Step("get a user", ServerApplication.NewUserComponent(provider, out s_user)))
            {
                return 1;
            }
            s_user.UserName = "example";

            IProductFamily family = New<IProductFamily>("Welririx.MetaData.ProductFamily");
            family.Name = familyName;
            family.Owner = ServerApplication.AgencyName;
            family.IsEnhancementFamily = false;
            if (!Step("add the product family " + familyName, family.Add()))
            {
                return 1;
            }
            // Report runs only when Describe succeeded.
            bool done = Describe(family, tableName, columnNames) && Report(family, tableName);
            // Step is written first so the family is deleted even when describing or reporting
            // failed; with done first, a failure would skip the delete.
            done = Step("delete the product family " + familyName, family.Delete()) && done;
            return done ? 0 : 1;
        }

        /// <summary>
        /// Adds the table, its columns, a primary key on the first column and an index on the second.
        /// </summary>
        private static bool Describe(IProductFamily family, string tableName, string[] columnNames)
        {
            ITable table = New<ITable>("Welririx.MetaData.Table");
            table.Name = tableName;
            // Capitalises only the first letter, so PERMIT gives Permit; the name needs at least
            // one character for Substring(0, 1).
            table.CommonID = tableName.Substring(0, 1) + tableName.Substring(1).ToLowerInvariant();
            table.ProductFamily = family;
            if (!Step("add the table " + tableName, table.Add())) return false;

            IColumn[] columns = new IColumn[columnNames.Length];
            for (int i = 0; i < columns.Length; i++)
            {
                columns[i] = New<IColumn>("Welririx.MetaData.Column");
                columns[i].Name = columnNames[i];
                columns[i].CommonID = columnNames[i].ToLowerInvariant();
                columns[i].SqlType = SqlDatabaseType.Character;
                columns[i].Length = 20;
                columns[i].Table = table;
                if (!Step("add the column " + columnNames[i], columns[i].Add())) return false;
            }

            Constraint key = New<Constraint>("Welririx.MetaData.Constraint");
            key.Name = "PK_" + tableName;
            // Built from the table's CommonID rather than its name, so the defaults give
            // PermitKey.
            key.CommonID = table.CommonID + "Key";
            // The constraint type is given by its character code; Report prints it back with a
            // char cast.
            key.Type = (ConstraintType)'P';
            key.Table = table;
            ColumnConstraintLink keyLink = New<ColumnConstraintLink>("Welririx.MetaData.ColumnConstraintLink");
            keyLink.Column = columns[0];
            keyLink.ColumnOrder = 1;
            if (!Step("add the primary key " + key.Name, key.Add())) return false;
            keyLink.Constraint = key;
            if (!Step("link " + columnNames[0] + " to the primary key", keyLink.Add())) return false;

            Index index = New<Index>("Welririx.MetaData.Index");
            // With the defaults this is NDX_PERMIT_ISSUEDBY.
            index.Name = "NDX_" + tableName + "_" + columnNames[1];
            index.Table = table;
            if (!Step("add the index " + index.Name, index.Add())) return false;
            ColumnIndexLink indexLink = New<ColumnIndexLink>("Welririx.MetaData.ColumnIndexLink");
            indexLink.Column = columns[1];
            indexLink.Index = index;
            indexLink.ColumnOrder = 1;
            return Step("link " + columnNames[1] + " to the index", indexLink.Add());
        }

        /// <summary>
        /// Reads back the agency's product families and business objects, and the table.
        /// </summary>
        private static bool Report(IProductFamily family, string tableName)
        {
            DataTable list;
            ProductFamilyCollection families = New<ProductFamilyCollection>("Welririx.MetaData.ProductFamilyCollection");
            // The same DataTable variable takes each listing in turn, and only the first column of
            // each row is printed.
            if (!Step("list the agency's product families", families.GetAgencyProductFamilies(out list))) return false;
            foreach (DataRow row in list.Rows) Console.WriteLine("  product family " + row[0]);
            TableCollection tables = New<TableCollection>("Welririx.MetaData.TableCollection");
            if (!Step("list the agency's business objects", tables.GetAgencyBusinessObjects(out list))) return false;
            foreach (DataRow row in list.Rows) Console.WriteLine("  business object " + row[0]);

            // A fresh Table found by name within the family, so the printed values come from
            // LoadByName rather than from the objects Describe built.
            Table table = New<Table>("Welririx.MetaData.Table");
            table.Name = tableName;
            table.ProductFamily = family;
            if (!Step("read the table " + tableName + " back", table.LoadByName())) return false;
            Console.WriteLine("  table " + table.Name + " (" + table.CommonID + ", key " + table.Key + ") of " + table.ProductFamily.Name);
            foreach (IColumn column in table.Columns)
                Console.WriteLine("  column " + column.Name + " " + (char)column.SqlType + "(" + column.Length + ")");
            // Prints only the first linked column, so each constraint needs at least one
            // ColumnConstraintLink.
            foreach (Constraint constraint in table.Constraints)
                Console.WriteLine("  constraint " + constraint.Name + " type " + (char)constraint.Type + " on " + ((IColumn)((ColumnConstraintLink)constraint.ColumnConstraintLinks[0]).Column).Name);
            // Likewise for indices: the first ColumnIndexLink names the column.
            foreach (Index index in table.Indices)
                Console.WriteLine("  index " + index.Name + " on " + ((ColumnIndexLink)index.ColumnIndexLinks[0]).Column.Name);
            return true;
        }

        /// <summary>
        /// Creates the component named by the moniker for s_user; the cast throws if it is not a T.
        /// The null second argument is the slot where ComponentCollection.MakeItemList passes the
        /// collection as parent.
        /// </summary>
        private static T New<T>(string moniker)
        {
            return (T)ServerApplication.NewComponent(moniker, null, s_user);
        }

        /// <summary>
        /// Prints the step and its outcome; false when it failed.
        /// </summary>
        private static bool Step(string what, Result result)
        {
            if (result.IsSuccess)
            {
                Console.WriteLine("ok: " + what);
                return true;
            }
            Console.Error.WriteLine("failed: " + what);
            // Indents every line of the result's text by two spaces under the failed step.
            Console.Error.WriteLine("  " + result.ToString().Replace(Environment.NewLine, Environment.NewLine + "  "));
            return false;
        }
    }
}
