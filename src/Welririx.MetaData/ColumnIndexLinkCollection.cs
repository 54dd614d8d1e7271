/*
 * Concrete collection type that adds no members of its own; its default and deserialization
 * constructors both forward to the base collection, which does all setup.
 */
using System;
using Welririx.Core;
using System.Data.Common;
using System.Runtime.Serialization;

namespace Welririx.MetaData
{
	//Class ColumnIndexLinkCollection
	[Serializable]
	public class ColumnIndexLinkCollection : ColumnIndexLinkCollectionBase, IColumnIndexLinkCollection
	{
		public ColumnIndexLinkCollection():base()
		{
		}
		
		
		
		public ColumnIndexLinkCollection(SerializationInfo info, StreamingContext context):base(info, context)
		{
		}
		
		
		
	}
	
	//End of Class ColumnIndexLinkCollection
}
