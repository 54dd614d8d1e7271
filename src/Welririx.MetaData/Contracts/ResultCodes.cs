using Welririx.Core;

namespace Welririx.MetaData
{
    /// <summary>
    /// Column names shared by the column constraint link classes.
    /// </summary>
    public static class ColumnName
    {
        /// <summary>
        /// The link classes share these names so each column is spelled one way. Changing a value
        /// here renames that column for all of them.
        /// </summary>
        public const string COLUMNKEY = "COLUMNKEY";
        public const string CONSTRAINTKEY = "CONSTRAINTKEY";
        public const string REFCOLUMNKEY = "REFCOLUMNKEY";
    }

    /// <summary>
    /// Result codes of the index component.
    /// </summary>
    public static class MetaDataResources
    {
        /// <summary>
        /// Code blocks do not overlap: index codes start at 7950, column index link codes at 8950
        /// and MetaDataResult codes at 11950.
        /// </summary>
        public const long ErrorIndexIndexKeyIsRequired = 7950;
        public const long ErrorIndexNameIsRequired = 7951;
        public const long ErrorIndexTableIsRequired = 7952;
        public const long ErrorIndexTableIsInvalidRecord = 7953;
    }

    /// <summary>
    /// Result codes of the column index link component.
    /// </summary>
    public static class ResultMetaDataCode
    {
        public const long ColumnIndexLinkColumnColumnKeyErrorRequired = 8950;
        public const long ColumnIndexLinkColOrderErrorRequired = 8951;
        public const long ColumnIndexLinkIndexIndexKeyErrorRequired = 8952;
        public const long ColumnIndexLinkColumnKeyColumnErrorInvalid = 8953;
        public const long ColumnIndexLinkIndexKeyIndexErrorInvalid = 8954;
        /// <summary>
        /// The same number as ResultStatus.InvalidPropertyValue. This error therefore matches the
        /// one components raise for a value of the wrong type.
        /// </summary>
        public const long ComponentErrorInvalidValue = (long)ResultStatus.InvalidPropertyValue;
    }

    /// <summary>
    /// Results of the metadata components.
    /// </summary>
    public static class MetaDataResults
    {
        /// <summary>
        /// Always uses Error severity. The caller supplies the whole message.
        /// </summary>
        public static Result ComponentInvalidValue(string message)
        {
            return new Result(ResultMetaDataCode.ComponentErrorInvalidValue, ResultSeverity.Error, message);
        }
    }

    /// <summary>
    /// A column that references a table's key.
    /// </summary>
    public interface IAssociatedColumnReference
    {
        /// <summary>
        /// All members are strings, so a reference carries names rather than keys or components.
        /// </summary>
        string Column { get; }
        string ProductFamily { get; }
        string Table { get; }
        string Owner { get; }
    }
}
