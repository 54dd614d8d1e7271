using System;
using System.Collections.Generic;
using System.Reflection;

namespace Welririx.Core.Business
{
    /// <summary>
    /// The data store of a component: its public fields are the columns of its row, with a
    /// dirty flag and a null flag for each, kept by field name.
    /// </summary>
    [Serializable]
    public abstract class ComponentData : IComponentData
    {
        private static readonly Dictionary<Type, Dictionary<string, FieldInfo>> s_fields = new Dictionary<Type, Dictionary<string, FieldInfo>>();
        private readonly HashSet<string> _dirty = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        private readonly HashSet<string> _null = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        protected ComponentData()
        {
        }

        public virtual int GetColumnIndex(string name)
        {
            return -1;
        }

        public void SetDirty(string name)
        {
            _dirty.Add(name);
        }

        public void SetNull(string name)
        {
            _null.Add(name);
        }

        public void SetNotNull(string name)
        {
            _null.Remove(name);
        }

        public bool IsDirty(string name)
        {
            return _dirty.Contains(name);
        }

        public bool IsNull(string name)
        {
            return _null.Contains(name);
        }

        public bool HasDirtyFields
        {
            get { return _dirty.Count > 0; }
        }

        public void SetClean()
        {
            _dirty.Clear();
        }

        /// <summary>
        /// The public fields of the store, by name (case-insensitive).
        /// </summary>
        public IDictionary<string, FieldInfo> Fields
        {
            get
            {
                lock (s_fields)
                {
                    Dictionary<string, FieldInfo> fields;
                    if (!s_fields.TryGetValue(GetType(), out fields))
                    {
                        fields = new Dictionary<string, FieldInfo>(StringComparer.OrdinalIgnoreCase);
                        foreach (FieldInfo info in GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                        {
                            fields[info.Name] = info;
                        }
                        s_fields[GetType()] = fields;
                    }
                    return fields;
                }
            }
        }
    }

    /// <summary>
    /// The generated data stores derive from this class, which knows how to copy them.
    /// </summary>
    [Serializable]
    public abstract class ComponentData<T> : ComponentData where T : ComponentData<T>
    {
        protected ComponentData(int memberCount)
        {
        }

        protected abstract void Copy(T from, T to);
    }
}
