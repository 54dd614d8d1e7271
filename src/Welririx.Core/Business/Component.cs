/*
 * Keeps one table row in a ComponentData store whose fields are reached by reflection through its
 * Fields map, with null and dirty flags per field. It writes the row back with SQL built from the
 * lazily loaded schema and the key columns. Reads and writes go through DbSession under the user's
 * provider or, failing that, the application's, and Add, Update and Delete each run in a named
 * transaction. Related components are cached by property name in the children map, which MapRow,
 * SetForeignKey and NotifyParent keep in step with foreign key values. The loaded, attempted and
 * busy flags together decide when reading a field may trigger a load by key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.Core.AccessControl;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
    /// <summary>
    /// A business component: one row of the table its <see cref="SchemaTable"/> describes, held in
    /// its <see cref="UnderlyingDataStore"/>, with the child components and collections reached
    /// through its properties.
    /// </summary>
    [Serializable]
    public abstract class Component : IComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, IStateManager
    {
        /// <summary>
        /// Sequence name per table and key column, case-insensitive and shared by all components;
        /// an empty string records that the column has none, so the lookup runs once.
        /// </summary>
        private static readonly Dictionary<string, string> s_sequences = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        protected string m_sTableName;
        private readonly DBRefCollection _keyColumns = new DBRefCollection();
        private readonly DBRefCollection _idColumns = new DBRefCollection();
        private readonly DBParentLinkageCollection _parentLinkages = new DBParentLinkageCollection();
        /// <summary>
        /// Child components by property name; NotifyParent and SetForeignKey look entries up by a
        /// column's CommonID, so for foreign key children the two must match.
        /// </summary>
        private readonly Dictionary<string, IComponent> _children = new Dictionary<string, IComponent>();
        private IComponent _parent;
        private IAccessUser _user;
        private SchemaTable _schemaTable;
        private bool _isLoaded;
        /// <summary>
        /// Set by LoadByKey before it does anything, even when the key is unset, so CanAutoLoad
        /// does not retry; cleared only when IsLoaded is set false.
        /// </summary>
        private bool _loadAttempted;
        /// <summary>
        /// True while a load, insert or update runs, so field reads made during it do not start an
        /// auto-load.
        /// </summary>
        private bool _busy;
        private bool _inDatabase;

        protected Component()
        {
        }

        protected Component(SerializationInfo info, StreamingContext context)
        {
        }

        #region Description of the table

        protected DBRefCollection KeyColumns
        {
            get { return _keyColumns; }
        }

        protected DBRefCollection IDColumns
        {
            get { return _idColumns; }
        }

        protected DBParentLinkageCollection ParentLinkages
        {
            get { return _parentLinkages; }
        }

        public abstract string SystemLicense { get; }

        public abstract IComponentData UnderlyingDataStore { get; }

        /// <summary>
        /// Subclasses override this to supply their table; this default leaves the table null and
        /// returns error 2040.
        /// </summary>
        protected virtual Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return new Result(2040, ResultSeverity.Error, GetType().FullName + " has no schema table.");
        }

        protected Result AppendParentClassColumnsToSchema(ref SchemaTable oTable)
        {
            return Result.Success;
        }

        internal SchemaTable Schema
        {
            get
            {
                // A failed GetTheSchemaTable leaves the field null, so the next access tries
                // again; callers must allow for a null schema.
                if (_schemaTable == null)
                {
                    GetTheSchemaTable(out _schemaTable);
                }
                return _schemaTable;
            }
        }

        internal string TableName
        {
            get { return m_sTableName; }
        }

        private ComponentData Data
        {
            // The store must be a ComponentData; any other type makes every field access throw an
            // invalid cast.
            get { return (ComponentData)UnderlyingDataStore; }
        }

        #endregion

        #region State

        public bool IsValid { get; set; }

        protected bool IsValidating { get; private set; }

        public bool IsLoaded
        {
            get { return _isLoaded; }
            set
            {
                _isLoaded = value;
                // Marking the component not loaded also clears the attempt flag, so a later read
                // may auto-load again.
                if (!value) _loadAttempted = false;
            }
        }

        public virtual bool IsEffective
        {
            get { return true; }
        }

        /// <summary>
        /// True for the null record (key 1) of a table that has one.
        /// </summary>
        public bool IsNullRec
        {
            get
            {
                // Equals with a boxed int means only an int key field holding 1 matches; a long
                // key of 1 does not.
                return Schema != null && Schema.HasNullRec && _keyColumns.Count == 1
                    && Equals(ReadField(_keyColumns[0].ColumnName), 1);
            }
        }

        public bool ProcessCollectionsRecursively { get; set; }

        public ComponentProcessStatus ComponentStatus { get; set; }

        public IComponent Parent
        {
            get { return _parent; }
        }

        public IAccessUser UserInfo
        {
            get { return _user; }
        }

        public string AddedBy
        {
            get { return ReadField("ADDBY") as string; }
            set { SetDataValue("ADDBY", value); }
        }

        public CDBProvider GetProvider()
        {
            // A null user or a null user provider both fall back to the application's default
            // provider.
            return (_user != null ? _user.UsersDefaultProvider : null) ?? ServerApplication.DefaultProvider;
        }

        public string ProviderName
        {
            get { return GetProvider().Name; }
        }

        protected DataSource DataSrc
        {
            get { return new DataSource(GetProvider()); }
        }

        /// <summary>
        /// Sets the component's place: its parent and the user it works for.
        /// </summary>
        internal void Attach(IComponent parent, IAccessUser user)
        {
            _parent = parent;
            // With no user given, a component that is itself an IAccessUser acts as its own user;
            // otherwise the user stays null.
            _user = user ?? this as IAccessUser;
        }

        public bool IsNull(string name)
        {
            return Data.IsNull(name);
        }

        public bool IsDirty(string name)
        {
            return Data.IsDirty(name);
        }

        public void SetClean()
        {
            Data.SetClean();
            ComponentCollection collection = this as ComponentCollection;
            if (collection != null) collection.CleanItems();
        }

        private bool KeyIsSet
        {
            // False for a component with no key columns, so such a component never auto-loads or
            // loads by key.
            get { return _keyColumns.Count > 0 && _keyColumns.TrueForAll(k => !Data.IsNull(k.ColumnName)); }
        }

        /// <summary>
        /// True when reading the field should first load the row: the key is set, and the row
        /// has not been loaded or looked for.
        /// </summary>
        protected bool CanAutoLoad(string name)
        {
            // Reads of a key column are excluded, so reading the key never triggers the load that
            // the key makes possible; collections never auto-load.
            return !_isLoaded && !_loadAttempted && !_busy && !(this is ComponentCollection) && KeyIsSet
                && !_keyColumns.Exists(k => string.Equals(k.ColumnName, name, StringComparison.OrdinalIgnoreCase));
        }

        protected void InternalOnPropertyChanged(string name, object value)
        {
        }

        /// <summary>
        /// Tells the parent that holds this component as the child of a foreign key that the key
        /// changed: the parent's foreign key column takes the new value.
        /// </summary>
        protected void NotifyParent()
        {
            Component parent = _parent as Component;
            // Only single-column keys are passed up, and only when the parent is a Component with
            // a schema.
            if (parent == null || _keyColumns.Count != 1 || parent.Schema == null) return;
            foreach (KeyValuePair<string, IComponent> child in parent._children)
            {
                // The parent's entry holding this very instance is found by reference; its map key
                // is taken as the CommonID of the parent's foreign key column.
                if (!ReferenceEquals(child.Value, this)) continue;
                SchemaColumn column = parent.Schema.GetColumnByCommonID(child.Key);
                FieldInfo field = column == null ? null : parent.Field(column.Name);
                object key = ReadField(_keyColumns[0].ColumnName);
                // Types must match exactly, for example an int key into an int field; a mismatch
                // or a null key leaves the parent unchanged.
                if (field == null || key == null || field.FieldType != key.GetType()) return;
                // Compared before the assignment so the dirty flag reflects a real change.
                if (!Equals(field.GetValue(parent.Data), key)) parent.Data.SetDirty(field.Name);
                field.SetValue(parent.Data, key);
                if (IsEmptyValue(key)) parent.Data.SetNull(field.Name); else parent.Data.SetNotNull(field.Name);
                return;
            }
        }

        protected string LoadLocalString(string key, params string[] args)
        {
            return ServerApplication.Strings.Format(key, args);
        }

        #endregion

        #region Fields

        /// <summary>
        /// Each type has its own empty value: NullDefault's int, short and DateTime values, zero
        /// for long, the empty string; any other type, such as bool or decimal, is never empty.
        /// </summary>
        public static bool IsEmptyValue(object value)
        {
            if (value == null || value is DBNull) return true;
            if (value is string) return ((string)value).Length == 0;
            if (value is int) return (int)value == NullDefault.IntDefault;
            if (value is short) return (short)value == NullDefault.ShortDefault;
            if (value is long) return (long)value == 0;
            if (value is DateTime) return (DateTime)value == NullDefault.DateTimeDefault;
            return false;
        }

        private FieldInfo Field(string name)
        {
            FieldInfo field;
            return Data.Fields.TryGetValue(name, out field) ? field : null;
        }

        internal object ReadField(string name)
        {
            FieldInfo field = Field(name);
            return field == null ? null : field.GetValue(Data);
        }

        public virtual void SetDefaultValues()
        {
            foreach (FieldInfo field in Data.Fields.Values)
            {
                // Values are kept as they are; only the null flags are derived again from them,
                // then all dirty flags are cleared.
                if (IsEmptyValue(field.GetValue(Data))) Data.SetNull(field.Name);
                else Data.SetNotNull(field.Name);
            }
            Data.SetClean();
        }

        public virtual object GetDataValue(string name)
        {
            return ReadField(name);
        }

        public virtual Result SetDataValue(string name, object value)
        {
            FieldInfo field = Field(name);
            // IsInstanceOfType is exact about boxed types: an int passed for a long field fails
            // with InvalidPropertyValue rather than being converted.
            if (field == null || (value != null && !field.FieldType.IsInstanceOfType(value)))
            {
                return new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.Error,
                    LoadLocalString("Component_ErrorInvalidValue", name, field == null ? "field" : field.FieldType.FullName, Convert.ToString(value)));
            }
            if (!Equals(field.GetValue(Data), value)) Data.SetDirty(field.Name);
            // Null is stored as the type's default, and because that default is empty the next
            // line flags it null; setting an int to NullDefault.IntDefault is flagged null too.
            field.SetValue(Data, value ?? DefaultOf(field.FieldType));
            if (IsEmptyValue(value)) Data.SetNull(field.Name); else Data.SetNotNull(field.Name);
            return Result.Success;
        }

        protected void SetProperty(string name, object value)
        {
            // GetProperty returns null for a missing public property, so a wrong name throws here.
            GetType().GetProperty(name).SetValue(this, value);
        }

        private static object DefaultOf(Type type)
        {
            // Strings and DateTime get the NullDefault values that IsEmptyValue treats as empty;
            // other value types get their zero value, reference types null.
            if (type == typeof(string)) return NullDefault.StringDefault;
            if (type == typeof(DateTime)) return NullDefault.DateTimeDefault;
            return type.IsValueType ? Activator.CreateInstance(type) : null;
        }

        /// <summary>
        /// Fills the fields from a row of a query; columns with no field are left alone. The
        /// row is then what the component holds of the database.
        /// </summary>
        internal void MapRow(DataRow row)
        {
            foreach (DataColumn column in row.Table.Columns)
            {
                FieldInfo field = Field(column.ColumnName);
                if (field == null) continue;
                object value = row[column];
                // DBNull becomes the field's default plus a null flag; other values go through
                // Convert.ChangeType with the invariant culture, so a numeric column can fill a
                // field of another numeric type.
                if (value is DBNull)
                {
                    field.SetValue(Data, DefaultOf(field.FieldType));
                    Data.SetNull(field.Name);
                }
                else
                {
                    field.SetValue(Data, Convert.ChangeType(value, field.FieldType, System.Globalization.CultureInfo.InvariantCulture));
                    Data.SetNotNull(field.Name);
                }
            }
            // Keys are copied because entries are removed while looping; non-collection children
            // are dropped since the new row's foreign keys may name other records, while loaded
            // collections are kept.
            foreach (string property in new List<string>(_children.Keys))
            {
                if (!(_children[property] is ComponentCollection)) _children.Remove(property);
            }
            // The row now matches the database: clean, loaded and marked as stored.
            Data.SetClean();
            IsLoaded = true;
            _inDatabase = true;
        }

        /// <summary>
        /// Sets a foreign key column to the key of a parent, dropping the child component that
        /// stood for the old value.
        /// </summary>
        internal void SetForeignKey(string column, object value)
        {
            // Nothing happens when the column already holds this value, so the cached child
            // survives; otherwise the child under the column's CommonID is dropped and built anew
            // on next access.
            if (Data.IsNull(column) || !Equals(ReadField(column), value))
            {
                SetDataValue(column, value);
                SchemaColumn schemaColumn;
                if (Schema != null && Schema.Columns.TryGetValue(column, out schemaColumn) && schemaColumn.CommonID != null)
                {
                    _children.Remove(schemaColumn.CommonID);
                }
            }
        }

        internal bool InDatabase
        {
            get { return _inDatabase; }
        }

        internal bool HasChanges
        {
            get { return Data.HasDirtyFields; }
        }

        #endregion

        #region Children

        protected Result GetChild(string moniker, string propertyName, out IComponent component)
        {
            // A cached child is returned with Success; a new one is made by
            // ServerApplication.NewComponent with this component as parent, cached, and reported
            // with an informational Created result.
            if (_children.TryGetValue(propertyName, out component))
            {
                return Result.Success;
            }
            component = ServerApplication.NewComponent(moniker, this, _user);
            _children[propertyName] = component;
            return new Result((long)ResultStatus.Created, ResultSeverity.Information, (string)null);
        }

        protected Result GetChild(string moniker, string propertyName, ref IComponent component, bool autoLoad)
        {
            if (_children.TryGetValue(propertyName, out component))
            {
                return Result.Success;
            }
            // Without autoLoad a missing child yields null and Success, and nothing is created or
            // cached.
            if (!autoLoad)
            {
                component = null;
                return Result.Success;
            }
            return GetChild(moniker, propertyName, out component);
        }

        protected void SetChild(string moniker, string propertyName, IComponent component)
        {
            _children[propertyName] = component;
        }

        protected void RemoveChild(string moniker, string propertyName)
        {
            _children.Remove(propertyName);
        }

        /// <summary>
        /// Writes the loaded child collections: each gets this component's key, then its new items
        /// are added and its changed items updated.
        /// </summary>
        private Result ProcessCollections()
        {
            Result result = Result.Success;
            // Iterated over a copy, so changes to the map during SaveItems do not break the loop;
            // the first failing collection stops the rest, with results summed.
            foreach (IComponent child in new List<IComponent>(_children.Values))
            {
                ComponentCollection collection = child as ComponentCollection;
                if (collection == null) continue;
                result += collection.SaveItems(this);
                if (!result.IsSuccess) break;
            }
            return result;
        }

        #endregion

        #region Checks

        protected virtual Result CheckAllRequired()
        {
            return Result.Success;
        }

        protected virtual Result CheckChildrenInDatabase()
        {
            return Result.Success;
        }

        protected virtual Result CheckBeforeAdd()
        {
            return Result.Success;
        }

        protected virtual Result CheckBeforeUpdate()
        {
            return Result.Success;
        }

        /// <summary>
        /// Succeeds when the row the key names is in the database.
        /// </summary>
        public Result CheckInDatabase()
        {
            if (_inDatabase) return Result.Success;
            Result result = KeyIsSet ? LoadByKey() : Result.NoDataFound;
            // LoadByKey can succeed with a NoDataFound result, so both tests are needed; any
            // failure gets the invalid-record error added to it.
            if (result.IsSuccess && !result.IsNoDataFound) return Result.Success;
            return result.Add(new Result((long)ResultKeys.COMPONENT_ERRORINVALIDRECORD, ResultSeverity.Error,
                LoadLocalString("Component_ErrorInvalidRecord", Schema != null ? Schema.CommonID : GetType().Name)));
        }

        /// <summary>
        /// Succeeds when the component is identified: by its key, or by all its identifying columns.
        /// </summary>
        public Result CheckRequiredIDs()
        {
            // Either every key column or every identifying column must be non-null; a component
            // with neither kind of column always fails.
            if (KeyIsSet || (_idColumns.Count > 0 && _idColumns.TrueForAll(c => !Data.IsNull(c.ColumnName))))
            {
                return Result.Success;
            }
            return new Result((long)ResultKeys.COMPONENT_ERRORINVALIDRECORD, ResultSeverity.Error,
                LoadLocalString("Component_ErrorRequired", "Key", Schema != null ? Schema.CommonID : GetType().Name));
        }

        /// <summary>
        /// Checks run in order, each only when the previous ones succeeded; IsValid records the
        /// outcome and IsValidating is reset even when a check throws.
        /// </summary>
        private Result Validate(Func<Result> checkBeforeWrite)
        {
            IsValidating = true;
            try
            {
                Result result = CheckAllRequired();
                if (result.IsSuccess) result += CheckChildrenInDatabase();
                if (result.IsSuccess) result += checkBeforeWrite();
                IsValid = result.IsSuccess;
                return result;
            }
            finally
            {
                IsValidating = false;
            }
        }

        #endregion

        #region Database

        public virtual Result Add()
        {
            // Transaction names carry a prefix per operation, A_, U_ or D_, followed by the table
            // name.
            return InTransaction("A_" + m_sTableName, AddInternal);
        }

        public virtual Result Update()
        {
            return InTransaction("U_" + m_sTableName, UpdateInternal);
        }

        public virtual Result Delete()
        {
            return InTransaction("D_" + m_sTableName, DeleteInternal);
        }

        private Result InTransaction(string name, Func<Result> work)
        {
            Result result = BeginTransaction(name);
            if (!result.IsSuccess) return result;
            try
            {
                result = work();
            }
            catch (Exception e)
            {
                // An exception in the work becomes error 2031, so it is rolled back like a failed
                // result.
                result = new Result(2031, ResultSeverity.Error, e);
            }
            // The commit or rollback result is added to the work's result, so a failed commit
            // still shows.
            return result + (result.IsSuccess ? CommitTransaction(name) : RollBackTransaction(name));
        }

        protected Result BeginTransaction(string name)
        {
            return DbSession.Begin(GetProvider(), name);
        }

        protected Result CommitTransaction(string name)
        {
            return DbSession.Commit(GetProvider(), name);
        }

        protected Result RollBackTransaction(string name)
        {
            return DbSession.Rollback(GetProvider(), name);
        }

        /// <summary>
        /// Inserts the row: takes a new identity key, fills AddedBy, runs the checks and inserts
        /// the fields that are not null; then, when asked, writes the child collections. Should the
        /// transaction the row was inserted in roll back, the component is no longer in the database.
        /// </summary>
        protected Result AddInternal()
        {
            // The caller's status is put back in finally whatever the outcome; _busy blocks
            // auto-load while the row is being built.
            ComponentProcessStatus status = ComponentStatus;
            ComponentStatus = ComponentProcessStatus.Add;
            _busy = true;
            try
            {
                // Loads the schema directly so a failure is returned, rather than swallowed as it
                // is by the Schema property.
                Result result = Schema == null ? GetTheSchemaTable(out _schemaTable) : Result.Success;
                // The key is allocated before the checks so they, and the parent, see the new key.
                if (result.IsSuccess) result = AllocateKey();
                if (!result.IsSuccess) return result;
                if (Field("ADDBY") != null && Data.IsNull("ADDBY") && _user != null && !string.IsNullOrEmpty(_user.UserName))
                {
                    SetDataValue("ADDBY", _user.UserName);
                }
                result = Validate(CheckBeforeAdd);
                if (!result.IsSuccess) return result;

                List<string> columns = new List<string>();
                List<string> values = new List<string>();
                DBParameterCollection parameters = new DBParameterCollection();
                foreach (SchemaColumn column in Schema.Columns.Values)
                {
                    // Columns without a field or flagged null are left out of the insert; for
                    // example two set columns A and B give (A, B) VALUES (@p0, @p1), the count
                    // being read before each Add.
                    if (Field(column.Name) == null || Data.IsNull(column.Name)) continue;
                    columns.Add(column.Name);
                    values.Add("@p" + parameters.Count);
                    parameters.Add(new DBParameter("@p" + parameters.Count, ReadField(column.Name)));
                }
                int rows;
                result += DbSession.Execute(GetProvider(), "INSERT INTO " + Schema.QualifiedName + " (" + string.Join(", ", columns)
                    + ") VALUES (" + string.Join(", ", values) + ")", parameters, out rows);
                if (!result.IsSuccess) return result;
                Data.SetClean();
                _isLoaded = true;
                _inDatabase = true;
                DbSession.OnRollback(GetProvider(), () => _inDatabase = _isLoaded = false);
                // Collections are written inside the same transaction, after this row exists so
                // they can take its key.
                if (ProcessCollectionsRecursively) result += ProcessCollections();
                return result;
            }
            finally
            {
                _busy = false;
                ComponentStatus = status;
            }
        }

        /// <summary>
        /// Gives a single integer key the next value of its identity column.
        /// </summary>
        private Result AllocateKey()
        {
            // Only a single key column of type int is filled; composite or non-int keys are left
            // as they are.
            if (_keyColumns.Count != 1) return Result.Success;
            string key = _keyColumns[0].ColumnName;
            FieldInfo field = Field(key);
            if (field == null || field.FieldType != typeof(int)) return Result.Success;
            string sequence;
            Result result = Result.Success;
            lock (s_sequences)
            {
                s_sequences.TryGetValue(Schema.QualifiedName + "." + key, out sequence);
            }
            if (sequence == null)
            {
                object value = null;
                // PostgreSQL's pg_get_serial_sequence gives the sequence behind the column, or
                // null; the names are lowercased to match how PostgreSQL folds unquoted
                // identifiers.
                result = GetProvider().ExecuteAScalarCall("SELECT pg_get_serial_sequence('" + Schema.QualifiedName.ToLowerInvariant()
                    + "', '" + key.ToLowerInvariant() + "')", ref value);
                if (!result.IsSuccess) return result;
                // Null becomes an empty string and is cached too, so a column without a sequence
                // is not queried again and keeps whatever key it has.
                sequence = value as string ?? string.Empty;
                lock (s_sequences)
                {
                    s_sequences[Schema.QualifiedName + "." + key] = sequence;
                }
            }
            if (sequence.Length == 0) return Result.Success;
            object next = null;
            result = GetProvider().ExecuteAScalarCall("SELECT nextval('" + sequence + "')", ref next);
            if (result.IsSuccess)
            {
                field.SetValue(Data, Convert.ToInt32(next));
                Data.SetNotNull(key);
                // Passes the new key to a parent that holds this component as a foreign key child.
                NotifyParent();
            }
            return result;
        }

        private string KeyCondition(DBParameterCollection parameters)
        {
            List<string> conditions = new List<string>();
            foreach (DBRef key in _keyColumns)
            {
                // Parameters are named from the collection's current count, so they follow any @p
                // parameters already added; after two assignments the first key is @k2.
                conditions.Add(key.ColumnName + " = @k" + parameters.Count);
                parameters.Add(new DBParameter("@k" + parameters.Count, ReadField(key.ColumnName)));
            }
            return string.Join(" AND ", conditions);
        }

        /// <summary>
        /// Runs the checks, then writes the changed fields (NoDataFound when no row has the key);
        /// then, when asked, the child collections.
        /// </summary>
        protected Result UpdateInternal()
        {
            // Unlike AddInternal this does not load the schema, so it relies on Schema being
            // available.
            ComponentProcessStatus status = ComponentStatus;
            ComponentStatus = ComponentProcessStatus.Updating;
            _busy = true;
            try
            {
                Result result = Validate(CheckBeforeUpdate);
                if (!result.IsSuccess) return result;
                List<string> assignments = new List<string>();
                DBParameterCollection parameters = new DBParameterCollection();
                foreach (SchemaColumn column in Schema.Columns.Values)
                {
                    // Only dirty, mapped, non-key columns are written; key columns form the WHERE
                    // clause instead.
                    if (Field(column.Name) == null || !Data.IsDirty(column.Name) || _keyColumns.Exists(k => string.Equals(k.ColumnName, column.Name, StringComparison.OrdinalIgnoreCase)))
                    {
                        continue;
                    }
                    assignments.Add(column.Name + " = @p" + parameters.Count);
                    // A field flagged null is sent as a null parameter, whatever default value it
                    // holds.
                    parameters.Add(new DBParameter("@p" + parameters.Count, Data.IsNull(column.Name) ? null : ReadField(column.Name)));
                }
                // With no changed columns no statement runs, yet the fields are cleaned and
                // collections are still written.
                if (assignments.Count > 0)
                {
                    int rows;
                    result += DbSession.Execute(GetProvider(), "UPDATE " + Schema.QualifiedName + " SET " + string.Join(", ", assignments)
                        + " WHERE " + KeyCondition(parameters), parameters, out rows);
                    if (!result.IsSuccess) return result;
                    if (rows == 0) result += Result.NoDataFound;
                }
                Data.SetClean();
                if (ProcessCollectionsRecursively) result += ProcessCollections();
                return result;
            }
            finally
            {
                _busy = false;
                ComponentStatus = status;
            }
        }

        /// <summary>
        /// Deletes the row by its key.
        /// </summary>
        protected Result DeleteInternal()
        {
            // Deleting runs no checks and does not set _busy; the status is restored as in the
            // other operations.
            ComponentProcessStatus status = ComponentStatus;
            ComponentStatus = ComponentProcessStatus.Delete;
            try
            {
                DBParameterCollection parameters = new DBParameterCollection();
                int rows;
                Result result = DbSession.Execute(GetProvider(), "DELETE FROM " + Schema.QualifiedName + " WHERE " + KeyCondition(parameters), parameters, out rows);
                if (result.IsSuccess)
                {
                    _inDatabase = false;
                    // Setting IsLoaded false also clears the load attempt flag.
                    IsLoaded = false;
                }
                return result;
            }
            finally
            {
                ComponentStatus = status;
            }
        }

        /// <summary>
        /// Loads the row the key names; NoDataFound when there is none.
        /// </summary>
        public virtual Result LoadByKey()
        {
            // Marked before anything else, so even a call with no key stops CanAutoLoad from
            // trying again.
            _loadAttempted = true;
            if (!KeyIsSet) return Result.NoDataFound;
            _busy = true;
            try
            {
                DBParameterCollection parameters = new DBParameterCollection();
                DataTable table;
                Result result = DbSession.Query(GetProvider(), "SELECT * FROM " + Schema.QualifiedName + " WHERE " + KeyCondition(parameters), parameters, out table);
                if (!result.IsSuccess) return result;
                // With no row the fields are left untouched; with several, only the first is
                // mapped.
                if (table.Rows.Count == 0) return Result.NoDataFound;
                MapRow(table.Rows[0]);
                return result;
            }
            finally
            {
                _busy = false;
            }
        }

        /// <summary>
        /// Loads the first row of this component's table that the operatives select.
        /// </summary>
        public virtual Result Load(DBOperativeCollection what, DBOperativeCollection where)
        {
            DataTable rows;
            Result result = Query(what, where, null, false, out rows);
            // Unlike LoadByKey, no match is not NoDataFound here: the query's result comes back
            // and the fields stay as they were.
            if (result.IsSuccess && rows.Rows.Count > 0)
            {
                MapRow(rows.Rows[0]);
            }
            return result;
        }

        /// <summary>
        /// Runs operatives over this component's table and the tables they name.
        /// </summary>
        internal Result Query(DBOperativeCollection what, DBOperativeCollection where, DBOperativeCollection orderBy, bool distinct, out DataTable rows)
        {
            rows = new DataTable();
            CDBSchema schema = null;
            // The query's schema is built from this component's product family and CommonID; when
            // that fails, an empty table is returned with the error.
            Result result = ServerApplication.GetSchemaLoader(GetProvider()).GenerateSchemaByCommonID(Schema.ProductFamily, Schema.CommonID, ref schema);
            if (!result.IsSuccess) return result;
            DataSource source = new DataSource();
            source.Init(schema, GetProvider());
            return source.Run(what, where, orderBy, distinct, out rows);
        }

        /// <summary>
        /// Forgets the row: the fields go back to their defaults and the children are dropped.
        /// </summary>
        public virtual Result Clear()
        {
            SetDefaultValues();
            // Collections are dropped too, unlike in MapRow, and marking the component not loaded
            // lets a later read auto-load again.
            _children.Clear();
            IsLoaded = false;
            _inDatabase = false;
            return Result.Success;
        }

        #endregion

        #region IDisposable and IXmlSerializable

        public void Dispose()
        {
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            throw new NotSupportedException("Components are not read from XML.");
        }

        public void WriteXml(XmlWriter writer)
        {
            throw new NotSupportedException("Components are not written to XML.");
        }

        #endregion
    }
}
