using System;

namespace Welririx.Core.Attributes
{
    /// <summary>
    /// Says how far a member of a component is shown to clients.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class ClientVisibility : Attribute
    {
        /// <summary>
        /// The visibility levels; the generators of the components spell some levels several ways.
        /// </summary>
        public enum VisibilityLevel
        {
            /// <summary>
            /// Aliases share a number, so Masked == Hidden == 1 and checks go by the number.
            /// ToString of such a value may give any of its names.
            /// </summary>
            None = 0,
            Hidden = 1,
            Hide = Hidden,
            NoAccess = Hidden,
            Masked = Hidden,
            SILENT = Hidden,
            Private = 2,
            Internal = Private,
            LocalOnly = Private,
            Server = 3,
            ServerOnly = Server,
            VisibleServerOnly = Server,
            ClientAssembly = 4,
            CoreVisible = ClientAssembly,
            Base = 5,
            Basic = Base,
            STANDARD = Base,
            medium = Base,
            /// <summary>
            /// View has no alias. The numbers rise from None 0 to PUBLIC 7.
            /// </summary>
            View = 6,
            PUBLIC = 7,
            PublicVisibility = PUBLIC,
            VisibleAndEditable = PUBLIC
        }

        /// <summary>
        /// Only one level per member, since AllowMultiple is false.
        /// </summary>
        public ClientVisibility(VisibilityLevel level)
        {
            Level = level;
        }

        public VisibilityLevel Level { get; }
    }

    /// <summary>
    /// Names the database column behind a property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public class DBColumnAttribute : Attribute
    {
        public DBColumnAttribute(string columnName)
        {
            ColumnName = columnName;
        }

        public string ColumnName { get; }
    }
}
