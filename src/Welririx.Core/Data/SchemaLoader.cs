using System;
using System.Collections.Generic;
using System.Reflection;
using Welririx.Core.Business;

namespace Welririx.Core.Data
{
    /// <summary>
    /// The SchemaTables of the component classes of every loaded assembly.
    /// </summary>
    internal static class SchemaRegistry
    {
        private static readonly object s_sync = new object();
        private static List<SchemaTable> s_tables;

        private static List<SchemaTable> Tables
        {
            get
            {
                lock (s_sync)
                {
                    if (s_tables == null)
                    {
                        s_tables = Scan();
                    }
                    return s_tables;
                }
            }
        }

        private static List<SchemaTable> Scan()
        {
            List<SchemaTable> tables = new List<SchemaTable>();
            foreach (Type type in ServerApplication.ComponentTypes)
            {
                MethodInfo method = type.GetMethod("GetSchemaTable", BindingFlags.Public | BindingFlags.Static, null,
                    new[] { typeof(SchemaTable).MakeByRefType() }, null);
                if (method == null) continue;
                object[] args = new object[1];
                object result = method.Invoke(null, args);
                SchemaTable table = args[0] as SchemaTable;
                if (table != null && (result as Result)?.IsSuccess != false)
                {
                    tables.RemoveAll(t => t.Name == table.Name && t.ProductFamily == table.ProductFamily);
                    tables.Add(table);
                }
            }
            return tables;
        }

        /// <summary>
        /// Forgets the tables, so that the next lookup reads the loaded assemblies again.
        /// </summary>
        public static void Refresh()
        {
            lock (s_sync)
            {
                s_tables = null;
            }
        }

        private static SchemaTable Find(Predicate<SchemaTable> match)
        {
            SchemaTable table = Tables.FindLast(match);
            if (table == null)
            {
                Refresh();
                table = Tables.FindLast(match);
            }
            return table;
        }

        /// <summary>
        /// The table of a product family with the given CommonID ("Metadata" is "MetaData").
        /// </summary>
        public static SchemaTable FindByCommonID(string productFamily, string commonId)
        {
            return Find(t => Same(t.CommonID, commonId) && (productFamily == null || Same(t.ProductFamily, productFamily)))
                ?? Find(t => Same(t.CommonID, commonId));
        }

        /// <summary>
        /// The table a foreign key column references ("MetaData.PRODUCTFAMILY").
        /// </summary>
        public static SchemaTable FindByForeignKey(string foreignKey)
        {
            int dot = foreignKey.LastIndexOf('.');
            string name = foreignKey.Substring(dot + 1);
            string family = dot > 0 ? foreignKey.Substring(0, dot) : null;
            return Find(t => Same(t.Name, name) && (family == null || Same(t.ProductFamily, family) || Same(t.Owner, family)))
                ?? Find(t => Same(t.Name, name));
        }

        private static bool Same(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }
    }

    /// <summary>
    /// The tables a query reads: roots, and tables joined to them along foreign key columns.
    /// </summary>
    public class CDBSchema
    {
        internal readonly List<SchemaNode> Nodes = new List<SchemaNode>();

        internal SchemaNode AddRoot(SchemaTable table)
        {
            SchemaNode node = new SchemaNode(UniqueAlias(table.Name), table, null, null, false);
            Nodes.Add(node);
            return node;
        }

        /// <summary>
        /// The table reached from a node through a foreign key column, joined once.
        /// </summary>
        internal SchemaNode Join(SchemaNode parent, SchemaColumn foreignKey, bool derived)
        {
            SchemaNode node = Nodes.Find(n => n.Parent == parent && n.ForeignKey == foreignKey);
            if (node == null)
            {
                SchemaTable target = SchemaRegistry.FindByForeignKey(foreignKey.FKey);
                if (target == null) return null;
                node = new SchemaNode(UniqueAlias(derived ? parent.Alias + "_" + foreignKey.Name : target.Name), target, parent, foreignKey, derived);
                Nodes.Add(node);
            }
            return node;
        }

        private string UniqueAlias(string alias)
        {
            string unique = alias;
            for (int i = 2; Nodes.Exists(n => string.Equals(n.Alias, unique, StringComparison.OrdinalIgnoreCase)); i++)
            {
                unique = alias + i;
            }
            return unique;
        }
    }

    internal sealed class SchemaNode
    {
        public SchemaNode(string alias, SchemaTable table, SchemaNode parent, SchemaColumn foreignKey, bool derived)
        {
            Alias = alias;
            Table = table;
            Parent = parent;
            ForeignKey = foreignKey;
            Derived = derived;
        }

        public string Alias { get; }
        public SchemaTable Table { get; }
        public SchemaNode Parent { get; }
        public SchemaColumn ForeignKey { get; }
        public bool Derived { get; }

        /// <summary>
        /// The column of this node's table that the parent's foreign key references.
        /// </summary>
        public string ReferencedColumn
        {
            get { return ForeignKey.FKeyColName ?? Table.PrimaryKeyColl[0]; }
        }
    }

    /// <summary>
    /// Builds the schemas of queries from the SchemaTables of the components, for one provider.
    /// </summary>
    public class SchemaLoader
    {
        public SchemaLoader(CDBProvider provider)
        {
            Provider = provider;
        }

        public CDBProvider Provider { get; }

        /// <summary>
        /// A new schema holding the table with the CommonID, and the tables reached from it through
        /// the foreign key columns that follow ("Table.ProductFamily").
        /// </summary>
        public Result GenerateSchemaByCommonID(string productFamily, string commonId, ref CDBSchema schema)
        {
            schema = new CDBSchema();
            return AddToSchemaByCommonID(productFamily, commonId, ref schema);
        }

        /// <summary>
        /// Adds a path like the one of <see cref="GenerateSchemaByCommonID"/> to a schema.
        /// </summary>
        public Result AddToSchemaByCommonID(string productFamily, string commonId, ref CDBSchema schema)
        {
            if (schema == null) schema = new CDBSchema();
            string[] path = commonId.Split('.');
            SchemaTable table = SchemaRegistry.FindByCommonID(productFamily, path[0]);
            if (table == null)
            {
                return new Result(2040, ResultSeverity.Error, "No table " + productFamily + "." + path[0] + " is known.");
            }
            SchemaNode node = schema.Nodes.Find(n => n.Parent == null && n.Table == table) ?? schema.AddRoot(table);
            for (int i = 1; i < path.Length; i++)
            {
                SchemaColumn column = node.Table.GetColumnByCommonID(path[i]);
                node = column == null || column.FKey == null ? null : schema.Join(node, column, false);
                if (node == null)
                {
                    return new Result(2040, ResultSeverity.Error, path[i] + " is no foreign key of " + commonId + ".");
                }
            }
            return Result.Success;
        }

        /// <summary>
        /// Forgets the tables of a product family, so that they are read again from the
        /// assemblies loaded now.
        /// </summary>
        public Result ClearPoolForFamily(string productFamily)
        {
            SchemaRegistry.Refresh();
            return Result.Success;
        }
    }
}
