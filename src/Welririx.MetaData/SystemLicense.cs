/*
 * Adds, updates and deletes a record, each inside its own named transaction. Each public operation
 * begins the transaction, calls the matching internal method, and commits only when that call
 * succeeds; otherwise it rolls back. Results are combined with +=, so a failure and the rollback
 * outcome are both reported. An exception also rolls back and adds an error result that holds the
 * exception.
 */
using System;
using Welririx.Core.Attributes;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core;

namespace Welririx.MetaData
{
    /// <summary>
    /// Represents the SystemLicense component.
    /// </summary>
    [Serializable()]
    public class SystemLicense : SystemLicenseBase , IComponentCode, ISystemLicense
    {
        #region Constructors

        /// <summary>
        /// SystemLicense constructor.
        /// </summary>
        public SystemLicense():base()
        {
        }

        /// <summary>
        /// SystemLicense deserialization constructor.
        /// </summary>
        public SystemLicense(SerializationInfo info, StreamingContext context):
            base(info, context)
        {
        }

        #endregion

        #region Events

        public override Result Add()
        {
            Result result = Result.Success;
            // The same transaction name must be passed to begin, commit and rollback; if beginning
            // fails, AddInternal never runs and that failure is returned.
            result = BeginTransaction("A_1072_3583");
            if (result.IsSuccess)
            {
                try
                {
                    result = AddInternal();
                    if (result.IsSuccess)
                    {
                        // When the commit fails, its result replaces the success returned by
                        // AddInternal.
                        result = CommitTransaction("A_1072_3583");
                    }
                    else
                    {
                        // Appending keeps the AddInternal failure in the result alongside the
                        // rollback outcome.
                        result += RollBackTransaction("A_1072_3583");
                    }
                }
                catch (Exception ex)
                {
                    result += RollBackTransaction("A_1072_3583");
                    // Code 2031 marks a failed add; Update and Delete use 2032 and 2033 in the
                    // same way.
                    result += new Result(2031, ResultSeverity.Error, ex);
                }
            }
            return result;
        }

        public override Result Update()
        {
            Result result = Result.Success;
            result = BeginTransaction("U_1072_3583");
            if (result.IsSuccess)
            {
                try
                {
                    // Runs the same begin, work, commit-or-rollback sequence as Add, under the
                    // update transaction name.
                    result = UpdateInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("U_1072_3583");
                    }
                    else
                    {
                        result += RollBackTransaction("U_1072_3583");
                    }
                }
                catch (Exception ex)
                {
                    result += RollBackTransaction("U_1072_3583");
                    result += new Result(2032, ResultSeverity.Error, ex);
                }
            }
            return result;
        }

        public override Result Delete()
        {
            Result result = Result.Success;
            result = BeginTransaction("D_1072_3583");
            if (result.IsSuccess)
            {
                try
                {
                    // A delete that fails or throws is rolled back, so no partial removal is
                    // committed.
                    result = DeleteInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("D_1072_3583");
                    }
                    else
                    {
                        result += RollBackTransaction("D_1072_3583");
                    }
                }
                catch (Exception ex)
                {
                    result += RollBackTransaction("D_1072_3583");
                    result += new Result(2033, ResultSeverity.Error, ex);
                }
            }
            return result;
        }

        #endregion
    }
}
