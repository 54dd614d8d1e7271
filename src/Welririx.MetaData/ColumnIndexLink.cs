/*
 * Runs each save operation inside a named transaction. Add, Update and Delete each begin a
 * transaction under their own fixed name. They then call the matching internal step and commit if
 * it succeeds, or roll back if it does not. A thrown exception also triggers a rollback and adds
 * an error result whose code differs per operation. If the transaction cannot begin, its result is
 * returned as is.
 */
using Welririx.Core;
using System;
using System.Data.Common;
using System.Runtime.Serialization;

namespace Welririx.MetaData
{
	//Class ColumnIndexLink
	[Serializable]
	public class ColumnIndexLink : ColumnIndexLinkBase, IColumnIndexLink
	{
		public ColumnIndexLink():base()
		{
		}
		
		
		/// <summary>
		/// Deserialization constructor; passes the stored state to the base class to rebuild.
		/// </summary>
		public ColumnIndexLink(SerializationInfo info, StreamingContext context):base(info, context)
		{
		}
	
		
		/// <summary>
		/// We had to do some overrides
		/// </summary>
		public override Result Add()
		{
			Result myResult = Result.Success;
			myResult = this.BeginTransaction("A_1072_8");
			if(myResult.IsSuccess)
			{
				try
				{
					myResult = this.AddInternal();
					if(myResult.IsSuccess)
					{
						// On success the commit's result replaces the step's result, so a failed
						// commit is what the caller sees.
						myResult = this.CommitTransaction("A_1072_8");
					}
					else
					{
						// The rollback result is combined with the failure rather than replacing
						// it, so the original error is kept.
						myResult += this.RollBackTransaction("A_1072_8");
					}
				}
				catch(Exception innerException)
				{
					myResult += this.RollBackTransaction("A_1072_8");
					// Error code 2031 is used for Add; Update uses 2032 and Delete 2033.
					myResult += new Result(2031, ResultSeverity.Error, 
						innerException);
				}
			}
			// If BeginTransaction failed, its result comes back here and no internal step has run.
			return myResult;
		}
		
		
		/// <summary>
		/// We had to do some overrides
		/// </summary>
		public override Result Update()
		{
			Result myResult = Result.Success;
			myResult = this.BeginTransaction("U_1072_8");
			if(myResult.IsSuccess)
			{
				try
				{
					myResult = this.UpdateInternal();
					if(myResult.IsSuccess)
					{
						myResult = this.CommitTransaction("U_1072_8");
					}
					else
					{
						myResult += this.RollBackTransaction("U_1072_8");
					}
				}
				catch(Exception innerException)
				{
					myResult += this.RollBackTransaction("U_1072_8");
					myResult += new Result(2032,ResultSeverity.Error,innerException);
				}
			}
			return myResult;
		}
		
		
		/// <summary>
		/// We had to do some overides
		/// </summary>
		public override Result Delete()
		{
			Result myResult = Result.Success;
			myResult = this.BeginTransaction("D_1072_8");
			if(myResult.IsSuccess)
			{
				try
				{
					myResult = this.DeleteInternal();
					if(myResult.IsSuccess)
					{
						myResult = this.CommitTransaction("D_1072_8");
					}
					else
					{
						myResult += this.RollBackTransaction("D_1072_8");
					}
				}
				catch(Exception innerException)
				{
					myResult += this.RollBackTransaction("D_1072_8");
					// Rollback runs before the error is added, so both results reach the caller.
					myResult += new Result(2033,ResultSeverity.Error,innerException);
				}
			}
			return myResult;
		}
	}
	
	
	//End of Class ColumnIndexLink
}
