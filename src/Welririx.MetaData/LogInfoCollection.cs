using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using System.Runtime.Serialization;

namespace Welririx.MetaData
{
    /// <summary>
    /// SYSTEM LOGFILE is an audit log of table modifications that occur as a result of deleting, updating or inserting data.
    /// </summary>
    [Serializable]
    public class LogInfoCollection : LogInfoCollectionBase, ILogInfoCollection
    {
        public LogInfoCollection()
            : base()
        {
        }

        /// <summary>
        /// The serializer rebuilds the collection through this exact signature, so keep it even
        /// without direct callers.
        /// </summary>
        public LogInfoCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
