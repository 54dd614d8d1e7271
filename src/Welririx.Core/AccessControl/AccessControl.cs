/*
 * Defines the user and access role components and their data stores, each a row with an integer
 * key and a name. The constructors name the table and the key column. Property setters go through
 * SetDataValue, while getters read the nested data store that UnderlyingDataStore exposes. Both
 * static GetSchemaTable methods build their schema through AccessTables.Table, and the instance
 * GetTheSchemaTable overrides return that schema.
 */
using System;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core.AccessControl
{
    /// <summary>
    /// The user a component works for, and the provider the user works on.
    /// </summary>
    public interface IAccessUser : IComponent
    {
        /// <summary>
        /// AccessUser maps this to USERKEY, and setting it marks the user as not loaded.
        /// </summary>
        int PrimaryKey { get; set; }
        string UserName { get; set; }
        CDBProvider UsersDefaultProvider { get; set; }
    }

    /// <summary>
    /// The generated members of an access role.
    /// </summary>
    public interface IAccessRoleBase : IComponent
    {
        int RoleKey { get; set; }
    }

    /// <summary>
    /// An access role.
    /// </summary>
    public interface IAccessRole : IAccessRoleBase
    {
    }

    /// <summary>
    /// A user, a row of CORE_ACCESSCONTROL.USERS.
    /// </summary>
    [Serializable]
    public class AccessUser : Component, IAccessUser
    {
        /// <summary>
        /// Holds the row's fields, which the getters read directly; AccessUserData.Copy copies each
        /// field by name, so a new field has to be added there too.
        /// </summary>
        private readonly AccessUserData _data = new AccessUserData();

        /// <summary>
        /// The table name is set before the key DBRef that uses it, and SetDefaultValues runs last,
        /// after the table and key are set.
        /// </summary>
        public AccessUser()
        {
            m_sTableName = "USERS";
            KeyColumns.Add(new DBRef(m_sTableName, "USERKEY"));
            SetDefaultValues();
        }

        public int PrimaryKey
        {
            get { return _data.USERKEY; }
            // IsLoaded is cleared on every set, even with the same key, unlike RoleKey.
            set { SetDataValue("USERKEY", value); IsLoaded = false; }
        }

        public string UserName
        {
            get { return _data.USERNAME; }
            set { SetDataValue("USERNAME", value); }
        }

        /// <summary>
        /// An auto property outside AccessUserData, so it is neither part of the row nor copied
        /// with it.
        /// </summary>
        public CDBProvider UsersDefaultProvider { get; set; }

        public override string SystemLicense
        {
            get { return ""; }
        }

        public override IComponentData UnderlyingDataStore
        {
            get { return _data; }
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            oTable = AccessTables.Table("USERS", "User", "Welririx.Core.AccessControl.AccessUser", "USERKEY", "USERNAME", 30);
            return Result.Success;
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            return GetSchemaTable(out oTable);
        }

        [Serializable]
        public class AccessUserData : ComponentData<AccessUserData>
        {
            public int USERKEY;
            public string USERNAME;

            /// <summary>
            /// 2 is the number of fields the store holds.
            /// </summary>
            public AccessUserData() : base(2) { }

            protected override void Copy(AccessUserData from, AccessUserData to)
            {
                to.USERKEY = from.USERKEY;
                to.USERNAME = from.USERNAME;
            }
        }
    }

    /// <summary>
    /// An access role, a row of CORE_ACCESSCONTROL.ACCESSROLES.
    /// </summary>
    [Serializable]
    public class AccessRole : Component, IAccessRole
    {
        private readonly AccessRoleData _data = new AccessRoleData();

        public AccessRole()
        {
            m_sTableName = "ACCESSROLES";
            KeyColumns.Add(new DBRef(m_sTableName, "ROLEKEY"));
            SetDefaultValues();
        }

        public int RoleKey
        {
            get { return _data.ROLEKEY; }
            set
            {
                // Compared before SetDataValue stores the value; after it the key would always
                // match and the loaded state would never be reset.
                if (value != _data.ROLEKEY) IsLoaded = false;
                SetDataValue("ROLEKEY", value);
            }
        }

        public string Name
        {
            get
            {
                // Unlike UserName, reading the name can first load the row by its key, when
                // CanAutoLoad allows it for NAME.
                if (CanAutoLoad("NAME")) LoadByKey();
                return _data.NAME;
            }
            set { SetDataValue("NAME", value); }
        }

        public override string SystemLicense
        {
            get { return ""; }
        }

        public override IComponentData UnderlyingDataStore
        {
            get { return _data; }
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            oTable = AccessTables.Table("ACCESSROLES", "AccessRole", "Welririx.Core.AccessControl.AccessRole", "ROLEKEY", "NAME", 50);
            return Result.Success;
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            return GetSchemaTable(out oTable);
        }

        [Serializable]
        public class AccessRoleData : ComponentData<AccessRoleData>
        {
            public int ROLEKEY;
            public string NAME;

            public AccessRoleData() : base(2) { }

            protected override void Copy(AccessRoleData from, AccessRoleData to)
            {
                to.ROLEKEY = from.ROLEKEY;
                to.NAME = from.NAME;
            }
        }
    }

    /// <summary>
    /// The SchemaTables of the access control tables: an integer key and a name.
    /// </summary>
    internal static class AccessTables
    {
        public static SchemaTable Table(string name, string commonId, string moniker, string key, string nameColumn, int nameLength)
        {
            SchemaTable table = new SchemaTable
            {
                Name = name,
                Owner = "Core_AccessControl",
                CommonID = commonId,
                ProductFamily = "Core.AccessControl",
                Moniker = moniker,
                TableType = TableType.TABLE
            };
            table.Columns.Add(key, new SchemaColumn { Name = key, CommonID = "Key", DataType = "I", ParentObject = table, Key = "PRIMARY" });
            table.Columns.Add(nameColumn, new SchemaColumn { Name = nameColumn, CommonID = "Name", DataType = "V", Length = nameLength, ParentObject = table });
            // The key is both flagged PRIMARY on its column and listed in PrimaryKeyColl.
            table.PrimaryKeyColl.Add(key);
            return table;
        }
    }
}
