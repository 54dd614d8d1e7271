namespace Welririx.MetaData
{
    /// <summary>
    /// SQL type of a column, stored as one character.
    /// </summary>
    public enum SqlDatabaseType
    {
        NONE = 0,
        /// <summary>
        /// Values are character codes, so (SqlDatabaseType)'C' matches the stored character.
        /// </summary>
        Character = 'C',
        /// <summary>
        /// An alias of Character. Both are 'C', so converting 'C' to a name may give either one.
        /// </summary>
        CharacterType = Character,
        Domain = 'D',
        MemoType = 'M'
    }

    /// <summary>
    /// Type of a constraint, stored as one character.
    /// </summary>
    public enum ConstraintType
    {
        /// <summary>
        /// 0 is the value of an unset field of this type.
        /// </summary>
        NOTEQUALS = 0,
        FK = 'F',
        ForeignKey = FK,
        Unique = 'U'
    }

    /// <summary>
    /// Cardinality of one side of a relation, stored as one character.
    /// </summary>
    public enum CardinalityRelation
    {
        NOTEQUALS = 0,
        ManyMandatory = 'M'
    }

    /// <summary>
    /// Delete rule of a relation, stored as one character.
    /// </summary>
    public enum DeleteRule
    {
        NOTEQUALS = 0
    }

    /// <summary>
    /// Type of a table, stored as one character.
    /// </summary>
    public enum TableType
    {
        Unknown = 0,
        CodeDef = 'C'
    }

    /// <summary>
    /// Status of a table, stored as a number.
    /// </summary>
    public enum MetaDataTableStatus
    {
        Unknown = 0
    }

    /// <summary>
    /// Result codes of the metadata components.
    /// </summary>
    public enum MetaDataResult : long
    {
        /// <summary>
        /// Long-backed to match the long codes that Result takes.
        /// </summary>
        Component_ErrorRequiredComponent = 11950,
        Component_ErrorInvalidReference = 11951
    }
}
