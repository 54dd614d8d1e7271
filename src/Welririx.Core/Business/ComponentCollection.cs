using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.Core.Business
{
    /// <summary>
    /// A collection of components of the class named by <see cref="ChildMoniker"/>. Its own data
    /// store holds the key of its parent; it loads the rows that hang from that parent the first
    /// time its items are read, or the rows that operatives select.
    /// </summary>
    [Serializable]
    public abstract class ComponentCollection : Component, IComponentCollection, IPager, ICollection, IEnumerable, IListSource
    {
        private readonly List<IComponent> _items = new List<IComponent>();

        protected ComponentCollection()
        {
        }

        protected ComponentCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        protected abstract string ChildMoniker { get; }

        public event EventHandler<PagerEventArgs> AfterPage;

        public event EventHandler<PagerEventArgs> CollectionPaged;

        /// <summary>
        /// The product family of the collection's table.
        /// </summary>
        protected string TablesProductFamily
        {
            get { return Schema.ProductFamily; }
        }

        public string ModuleName
        {
            get { return Schema.ProductFamily; }
        }

        public string ClassName
        {
            get { return Schema.CommonID; }
        }

        #region Items

        /// <summary>
        /// A collection hanging from a parent reads the parent's rows once it has the parent's
        /// key; a collection with no parent, such as a code table, reads all rows.
        /// </summary>
        private bool HasParentKey
        {
            get { return ParentLinkages.Count == 0 || ParentLinkages.Exists(l => !IsNull(l.FromKey)); }
        }

        private void EnsureLoaded()
        {
            if (!IsLoaded && HasParentKey && !_loadingItems)
            {
                LoadByKey();
            }
        }

        private bool _loadingItems;

        public IComponent this[int index]
        {
            get
            {
                EnsureLoaded();
                return _items[index];
            }
        }

        public IList List
        {
            get
            {
                EnsureLoaded();
                return _items;
            }
        }

        public int Count
        {
            get
            {
                EnsureLoaded();
                return _items.Count;
            }
        }

        public bool IsSynchronized
        {
            get { return false; }
        }

        public object SyncRoot
        {
            get { return this; }
        }

        public void CopyTo(Array array, int index)
        {
            EnsureLoaded();
            ((ICollection)_items).CopyTo(array, index);
        }

        public IEnumerator GetEnumerator()
        {
            EnsureLoaded();
            return _items.ToArray().GetEnumerator();
        }

        public bool ContainsListCollection
        {
            get { return false; }
        }

        public IList GetList()
        {
            return List;
        }

        /// <summary>
        /// Whether an added item takes its parent key from the collection's parent.
        /// </summary>
        internal virtual bool ItemsTakeParentKey
        {
            get { return true; }
        }

        /// <summary>
        /// Adds an item; it belongs to the collection and, unless it is a link that keeps its
        /// own lineage, takes the parent key the collection holds.
        /// </summary>
        public Result Add(IComponent item)
        {
            EnsureLoaded();
            Component component = item as Component;
            if (component != null)
            {
                component.Attach(this, component.UserInfo ?? UserInfo);
                if (ItemsTakeParentKey)
                {
                    foreach (DBParentLinkage linkage in ParentLinkages)
                    {
                        if (!IsNull(linkage.FromKey)) component.SetForeignKey(linkage.FromKey, GetDataValue(linkage.FromKey));
                    }
                }
            }
            _items.Add(item);
            return Result.Success;
        }

        /// <summary>
        /// Makes one item of each row, as loaded from the database.
        /// </summary>
        protected Result MakeItemList(DataTable table)
        {
            foreach (DataRow row in table.Rows)
            {
                Component item = (Component)ServerApplication.NewComponent(ChildMoniker, this, UserInfo);
                item.MapRow(row);
                _items.Add(item);
            }
            return Result.Success;
        }

        internal void CleanItems()
        {
            foreach (IComponent item in _items)
            {
                ((Component)item).SetClean();
            }
        }

        /// <summary>
        /// Gives the items the key of the parent, then adds the new ones and updates the changed ones.
        /// </summary>
        internal Result SaveItems(Component parent)
        {
            foreach (DBParentLinkage linkage in ParentLinkages)
            {
                if (!string.Equals(linkage.ParentTable, parent.TableName, StringComparison.OrdinalIgnoreCase) || parent.IsNull(linkage.ToKey))
                {
                    continue;
                }
                object key = parent.GetDataValue(linkage.ToKey);
                SetDataValue(linkage.FromKey, key);
                foreach (IComponent item in _items)
                {
                    ((Component)item).SetForeignKey(linkage.FromKey, key);
                }
            }
            return SaveItems();
        }

        private Result SaveItems()
        {
            Result result = Result.Success;
            foreach (IComponent item in _items.ToArray())
            {
                Component component = (Component)item;
                if (!component.InDatabase) result += item.Add();
                else if (component.HasChanges || component.ProcessCollectionsRecursively) result += item.Update();
                if (!result.IsSuccess) break;
            }
            return result;
        }

        #endregion

        #region Database

        public override Result Add()
        {
            return SaveItems();
        }

        public override Result Update()
        {
            return SaveItems();
        }

        /// <summary>
        /// Deletes every item; stops at the first that fails.
        /// </summary>
        public override Result Delete()
        {
            Result result = Result.Success;
            foreach (IComponent item in this)
            {
                result += item.Delete();
                if (!result.IsSuccess) return result;
            }
            _items.Clear();
            return result;
        }

        /// <summary>
        /// Loads the rows that hang from the parent whose key the collection holds.
        /// </summary>
        public override Result LoadByKey()
        {
            DBOperativeCollection where = new DBOperativeCollection();
            foreach (DBParentLinkage linkage in ParentLinkages)
            {
                if (!IsNull(linkage.FromKey))
                {
                    where.Add(new IDOperative(Schema.ProductFamily, Schema.Name + "." + linkage.FromKey, ComparisonOperator.Equal, GetDataValue(linkage.FromKey)));
                }
            }
            return Load(null, where, null, false, false);
        }

        public Result Load(DBOperativeCollection where)
        {
            return Load(null, where, null, false, false);
        }

        public override Result Load(DBOperativeCollection what, DBOperativeCollection where)
        {
            return Load(what, where, null, false, false);
        }

        /// <summary>
        /// Replaces the items by the rows the operatives select, in the given order.
        /// </summary>
        /// <param name="append">Keep the items already held and add the rows to them.</param>
        /// <param name="distinct">Select each row once.</param>
        public Result Load(DBOperativeCollection what, DBOperativeCollection where, DBOperativeCollection orderBy, bool append, bool distinct)
        {
            _loadingItems = true;
            try
            {
                DataTable rows;
                Result result = Query(what, where, orderBy, distinct, out rows);
                if (!result.IsSuccess) return result;
                if (!append) _items.Clear();
                MakeItemList(rows);
                IsLoaded = true;
                if (AfterPage != null) AfterPage(this, new PagerEventArgs());
                if (CollectionPaged != null) CollectionPaged(this, new PagerEventArgs());
                return result;
            }
            finally
            {
                _loadingItems = false;
            }
        }

        /// <summary>
        /// Loads the items whose fields match the predicate; a member of the item's interface
        /// stands for the column whose CommonID is its name (pf => pf.Name == name).
        /// </summary>
        public Result Load<T>(Expression<Func<T, bool>> predicate)
        {
            DBOperativeCollection where = new DBOperativeCollection();
            Result result = AddConditions(predicate.Body, where);
            return result.IsSuccess ? Load(null, where, null, false, false) : result;
        }

        private Result AddConditions(Expression expression, DBOperativeCollection where)
        {
            BinaryExpression binary = expression as BinaryExpression;
            if (binary != null && binary.NodeType == ExpressionType.AndAlso)
            {
                Result result = AddConditions(binary.Left, where);
                return result.IsSuccess ? AddConditions(binary.Right, where) : result;
            }
            MemberExpression member = binary == null ? null : Unwrap(binary.Left) as MemberExpression;
            if (member == null || !(member.Expression is ParameterExpression) || (binary.NodeType != ExpressionType.Equal && binary.NodeType != ExpressionType.NotEqual))
            {
                return new Result(2041, ResultSeverity.Error, "Only comparisons of members with values are understood: " + expression);
            }
            object value = Expression.Lambda(binary.Right).Compile().DynamicInvoke();
            where.Add(new IDOperativeByCommonID(Schema.ProductFamily, Schema.CommonID + "." + member.Member.Name,
                binary.NodeType == ExpressionType.Equal ? ComparisonOperator.Equal : ComparisonOperator.NotEqual, value));
            return Result.Success;
        }

        private static Expression Unwrap(Expression expression)
        {
            UnaryExpression unary = expression as UnaryExpression;
            return unary != null && unary.NodeType == ExpressionType.Convert ? unary.Operand : expression;
        }

        /// <summary>
        /// Drops the items.
        /// </summary>
        public override Result Clear()
        {
            _items.Clear();
            IsLoaded = false;
            return Result.Success;
        }

        #endregion
    }
}
