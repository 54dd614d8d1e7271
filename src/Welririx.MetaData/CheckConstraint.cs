using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.Runtime.Serialization;

namespace Welririx.MetaData
{
	#region CheckConstraint

	/// <summary>
	/// The CheckConstraint business entity inherits the 'Base' CheckConstraopnts class, which implements
	/// properties and methods for the CheckConstraopnts business entity. 
	/// 
	/// The 'base' CheckConstraopnts class is generated to always be Abstract, forcing inheritance to interface the 'base' class. 
	/// 
	/// Future modifications to the Meta will force regeneration of the 'base' class,
	/// with the 'generated' class always being the most recent MetaData definition. This allows
	/// us to extend the generated class without fear of a regeneration overwriting our custom
	/// implementaions.  
	/// </summary>
	[Serializable()]
	public class CheckConstraint : CheckConstraintBase, ICheckConstraint
	{

		#region Constructors
		/// <summary>
        /// Constructs a new instance of CheckConstraint
        /// </summary>
		public CheckConstraint()
		{
		}

		/// <summary>
		/// Constructs a new instance of CheckConstraint
		/// </summary>
		/// <param name="info">The serialization info to construct from</param>
		/// <param name="context">The serialization context</param>
		public CheckConstraint(SerializationInfo info, StreamingContext context) : base(info, context)
		{

		}
		#endregion

		#region Add
		/// <summary>
		/// Inserts the data from the collection into the data source.
		/// </summary>
		/// <returns>Result object</returns>
		public override Result Add()
		{			
			Result result = Result.Success;
			
			//Dev Note: This opens the DB Transaction
			result = this.BeginTransaction("A_1072_4");
			// When the transaction cannot begin, its result is returned and no rollback runs.
			if(result.IsSuccess)
			{	
				try
				{		
					// The insert runs inside the transaction. Begin, commit and rollback all take
					// the same name.
					result = AddInternal();
					
					if(result.IsSuccess)
					{
						//Dev Note: This commits the DB Transaction
						result = this.CommitTransaction("A_1072_4");
					}
					else
					{
						// The += keeps the failure and adds the rollback outcome to it.
						result += this.RollBackTransaction("A_1072_4");
					}
				}
				catch(Exception e)
				{					
					result += this.RollBackTransaction("A_1072_4");
					// An exception rolls back first, then adds error 2031 carrying the exception.
					result += new Result(2031L, ResultSeverity.Error, e);					
				}	
			}	
			
			return result;
		}
		#endregion

		#region Update
		/// <summary>
		/// Updates the database with the modified data contained in the collection.
		/// </summary>
		/// <returns>Result object</returns>
		public override Result Update()
		{
			Result result = Result.Success;

			//Dev Note: This opens the DB Transaction
			result = this.BeginTransaction("U_1072_4");
			if(result.IsSuccess)
			{					
				try
				{	
					result = UpdateInternal();
					
					if(result.IsSuccess)
					{
						//Dev Note: This commits the DB Transaction
						result = this.CommitTransaction("U_1072_4");
					}
					else
					{
						// The failure is kept and the rollback outcome is added to it.
						result += this.RollBackTransaction("U_1072_4");
					}
				}
				catch(Exception e)
				{					
					result += this.RollBackTransaction("U_1072_4");
					// An exception rolls back first, then adds error 2032.
					result += new Result(2032L, ResultSeverity.Error, e);					
				}	
			}

			return result;
		}
		#endregion

		#region Delete
		/// <summary>
		/// Deletes the object from the database.
		/// </summary>
		/// <returns>Result object</returns>
		public override Result Delete()
		{
			Result result = Result.Success;

			//Dev Note: This opens the DB Transaction
			result = this.BeginTransaction("D_1072_4");
			if(result.IsSuccess)
			{					
				try
				{
					// The delete runs inside the transaction named D_1072_4.
					result = DeleteInternal();
				
					if(result.IsSuccess)
					{
						//Dev Note: This commits the DB Transaction
						result = this.CommitTransaction("D_1072_4");
					}
					else
					{
						result += this.RollBackTransaction("D_1072_4");
					}
				}
				catch(Exception e)
				{					
					result += this.RollBackTransaction("D_1072_4");
					// An exception rolls back first, then adds error 2033.
					result += new Result(2033L, ResultSeverity.Error, e);					
				}	
			}

			return result;
		}
		#endregion
	}
	#endregion
}
