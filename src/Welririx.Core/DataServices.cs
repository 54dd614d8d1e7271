/*
 * Runs raw SQL with optional parameters through DbSession.Query and returns its single result
 * table, either wrapped in a new DataSet or as a reader over that table. Unlike
 * DataSource.ExecSQL, an empty result is not turned into NoDataFound.
 */
using System.Data;
using Welririx.Core.Data;

namespace Welririx.Core
{
    /// <summary>
    /// Runs SQL text on a provider.
    /// </summary>
    public static class DataServices
    {
        public static Result ExecSQL(CDBProvider provider, string sql, DBParameterCollection parameters, out DataSet dataSet)
        {
            DataTable table;
            Result result = DbSession.Query(provider, sql, parameters, out table);
            dataSet = new DataSet();
            dataSet.Tables.Add(table);
            return result;
        }

        public static Result ExecSQL(CDBProvider provider, string sql, DBParameterCollection parameters, out IDataReader reader)
        {
            DataTable table;
            Result result = DbSession.Query(provider, sql, parameters, out table);
            reader = table.CreateDataReader();
            return result;
        }
    }
}
