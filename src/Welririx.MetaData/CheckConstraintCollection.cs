using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.Runtime.Serialization;

namespace Welririx.MetaData
{
	#region CheckConstraintCollection

	/// <summary>
	/// The CheckConstraintCollection business Entity inherits the 'Base' CheckConstraintCollectionBase class, which implements 
	/// the functionality of a Collection of CheckConstraintBase business entities.
	/// 
	/// All manipulation of multiple CheckConstraopnts entities is performed via this class. SQL 
	/// execution, transaction management and custom implementations are located here.
	/// 
	/// The 'base' CheckConstraintCollection class is generated and is intended to always be inherited, forcing the implementation of the ICheckConstraintCollection 
	/// and also allowing future meta driven changes. 
	/// </summary>
	[Serializable()]
	public class CheckConstraintCollection : CheckConstraintCollectionBase, ICheckConstraintCollection
	{
		/// <summary>
        /// Constructs a new instance of CheckConstraintCollection
        /// </summary>
		public CheckConstraintCollection()
		{			
		}
							
		/// <summary>
		/// Constructs a new instance of CheckConstraintCollection
		/// </summary>
		/// <param name="info">The serialization info to construct from.</param>
		/// <param name="context">The serialization context.</param>
		public CheckConstraintCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
             
		}
	}
	#endregion
}
