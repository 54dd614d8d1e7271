/*
 * Adds only constructors to ConstraintCollectionBase. That base type binds the collection to the
 * DBCONSTRAINT table, keyed by CONSTRAINTKEY and linked to DBTABLE through TABLEKEY.
 */
using System;
using System.Data;
using Welririx.MetaData;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.MetaData
{
	[Serializable()]
	public class ConstraintCollection : ConstraintCollectionBase, IConstraintCollection
	{
		public ConstraintCollection() : base()
		{
		}


        public ConstraintCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
            :base(info, context)
        {
        }
    }
}
