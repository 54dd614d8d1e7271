using System;
using System.Threading;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Data;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Welririx.MetaData.Tests
{
    /// <summary>
    /// What a caller holds: the provider and user of the settings, and components made by moniker.
    /// </summary>
    internal static class Meta
    {
        /// <summary>
        /// Ticks / 10000000 is whole seconds; the remainder mod 46656 runs 0 to 46655 and prints as
        /// at most four hex digits (46655 is b63f), so the run part repeats every 46656 seconds.
        /// </summary>
        private static readonly string s_run = ((DateTime.UtcNow.Ticks / 10000000) % 46656).ToString("x");
        private static int s_count;

        /// <summary>
        /// Built once, on first use of Meta. If the provider or user cannot be had, Assert throws
        /// inside the type initializer, and every later use of Meta fails with
        /// TypeInitializationException.
        /// </summary>
        public static readonly IAccessUser User = NewUser();

        private static IAccessUser NewUser()
        {
            CDBProvider provider;
            ServerApplication.SysConfig.GetProvider("Welririx", out provider).Assert();
            IAccessUser user;
            ServerApplication.NewUserComponent(provider, out user).Assert();
            user.UserName = "tests";
            return user;
        }

        public static T New<T>(string moniker)
        {
            // The cast throws InvalidCastException when the moniker makes a component of another
            // type.
            return (T)ServerApplication.NewComponent(moniker, null, User);
        }

        /// <summary>
        /// A name no earlier test or run has used, and that begins no other such name (it ends in x),
        /// so that a LIKE on it with a trailing % finds only what hangs from it.
        /// </summary>
        public static string Unique(string prefix)
        {
            // Interlocked keeps the counter distinct across threads. Prefix "Fam", run "1a2b" and
            // the third call give "Fam1a2b_3x".
            return prefix + s_run + "_" + Interlocked.Increment(ref s_count) + "x";
        }

        public static ProductFamily Family(string owner = "Agency", string name = null)
        {
            ProductFamily family = New<ProductFamily>("Welririx.MetaData.ProductFamily");
            family.Name = name ?? Unique("Fam");
            family.Owner = owner;
            family.IsEnhancementFamily = false;
            Ok(family.Add());
            return family;
        }

        public static Table Table(IProductFamily family, string name = null)
        {
            Table table = New<Table>("Welririx.MetaData.Table");
            // Name is upper case and CommonID is its lower-case copy: "T1a2b_4x" gives "T1A2B_4X"
            // and "t1a2b_4x".
            table.Name = name ?? Unique("T").ToUpperInvariant();
            table.CommonID = table.Name.ToLowerInvariant();
            table.ProductFamily = family;
            Ok(table.Add());
            return table;
        }

        public static Column Column(ITable table, string name, SqlDatabaseType type = SqlDatabaseType.Character, short length = 20)
        {
            Column column = New<Column>("Welririx.MetaData.Column");
            column.Name = name;
            column.CommonID = name.ToLowerInvariant();
            column.SqlType = type;
            column.Length = length;
            column.Table = table;
            Ok(column.Add());
            return column;
        }

        /// <summary>
        /// The table that holds the domains, key 1.
        /// </summary>
        public static Table Domains()
        {
            Table domains = New<Table>("Welririx.MetaData.Table");
            // Only the key is set; nothing is added or loaded here.
            domains.Key = 1;
            return domains;
        }

        /// <summary>
        /// A constraint of the type on the table, linking the columns in order.
        /// </summary>
        public static Constraint Constraint(ITable table, char type, params IColumn[] columns)
        {
            Constraint constraint = New<Constraint>("Welririx.MetaData.Constraint");
            // A char plus a string concatenates, so 'P' gives names such as "PK_1a2b_5x". The name
            // is also the CommonID.
            constraint.Name = Unique(type + "K_");
            constraint.CommonID = constraint.Name;
            constraint.Type = (ConstraintType)type;
            constraint.Table = table;
            Ok(constraint.Add());
            // Orders start at 1 and follow the order of the arguments. With no columns, the
            // constraint is added without links.
            short order = 1;
            foreach (IColumn column in columns)
            {
                ColumnConstraintLink link = New<ColumnConstraintLink>("Welririx.MetaData.ColumnConstraintLink");
                link.Column = column;
                link.Constraint = constraint;
                link.ColumnOrder = order++;
                Ok(link.Add());
            }
            return constraint;
        }

        public static void Ok(Result result)
        {
            Assert.True(result.IsSuccess, result.ToString());
        }

        public static bool Has(Result result, long code)
        {
            // Every item is checked, not only the first; an empty result gives false.
            for (int i = 0; i < result.Count; i++)
            {
                if (result[i].Code == code) return true;
            }
            return false;
        }
    }
}

namespace Welririx.MetaData.Tests
{
    using Welririx.Core.Business;

    internal static class Rows
    {
        /// <summary>
        /// A new component of the same class, loaded by the key columns of the given one.
        /// </summary>
        public static T Reloaded<T>(T component, params string[] keys) where T : Component
        {
            T fresh = Load(component, keys);
            Assert.True(fresh.IsLoaded, "no row for " + typeof(T).Name);
            return fresh;
        }

        /// <summary>
        /// Asserts that the row of the component's key is no longer there.
        /// </summary>
        public static void Gone<T>(T component, params string[] keys) where T : Component
        {
            Assert.False(Load(component, keys).IsLoaded, typeof(T).Name + " is still there");
        }

        private static T Load<T>(T component, string[] keys) where T : Component
        {
            // The full type name is used as the moniker, so the class must be creatable under that
            // name.
            T fresh = Meta.New<T>(component.GetType().FullName);
            foreach (string key in keys)
            {
                Meta.Ok(fresh.SetDataValue(key, component.GetDataValue(key)));
            }
            // A missing row must still come back as a success, as NoDataFound does. Otherwise Gone
            // fails here rather than at its own assert.
            Meta.Ok(fresh.LoadByKey());
            return fresh;
        }
    }
}
