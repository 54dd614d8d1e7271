/*
 * Runs each constraint write (add, update, delete) inside a named database transaction around the
 * matching internal operation, and reports the outcome as a Result rather than throwing. Each
 * operation uses a single name for begin, commit and rollback. The internal step runs only after
 * the transaction has begun. A successful step is committed; a failed Result or an exception rolls
 * the transaction back. Errors are combined into the returned Result.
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
	public class Constraint : ConstraintBase, IConstraint
	{
		public Constraint() : base()
		{
		}


        /// <summary>
        /// Passes serialization state straight to the base type so that a deserialized constraint
        /// gets its state from ConstraintBase.
        /// </summary>
        public Constraint(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
            :base(info, context)
        {
        }
        
        public override Welririx.Core.Result Add()
        {
            // This starting value is always overwritten by BeginTransaction; it only gives the
            // variable a definite value.
            Result oResult = Result.Success;

            //===
            // Begin the Transaction
            //===
            oResult = BeginTransaction("A_1072_5");

            //===
            // Execute the Add.
            //===
            if (oResult.IsSuccess) {
                try {
                    // Runs only inside an open transaction, so a failure here can still be undone
                    // by the rollback below.
                    oResult = AddInternal();

                    //===
                    // Finish the Transaction.
                    //===
                    if (oResult.IsSuccess)
                    {
                        // Plain assignment: on success the commit's Result becomes the method's
                        // result.
                        oResult = CommitTransaction("A_1072_5");
                    }
                    else
                    {
                        // Uses += so the rollback outcome is added to the failing Result and the
                        // original error is kept.
                        oResult += RollBackTransaction("A_1072_5");
                    }
                }
                catch (System.Exception oException)
                {
                    oResult += RollBackTransaction("A_1072_5");
                    // An exception thrown in the try block is turned into an error Result with
                    // code 2031 and added after the rollback outcome.
                    oResult += new Result(2031, ResultSeverity.Error, oException);
                }
            }

            // If BeginTransaction failed, its Result is returned here unchanged and nothing is
            // added.
            return oResult;
        }

        /// <summary>
        /// Follows the same begin, run, commit-or-rollback pattern as Add, with its own transaction
        /// name and exception code 2032.
        /// </summary>
        public override Welririx.Core.Result Update()
        {
            Result oResult = Result.Success;

            //===
            // Begin the Transaction
            //===
            oResult = BeginTransaction("U_1072_5");

            //===
            // Execute the Update.
            //===
            if (oResult.IsSuccess) {
                try {
                    oResult = UpdateInternal();

                    //===
                    // Finish the Transaction.
                    //===
                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("U_1072_5");
                    }
                    else
                    {
                        oResult += RollBackTransaction("U_1072_5");
                    }
                }
                catch (System.Exception oException)
                {
                    oResult += RollBackTransaction("U_1072_5");
                    oResult += new Result(2032, ResultSeverity.Error, oException);
                }
            }

            return oResult;
        }

        /// <summary>
        /// Follows the same pattern again for removal, reporting exceptions with code 2033.
        /// </summary>
        public override Welririx.Core.Result Delete()
        {
            Result oResult = Result.Success;

            //===
            // Begin the Transaction
            //===
            oResult = BeginTransaction("D_1072_5");

            //===
            // Execute the Delete.
            //===
            if (oResult.IsSuccess) {
                try {
                    oResult = DeleteInternal();

                    //===
                    // Finish the Transaction.
                    //===
                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("D_1072_5");
                    }
                    else
                    {
                        oResult += RollBackTransaction("D_1072_5");
                    }
                }
                catch (System.Exception oException)
                {
                    oResult += RollBackTransaction("D_1072_5");
                    oResult += new Result(2033, ResultSeverity.Error, oException);
                }
            }

            return oResult;
        }

    }
}
