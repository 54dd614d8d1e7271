using System.Data;
using Welririx.Core.Business;

namespace Welririx.Core.Data.Mapping
{
    /// <summary>
    /// Fills components from rows of queries.
    /// </summary>
    public static class DataRowMapper
    {
        /// <summary>
        /// Sets each field of the component that the row has a column for.
        /// </summary>
        public static void MapToComponent(DataRow row, IComponent component)
        {
            ((Component)component).MapRow(row);
        }
    }
}
