/*
 * IndexCollection adds no members of its own. The DBINDEX table, the INDEXKEY key, the NAME and
 * TABLEKEY ID columns and the parent link to DBTABLE all come from IndexCollectionBase, whose
 * constructors both of its own call.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Security.Principal;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;

using Welririx.MetaData;

namespace Welririx.MetaData
{
	/// <summary>
	/// This object represents the properties and methods of a IndexCollection.
	/// </summary>
[Serializable]
public class IndexCollection : IndexCollectionBase, IIndexCollection
{
	#region Constructors

		public IndexCollection() 
		{
		}

		public IndexCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	
		#endregion

}
}
