/*
 * Index adds a naming rule to the IndexBase validation and runs each of Add, Update and Delete
 * inside its own named transaction. Each write follows one pattern: begin the transaction, run the
 * matching internal operation, commit on success, or else roll back and combine the rollback
 * result with the failure. An exception also rolls back and appends an error that carries it.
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
	/// This object represents the properties and methods of a Index.
	/// </summary>
[Serializable]
	public class Index : IndexBase, IIndex 
	{
		#region Constructors

		public Index() 
		{
			
		}

		/// <summary>
		/// Deserialization constructor; restoring state is left wholly to IndexBase.
		/// </summary>
		public Index(SerializationInfo info, StreamingContext context) : base (info, context)
		{
		}
	
		#endregion

		#region Methods

		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;

			oResult = base.CheckAllRequired();

			// The prefix rule runs only after the base checks pass, so the first failure wins. The
			// comparison is case-sensitive: "NDX_ORDERS" passes, while "ndx_orders" or "IX_ORDERS"
			// yields error 7999.
			if(oResult.IsSuccess && !Name.StartsWith("NDX_"))
			{
				oResult = new Result(7999, ResultSeverity.SevereError, "Name is required to begin with 'NDX_'");
			}

			return oResult;
		}

		public override Result Add()
		{
			Result oResult = Result.Success;

			// If the transaction cannot start, AddInternal never runs and the begin failure is
			// returned as it is.
			oResult = BeginTransaction("A_1072_7");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = this.AddInternal();
					if (oResult.IsSuccess)
					{
						// The commit result replaces the add result, so a successful add reports
						// the commit outcome.
						oResult = CommitTransaction("A_1072_7");
					}
					else
					{
						oResult += RollBackTransaction("A_1072_7");
					}
				}
				catch (Exception ex)
				{
					oResult += RollBackTransaction("A_1072_7");
					// Code 2031 marks an exception during add; Update and Delete use 2032 and
					// 2033.
					oResult += new Result(2031, ResultSeverity.Error, ex);
				}
			}

			return oResult;
		}
		
		/// <summary>
		/// This method updates the object's record in the database.
		/// </summary>
		/// <return>Returns Result.Success or an error.</return>
		public override Result Update()
		{
			Result oResult = Result.Success;

			// Same begin, then commit or roll back, sequence as Add, under its own transaction
			// name.
			oResult = BeginTransaction("U_1072_7");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = this.UpdateInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("U_1072_7");
					}
					else
					{
						oResult += RollBackTransaction("U_1072_7");
					}
				}
				catch (Exception ex)
				{
					oResult += RollBackTransaction("U_1072_7");
					oResult += new Result(2032, ResultSeverity.Error, ex);
				}
			}

			return oResult;
		}
		/// <summary>
		/// This method deletes the object's record in the database.
		/// </summary>
		/// <returns>Returns Result.Success or an error.</returns>
		public override Result Delete()
		{
			Result oResult = Result.Success;

			oResult = BeginTransaction("D_1072_7");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = this.DeleteInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("D_1072_7");
					}
					else
					{
						oResult += RollBackTransaction("D_1072_7");
					}
				}
				catch (Exception ex)
				{
					oResult += RollBackTransaction("D_1072_7");
					oResult += new Result(2033, ResultSeverity.Error, ex);
				}
			}

			return oResult;	
		}
		#endregion

	}
}
