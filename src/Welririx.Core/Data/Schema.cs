using System;
using System.Collections;
using System.Collections.Generic;

namespace Welririx.Core.Data
{
    /// <summary>
    /// Kind of table a component is stored in. Several generators name the same kind differently.
    /// </summary>
    public enum TableType
    {
        TABLE = 'T',
        Table = TABLE,
        BASE = TABLE,
        Entity = TABLE,
        Master = TABLE,
        Standard = TABLE,
        BusinessTable = TABLE,
        ComponentId = TABLE,
        USER_TABLE = 'U',
        UserReference = USER_TABLE,
        Code = 'C',
        Link = 'L',
        VBSubObject = Link
    }

    /// <summary>
    /// What a component is doing; the generators spell some states several ways.
    /// </summary>
    public enum ComponentProcessStatus
    {
        Idle = 0,
        Add = 1,
        INSERTING = Add,
        New = Add,
        NewNode = Add,
        NewUniqueKey = Add,
        NullRecord = Add,
        Updating = 2,
        Delete = 3,
        DELETING = Delete
    }

    /// <summary>
    /// Constants of the data layer.
    /// </summary>
    public static class DataConstants
    {
        public const int DATA_SET_NOT_COMPATIBLE = (int)ResultStatus.InvalidPropertyValue;
    }

    /// <summary>
    /// Description of a table that a component is stored in.
    /// </summary>
    public class SchemaTable
    {
        private readonly Dictionary<string, SchemaColumn> _columns = new Dictionary<string, SchemaColumn>(StringComparer.OrdinalIgnoreCase);
        private readonly List<string> _primaryKeys = new List<string>();
        private readonly List<string> _uniqueConstraints = new List<string>();

        public string Name { get; set; }
        public string Owner { get; set; }
        public string CommonID { get; set; }
        public string ProductFamily { get; set; }
        public bool HasNullRec { get; set; }
        public string Moniker { get; set; }
        public TableType TableType { get; set; }

        public Dictionary<string, SchemaColumn> Columns
        {
            get { return _columns; }
        }

        public List<string> PrimaryKeyColl
        {
            get { return _primaryKeys; }
        }

        public List<string> UniqueConstraintColl
        {
            get { return _uniqueConstraints; }
        }

        /// <summary>
        /// Owner and name, as SQL names the table.
        /// </summary>
        public string QualifiedName
        {
            get { return Owner + "." + Name; }
        }

        /// <summary>
        /// The column whose CommonID is given, or null.
        /// </summary>
        public SchemaColumn GetColumnByCommonID(string commonId)
        {
            foreach (SchemaColumn column in _columns.Values)
            {
                if (string.Equals(column.CommonID, commonId, StringComparison.OrdinalIgnoreCase))
                {
                    return column;
                }
            }
            return null;
        }
    }

    /// <summary>
    /// Description of one column of a <see cref="SchemaTable"/>.
    /// </summary>
    public class SchemaColumn
    {
        public string Name { get; set; }
        public string CommonID { get; set; }
        public string DataType { get; set; }
        public SchemaTable ParentObject { get; set; }
        public int Length { get; set; }
        public int UseSearchOrder { get; set; }
        public int ShowSearchOrder { get; set; }
        public string DefaultValue { get; set; }
        public bool HasCheckConstraint { get; set; }
        public string Key { get; set; }
        public string FKey { get; set; }
        public string FKeyAsCommonID { get; set; }
        public string FKeyColName { get; set; }
        public string RefTable { get; set; }
    }

    /// <summary>
    /// A foreign key relationship between two component tables.
    /// </summary>
    public class CRelation
    {
        public string Name { get; set; }
        public string FromProdFamAndTable { get; set; }
        public string FromKey { get; set; }
        public string ToProdFamAndTable { get; set; }
        public string ToKey { get; set; }
        public string CommonID { get; set; }
    }

    /// <summary>
    /// Relationships by name.
    /// </summary>
    public class RelationPool : Hashtable
    {
        public RelationPool()
            : base(StringComparer.OrdinalIgnoreCase)
        {
        }
    }

    /// <summary>
    /// A column of a component's table.
    /// </summary>
    public class DBRef
    {
        public DBRef(string tableName, string columnName)
        {
            TableName = tableName;
            ColumnName = columnName;
        }

        public string TableName { get; }
        public string ColumnName { get; }
    }

    /// <summary>
    /// The key or identifying columns of a component.
    /// </summary>
    public class DBRefCollection : List<DBRef>
    {
    }

    /// <summary>
    /// How a component's row hangs from a parent row: its column <see cref="FromKey"/> holds the
    /// value of the column <see cref="ToKey"/> of the table <see cref="ParentTable"/>.
    /// </summary>
    public class DBParentLinkage
    {
        public DBParentLinkage(string fromKey, string toKey, string parentTable)
        {
            FromKey = fromKey;
            ToKey = toKey;
            ParentTable = parentTable;
        }

        public string FromKey { get; }
        public string ToKey { get; }
        public string ParentTable { get; }
    }

    /// <summary>
    /// The parent linkages of a component.
    /// </summary>
    public class DBParentLinkageCollection : List<DBParentLinkage>
    {
    }
}
