using System.Collections.Generic;
using System.Linq;
using Welririx.Core;
using Welririx.Core.AccessControl;

namespace Welririx.MetaData.ViewBridge
{
    /// <summary>
    /// Where a code generator reads the metadata of a product family from.
    /// </summary>
    public interface IConnector
    {
        /// <summary>
        /// The tables of the product family.
        /// </summary>
        Result GetTables(string productFamily, out IList<ITable> tables);

        /// <summary>
        /// The columns of a table, with what their domains give them.
        /// </summary>
        Result GetColumns(ITable table, out IList<IColumn> columns);

        /// <summary>
        /// The columns of the table's primary key.
        /// </summary>
        Result GetPrimaryKey(ITable table, out IList<IColumn> columns);
    }
}

namespace Welririx.MetaData.ViewBridge.Connectors.Database
{
    /// <summary>
    /// Reads the metadata from the METADATA tables, through the components, on the user's provider.
    /// </summary>
    public class DatabaseConnector : IConnector
    {
        private readonly IAccessUser _user;

        public DatabaseConnector(IAccessUser user)
        {
            _user = user;
        }

        public Result GetTables(string productFamily, out IList<ITable> tables)
        {
            // Set before loading so the out list is never null, even when the load fails or finds
            // no family. The result is passed back unchanged for the caller to check.
            tables = new List<ITable>();
            IProductFamilyCollection families = ServerApplication.NewComponent<IProductFamilyCollection>(_user);
            Result result = families.Load<IProductFamily>(pf => pf.Name == productFamily);
            // Only a successful load that found data reaches index 0. If several families share
            // the name, only the first one loaded is used.
            if (result.IsSuccess && !result.IsNoDataFound)
            {
                tables = ((ProductFamily)families[0]).Tables.Cast<ITable>().OrderBy(t => t.Key).ToList();
            }
            return result;
        }

        public Result GetColumns(ITable table, out IList<IColumn> columns)
        {
            ColumnCollection collection = (ColumnCollection)ServerApplication.NewComponent<IColumnCollection>(_user);
            Result result = collection.LoadAllWithDomains(table.Key);
            // Filled even when the load fails, with whatever the collection holds. Sorted by key
            // for a stable order.
            columns = collection.Cast<IColumn>().OrderBy(c => c.Key).ToList();
            return result;
        }

        public Result GetPrimaryKey(ITable table, out IList<IColumn> columns)
        {
            ColumnCollection collection = (ColumnCollection)ServerApplication.NewComponent<IColumnCollection>(_user);
            Result result = collection.LoadPrimaryKeyColumns(table.Key);
            // Not re-sorted, unlike GetColumns, so the key columns keep the order the load
            // returns.
            columns = collection.Cast<IColumn>().ToList();
            return result;
        }
    }
}
