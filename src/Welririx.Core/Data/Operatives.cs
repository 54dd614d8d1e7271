using System.Collections.Generic;

namespace Welririx.Core.Data
{
    /// <summary>
    /// How an operative compares its column with its value.
    /// </summary>
    public enum ComparisonOperator
    {
        Equal,
        Equals = Equal,
        NotEqual,
        Greater,
        GreaterThan = Greater,
        SQLLike,
        /// <summary>Null-aware equality: a null value matches a null column.</summary>
        Null,
        /// <summary>Null-aware inequality: a null value matches a column that is not null.</summary>
        NotNull
    }

    /// <summary>
    /// Direction of an ordering operative.
    /// </summary>
    public enum OrderByDirection
    {
        Ascending,
        Descending
    }

    /// <summary>
    /// One element of a query: a column to select, a comparison, or an ordering. The column is
    /// named by its physical path, TABLE.COLUMN, where a foreign key column may be followed by
    /// the columns of the table it references (DBCOLUMN.DOMAINKEY.NAME).
    /// </summary>
    public class IDOperative
    {
        public IDOperative(string productFamily, string name)
        {
            ProductFamily = productFamily;
            Name = name;
        }

        public IDOperative(string productFamily, string name, ComparisonOperator op, object value)
            : this(productFamily, name)
        {
            Operator = op;
            Value = value;
            IsComparison = true;
        }

        public string ProductFamily { get; }
        public string Name { get; }
        public ComparisonOperator Operator { get; }
        public object Value { get; }
        public bool IsComparison { get; }
        public OrderByDirection Direction { get; protected set; }

        internal virtual bool ByCommonID
        {
            get { return false; }
        }
    }

    /// <summary>
    /// An operative whose path is made of CommonIDs: the table's, then its columns'
    /// (Table.ProductFamily.Name).
    /// </summary>
    public class IDOperativeByCommonID : IDOperative
    {
        public IDOperativeByCommonID(string productFamily, string commonId)
            : base(productFamily, commonId)
        {
        }

        public IDOperativeByCommonID(string productFamily, string commonId, ComparisonOperator op, object value)
            : base(productFamily, commonId, op, value)
        {
        }

        public IDOperativeByCommonID(string productFamily, string commonId, OrderByDirection direction)
            : base(productFamily, commonId)
        {
            Direction = direction;
        }

        internal override bool ByCommonID
        {
            get { return true; }
        }
    }

    /// <summary>
    /// SQL text added to the WHERE clause as written; the tables are named by their names.
    /// </summary>
    public class IDOpFreeForm : IDOperative
    {
        public IDOpFreeForm(string sql)
            : base(null, null)
        {
            Sql = sql;
        }

        public string Sql { get; }
    }

    /// <summary>
    /// The operatives of one part of a query.
    /// </summary>
    public class DBOperativeCollection : List<IDOperative>
    {
        public bool IsDistinctSelection { get; set; }
    }
}
