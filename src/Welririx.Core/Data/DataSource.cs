/*
 * Translates collections of operatives into a parameterized SELECT over the tables of a CDBSchema
 * and runs it through DbSession.Query on a provider. Init stores the schema and provider, and each
 * Select overload funnels into Run, which creates a fresh QueryBuilder for each query, so
 * parameters, used tables and free-form texts do not carry over between queries. The schema itself
 * is shared and grows: resolving paths adds root and joined nodes that stay for later queries, but
 * only nodes marked as used by the current query reach its FROM clause. Errors while building come
 * back as a Result with code 2041 rather than as an exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using Welririx.Core.Data.Paging;

namespace Welririx.Core.Data
{
    /// <summary>
    /// Turns operatives into SQL over the tables of a schema and runs it on a provider.
    /// </summary>
    public class DataSource
    {
        /// <summary>
        /// Set by Init; a null schema passed there is replaced by an empty one, so a query with no
        /// select list then fails with "The query has no table."
        /// </summary>
        private CDBSchema _schema;
        private CDBProvider _provider;

        public DataSource()
        {
        }

        internal DataSource(CDBProvider provider)
        {
            _provider = provider;
        }

        public Result Init(CDBSchema schema, CDBProvider provider)
        {
            // An empty schema is still usable when every operative names its table by CommonID,
            // because FindRoot then adds the missing roots itself.
            _schema = schema ?? new CDBSchema();
            _provider = provider;
            return Result.Success;
        }

        public Result Select(DBOperativeCollection what, DBOperativeCollection where, DBOperativeCollection orderBy, ref DataSet dataSet)
        {
            DataTable table;
            Result result = Run(what, where, orderBy, false, out table);
            // The table is appended to the caller's DataSet when one is given, so repeated calls
            // collect several result tables in one set.
            dataSet = dataSet ?? new DataSet();
            dataSet.Tables.Add(table);
            return result;
        }

        public Result Select_AsSingleTable(DBOperativeCollection what, DBOperativeCollection where, ref DataSetPager pager)
        {
            // Passes a null ordering to the overload below; the pager the caller passed in is
            // replaced, not filled.
            return Select_AsSingleTable(what, where, null, out pager);
        }

        public Result Select_AsSingleTable(DBOperativeCollection what, DBOperativeCollection where, DBOperativeCollection orderBy, out DataSetPager pager)
        {
            DataTable table;
            Result result = Run(what, where, orderBy, false, out table);
            pager = new DataSetPager();
            pager.Tables.Add(table);
            return result;
        }

        /// <summary>
        /// Runs SQL text; a query that finds no row gives NoDataFound.
        /// </summary>
        public Result ExecSQL(string sql, ref DataSet dataSet)
        {
            DataTable table;
            // No parameters are bound, so values must already be written into the SQL text.
            Result result = DbSession.Query(_provider, sql, null, out table);
            dataSet = new DataSet();
            dataSet.Tables.Add(table);
            // The column check keeps a statement that returns no result set (a table with no
            // columns) as a success; only a result set with columns but no rows becomes
            // NoDataFound.
            if (result.IsSuccess && table.Columns.Count > 0 && table.Rows.Count == 0)
            {
                result = Result.NoDataFound;
            }
            return result;
        }

        internal Result Run(DBOperativeCollection what, DBOperativeCollection where, DBOperativeCollection orderBy, bool distinct, out DataTable table)
        {
            table = new DataTable();
            string sql;
            List<DBParameter> parameters;
            // On a build failure the empty table from above is returned with the error, and no SQL
            // is sent.
            Result result = new QueryBuilder(_schema).Build(what, where, orderBy, distinct, out sql, out parameters);
            if (result.IsSuccess)
            {
                result = DbSession.Query(_provider, sql, parameters, out table);
            }
            // A successful query with zero rows is reported as NoDataFound, so callers must treat
            // that status as an empty result rather than as an error.
            if (result.IsSuccess && table.Rows.Count == 0)
            {
                result = Result.NoDataFound;
            }
            return result;
        }
    }

    /// <summary>
    /// Writes the SQL of one query.
    /// </summary>
    internal sealed class QueryBuilder
    {
        private readonly CDBSchema _schema;
        /// <summary>
        /// Nodes that must appear in FROM; filled by Use during resolution and by the free-form
        /// scan at the end of Build.
        /// </summary>
        private readonly HashSet<SchemaNode> _used = new HashSet<SchemaNode>();
        /// <summary>
        /// Shared with the caller through Build's out parameter; Compare appends to it, so its
        /// count gives the next parameter name.
        /// </summary>
        private readonly List<DBParameter> _parameters = new List<DBParameter>();
        private readonly List<string> _freeForms = new List<string>();

        public QueryBuilder(CDBSchema schema)
        {
            _schema = schema;
        }

        public Result Build(DBOperativeCollection what, DBOperativeCollection where, DBOperativeCollection orderBy, bool distinct, out string sql, out List<DBParameter> parameters)
        {
            sql = null;
            // Handed out before it is filled; the caller sees the parameters Compare adds later
            // because it is the same list.
            parameters = _parameters;
            StringBuilder select = new StringBuilder();
            // Case-insensitive, so output names that differ only in case are treated as clashes by
            // SelectColumn.
            HashSet<string> names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            StringBuilder filter = new StringBuilder();
            StringBuilder order = new StringBuilder();
            try
            {
                if (what == null || what.Count == 0)
                {
                    // With no select list, every column of the first node in the schema is
                    // selected.
                    if (_schema.Nodes.Count == 0) throw new InvalidOperationException("The query has no table.");
                    SelectAll(_schema.Nodes[0], select, names);
                }
                else
                {
                    foreach (IDOperative op in what)
                    {
                        SchemaNode node;
                        SchemaColumn column = Resolve(op, true, out node);
                        // A null column means the path ended on a table, so all of that table's
                        // columns are selected.
                        if (column == null) SelectAll(node, select, names);
                        else SelectColumn(node, column, select, names);
                    }
                }
                foreach (IDOperative op in where ?? new DBOperativeCollection())
                {
                    IDOpFreeForm freeForm = op as IDOpFreeForm;
                    if (freeForm != null)
                    {
                        // Free-form text is appended after one space with no AND of its own; a
                        // structured comparison that follows gets " AND " because the filter is no
                        // longer empty.
                        filter.Append(' ').Append(freeForm.Sql);
                        _freeForms.Add(freeForm.Sql);
                        continue;
                    }
                    SchemaNode node;
                    SchemaColumn column = Resolve(op, false, out node);
                    if (filter.Length > 0) filter.Append(" AND ");
                    filter.Append(Compare(node.Alias + "." + column.Name, op.Operator, op.Value));
                }
                foreach (IDOperative op in orderBy ?? new DBOperativeCollection())
                {
                    SchemaNode node;
                    SchemaColumn column = Resolve(op, false, out node);
                    order.Append(order.Length > 0 ? ", " : "").Append(node.Alias).Append('.').Append(column.Name)
                        .Append(op.Direction == OrderByDirection.Descending ? " DESC" : " ASC");
                }
                // Runs after all paths are resolved so that a table mentioned only inside
                // free-form text, as "ALIAS.", is still marked used and written into FROM.
                foreach (SchemaNode node in _schema.Nodes)
                {
                    if (_freeForms.Exists(text => Names(text, node))) Use(node);
                }
            }
            catch (InvalidOperationException e)
            {
                return new Result(2041, ResultSeverity.Error, e.Message);
            }
            // DISTINCT comes from either the argument or the select collection's own flag.
            bool isDistinct = distinct || (what != null && what.IsDistinctSelection);
            sql = "SELECT " + (isDistinct ? "DISTINCT " : "") + select + " FROM " + From()
                + (filter.Length > 0 ? " WHERE " + filter : "")
                + (order.Length > 0 ? " ORDER BY " + order : "");
            return Result.Success;
        }

        /// <summary>
        /// Finds the column an operative names. For a path that ends on a table (its CommonID
        /// alone, or, in a select list, a foreign key column) the column is null and the node is
        /// that table.
        /// </summary>
        private SchemaColumn Resolve(IDOperative op, bool selecting, out SchemaNode node)
        {
            // Example with the ADHOCREPORT schema: "ADHOCREPORT.REPORTTABLE.TABLEKEY" gives the
            // root ADHOCREPORT, then REPORTTABLE, a foreign key; if the registry's table for
            // "MetaData.DBTABLE" has a TABLEKEY column, that equals FKeyColName, so the loop
            // breaks and REPORTTABLE itself is returned with no join.
            string[] path = op.Name.Split('.');
            node = FindRoot(op, path[0]);
            SchemaColumn column = null;
            for (int i = 1; i < path.Length; i++)
            {
                column = FindColumn(node.Table, path[i], op.ByCommonID);
                if (column == null) throw new InvalidOperationException("Unknown column " + path[i] + " in " + op.Name + ".");
                bool last = i == path.Length - 1;
                bool beforeLast = i == path.Length - 2;
                if (column.FKey == null)
                {
                    if (!last) throw new InvalidOperationException(path[i] + " is no foreign key in " + op.Name + ".");
                    continue;
                }
                // The shortcut above applies only when the last segment is exactly the column the
                // key references; its value is already held in the foreign key column.
                if (beforeLast)
                {
                    SchemaTable target = SchemaRegistry.FindByForeignKey(column.FKey);
                    SchemaColumn next = target == null ? null : FindColumn(target, path[i + 1], op.ByCommonID);
                    if (next != null && string.Equals(next.Name, column.FKeyColName, StringComparison.OrdinalIgnoreCase))
                    {
                        break;
                    }
                }
                // In a select list a path ending on a foreign key joins the referenced table and
                // selects all its columns; in WHERE or ORDER BY it keeps the key column itself.
                if (!last || selecting)
                {
                    node = _schema.Join(node, column, true);
                    if (node == null) throw new InvalidOperationException("The table of " + column.FKey + " is not known.");
                    Use(node);
                    column = null;
                }
            }
            return column;
        }

        private SchemaNode FindRoot(IDOperative op, string name)
        {
            // CommonID operatives match a root by the table's CommonID, the others by the node's
            // alias.
            Predicate<SchemaNode> match = op.ByCommonID
                ? (Predicate<SchemaNode>)(n => string.Equals(n.Table.CommonID, name, StringComparison.OrdinalIgnoreCase))
                : n => string.Equals(n.Alias, name, StringComparison.OrdinalIgnoreCase);
            // Derived nodes, created by joins from Resolve, are never taken as roots.
            SchemaNode node = _schema.Nodes.Find(n => !n.Derived && match(n));
            if (node == null)
            {
                // Only CommonID paths can add a new root; a path by name must start at a node the
                // schema already holds.
                SchemaTable table = op.ByCommonID ? SchemaRegistry.FindByCommonID(op.ProductFamily, name) : null;
                if (table == null) throw new InvalidOperationException("No table " + name + " is known.");
                node = _schema.AddRoot(table);
            }
            Use(node);
            return node;
        }

        private static SchemaColumn FindColumn(SchemaTable table, string name, bool byCommonId)
        {
            if (byCommonId) return table.GetColumnByCommonID(name);
            SchemaColumn column;
            return table.Columns.TryGetValue(name, out column) ? column : null;
        }

        private void Use(SchemaNode node)
        {
            // Marks the node and then the parents of derived nodes, stopping at the first
            // non-derived node or at one already marked, whose ancestors were marked when it was.
            for (; node != null && _used.Add(node); node = node.Derived ? node.Parent : null)
            {
            }
        }

        private void SelectAll(SchemaNode node, StringBuilder select, HashSet<string> names)
        {
            Use(node);
            foreach (SchemaColumn column in node.Table.Columns.Values)
            {
                SelectColumn(node, column, select, names);
            }
        }

        private static void SelectColumn(SchemaNode node, SchemaColumn column, StringBuilder select, HashSet<string> names)
        {
            string name = column.Name;
            // A repeated output name is prefixed with the node's alias: a second NAME from node
            // ADHOCREPORT_REPORTTABLE becomes ADHOCREPORT_REPORTTABLE_NAME.
            if (!names.Add(name))
            {
                name = node.Alias + "_" + column.Name;
                names.Add(name);
            }
            select.Append(select.Length > 0 ? ", " : "").Append(node.Alias).Append('.').Append(column.Name).Append(" AS ").Append(name);
        }

        private string Compare(string column, ComparisonOperator op, object value)
        {
            // A null or DBNull value adds no parameter: NotEqual and NotNull give IS NOT NULL,
            // every other operator IS NULL.
            if (value == null || value is DBNull)
            {
                return column + (op == ComparisonOperator.NotEqual || op == ComparisonOperator.NotNull ? " IS NOT NULL" : " IS NULL");
            }
            // Names follow the list's count, so the first comparison binds @p0, the second @p1, in
            // WHERE order.
            string name = "@p" + _parameters.Count;
            _parameters.Add(new DBParameter(name, value));
            switch (op)
            {
                case ComparisonOperator.NotEqual: return column + " <> " + name;
                case ComparisonOperator.Greater: return column + " > " + name;
                case ComparisonOperator.SQLLike: return column + " LIKE " + name;
                case ComparisonOperator.Null: return column + " IS NOT DISTINCT FROM " + name;
                case ComparisonOperator.NotNull: return column + " IS DISTINCT FROM " + name;
                // Equal, and any operator without a case above, compares with =.
                default: return column + " = " + name;
            }
        }

        /// <summary>
        /// The FROM clause: the tables the query uses, each joined to its parent along its foreign
        /// key, unless a free-form operative names both tables and so joins them itself.
        /// </summary>
        private string From()
        {
            StringBuilder from = new StringBuilder();
            HashSet<SchemaNode> written = new HashSet<SchemaNode>();
            // Nodes are walked in schema order; since Join adds a node after its parent, a used
            // parent is normally written before its child.
            foreach (SchemaNode node in _schema.Nodes)
            {
                if (!_used.Contains(node)) continue;
                string table = node.Table.QualifiedName + " " + node.Alias;
                // The first used node opens the clause without a join.
                if (written.Count == 0)
                {
                    from.Append(table);
                }
                else if (node.Parent != null && written.Contains(node.Parent) && !JoinedByFreeForm(node))
                {
                    // Derived nodes are LEFT JOINed, so a row whose foreign key finds no match is
                    // kept; nodes joined from the loader are INNER JOINed.
                    from.Append(node.Derived ? " LEFT JOIN " : " INNER JOIN ").Append(table).Append(" ON ")
                        .Append(node.Parent.Alias).Append('.').Append(node.ForeignKey.Name).Append(" = ")
                        .Append(node.Alias).Append('.').Append(node.ReferencedColumn);
                }
                else
                {
                    // Roots, nodes whose parent is not in the query, and pairs linked by free-form
                    // text are cross joined; any condition between them must come from WHERE.
                    from.Append(" CROSS JOIN ").Append(table);
                }
                written.Add(node);
            }
            return from.ToString();
        }

        private bool JoinedByFreeForm(SchemaNode node)
        {
            return _freeForms.Exists(text => Names(text, node) && Names(text, node.Parent));
        }

        private static bool Names(string text, SchemaNode node)
        {
            // Requires the alias as a whole word followed by a dot, case-insensitively:
            // "ADHOCREPORT.NAME" matches ADHOCREPORT, "XADHOCREPORT.NAME" does not.
            return Regex.IsMatch(text, @"\b" + Regex.Escape(node.Alias) + @"\.", RegexOptions.IgnoreCase);
        }
    }
}
