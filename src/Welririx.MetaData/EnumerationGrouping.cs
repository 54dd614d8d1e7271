using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using System.Xml.Serialization;

namespace Welririx.MetaData
{
    /// <summary>
    /// A grouping of coded entries from a <see cref="IEnumerationItemCollection"/>.
    /// </summary>
    [Serializable]
    public class EnumerationGrouping : EnumerationGroupingBase, IEnumerationGrouping
    {
        public EnumerationGrouping()
        { }

        /// <summary>
        /// Deserialization constructor; the base restores all state.
        /// </summary>
        public EnumerationGrouping(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// Save the new record to the database as defined in the end properties.
        /// </summary>
        /// <returns>If Successful, Result.Success, otherwise returns the failure reason</returns>
        public override Result Add()
        {
            Result oResult = Result.Success;
            // Begin, commit and rollback must all use the same transaction name; a mismatched name
            // in one branch would not refer to this transaction.
            oResult = base.BeginTransaction("A_1072_10"); //Transaction for Add.

            // If the transaction cannot start, nothing is written and the begin failure is
            // returned unchanged.
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = base.AddInternal();
                    if (oResult.IsSuccess)
                    {
                        // The commit result replaces the success from AddInternal, so a failed
                        // commit is reported as a failure.
                        oResult = base.CommitTransaction("A_1072_10");
                    }
                    else
                    {
                        // += keeps the AddInternal failure and appends the rollback outcome, so
                        // the caller sees both; plain assignment would hide why the add failed.
                        oResult += base.RollBackTransaction("A_1072_10");
                    }
                }
                catch (System.Exception addEx)
                {
                    // The exception is not rethrown. The caller learns of it only through the
                    // returned Result, which carries the rollback outcome plus error 2031 wrapping
                    // the exception.
                    oResult += base.RollBackTransaction("A_1072_10");
                    oResult += new Result(2031, ResultSeverity.Error, addEx);
                }
            }
            return oResult;
        }

        /// <summary>
        /// Save the changed record to the database as defined in the end properties.
        /// </summary>
        /// <returns>If Successful, Result.Success, otherwise returns the failure reason</returns>
        public override Result Update()
        {
            Result oResult = Result.Success;
            oResult = base.BeginTransaction("U_1072_10"); //Transaction for Update.

            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = base.UpdateInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = base.CommitTransaction("U_1072_10");
                    }
                    else
                    {
                        oResult += base.RollBackTransaction("U_1072_10");
                    }
                }
                catch (System.Exception updateEx)
                {
                    oResult += base.RollBackTransaction("U_1072_10");
                    // Mirrors Add, with error 2032 for update exceptions.
                    oResult += new Result(2032, ResultSeverity.Error, updateEx);
                }
            }
            return oResult;
        }

        /// <summary>
        /// Save the current record as a delete to the database.
        /// </summary>
        /// <returns>If Successful, Result.Success, otherwise returns the failure reason</returns>
        public override Result Delete()
        {

            Result oResult = Result.Success;
            oResult = base.BeginTransaction("D_1072_10"); //Transaction for Delete.

            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = base.DeleteInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = base.CommitTransaction("D_1072_10");
                    }
                    else
                    {
                        oResult += base.RollBackTransaction("D_1072_10");
                    }
                }
                catch (System.Exception deleteEx)
                {
                    oResult += base.RollBackTransaction("D_1072_10");
                    // Mirrors Add, with error 2033 for delete exceptions.
                    oResult += new Result(2033, ResultSeverity.Error, deleteEx);
                }
            }
            return oResult;

        }
    }
}
