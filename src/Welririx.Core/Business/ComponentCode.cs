using System;
using System.Runtime.Serialization;

namespace Welririx.Core.Business
{
    /// <summary>
    /// A row of a code table: a code and its description, in effect from its effective date until
    /// its expiry date.
    /// </summary>
    [Serializable]
    public abstract class ComponentCode : Component, IComponentCode
    {
        protected IComponentCodeData _componentCodeData;

        protected ComponentCode()
        {
        }

        protected ComponentCode(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Names the table and the columns of the code table.
        /// </summary>
        protected void Init(string tableName, string commonId, string codeColumn, string descriptionColumn, string effectiveDateColumn, string expireDateColumn)
        {
            m_sTableName = tableName;
            if (!KeyColumns.Exists(k => k.ColumnName == codeColumn))
            {
                KeyColumns.Add(new Welririx.Core.Data.DBRef(tableName, codeColumn));
            }
        }

        public DateTime EffectiveDate
        {
            get { return _componentCodeData.EFFDATE; }
            set { SetDataValue("EFFDATE", value); }
        }

        public DateTime ExpireDate
        {
            get { return _componentCodeData.EXPDATE; }
            set { SetDataValue("EXPDATE", value); }
        }

        /// <summary>
        /// In effect from the effective date (when there is one) until the expiry date (when there is one).
        /// </summary>
        public override bool IsEffective
        {
            get
            {
                DateTime now = DateTime.Now;
                return (IsNull("EFFDATE") || EffectiveDate <= now) && (IsNull("EXPDATE") || ExpireDate > now);
            }
        }
    }

    /// <summary>
    /// The fields of a code table row.
    /// </summary>
    [Serializable]
    public abstract class ComponentCodeData<T> : ComponentData<T> where T : ComponentCodeData<T>
    {
        public string ADDBY;
        public DateTime ADDDTTM;
        public string CODE;
        public string DESCRIPT;
        public DateTime EFFDATE;
        public DateTime EXPDATE;
        public string MODBY;
        public DateTime MODDTTM;

        protected ComponentCodeData(int memberCount)
            : base(memberCount)
        {
        }
    }
}

namespace Welririx.Core
{
    /// <summary>
    /// A collection of code table rows.
    /// </summary>
    [Serializable]
    public abstract class ComponentCodeCollection : Welririx.Core.Business.ComponentCollection
    {
        protected ComponentCodeCollection()
        {
        }

        protected ComponentCodeCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
