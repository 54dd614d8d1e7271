using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.MetaData
{
    /// <summary>
    /// SYSTEM LOGFILE is an audit log of table modifications that occur as a result of deleting, updating or inserting data.
    /// </summary>
    [Serializable]
    public class LogInfo : LogInfoBase, ILogInfo
    {
        public LogInfo()
            : base()
        {
        }

        /// <summary>
        /// The runtime calls this signature when deserializing the [Serializable] type, so keep it
        /// even though nothing here calls it.
        /// </summary>
        public LogInfo(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }


        /// <summary>
        /// Runs AddInternal in its own transaction. Begin, commit and rollback share one name, so a
        /// rename must cover all three.
        /// </summary>
        public override Result Add()
        {
            Result returnResult = Result.Success;
            returnResult = BeginTransaction("A_1072_3018");
            // If the transaction cannot begin, nothing is written and that failure is returned.
            if (returnResult.IsSuccess)
            {
                try
                {
                    returnResult = AddInternal();
                    if (returnResult.IsSuccess)
                    {
                        // The commit result replaces AddInternal's success, so a failed commit
                        // surfaces as a failed Add.
                        returnResult = CommitTransaction("A_1072_3018");
                    }
                    else
                    {
                        // don't need to worry about result from rollback
                        returnResult += RollBackTransaction("A_1072_3018");
                    }
                }
                catch (System.Exception ex)
                {
                    // don't need to worry about result from rollback
                    returnResult += RollBackTransaction("A_1072_3018");
                    // Appending keeps the rollback outcome next to the exception for the caller.
                    returnResult += new Result(2031, ResultSeverity.Error, ex);
                }
            }
            return returnResult;
        }


        /// <summary>
        /// Same pattern as Add, with its own transaction name and code 2032.
        /// </summary>
        public override Result Update()
        {
            Result returnResult = Result.Success;
            returnResult = BeginTransaction("U_1072_3018");
            if (returnResult.IsSuccess)
            {
                try
                {
                    returnResult = UpdateInternal();
                    if (returnResult.IsSuccess)
                    {
                        returnResult = CommitTransaction("U_1072_3018");
                    }
                    else
                    {
                        // don't need to worry about result from rollback
                        returnResult += RollBackTransaction("U_1072_3018");
                    }
                }
                catch (System.Exception ex)
                {
                    // don't need to worry about result from rollback
                    returnResult += RollBackTransaction("U_1072_3018");
                    returnResult += new Result(2032, ResultSeverity.Error, ex);
                }
            }
            return returnResult;
        }


        /// <summary>
        /// Same pattern as Add, with its own transaction name and code 2033.
        /// </summary>
        public override Welririx.Core.Result Delete()
        {
            Result returnResult = Result.Success;
            returnResult = BeginTransaction("D_1072_3018");
            if (returnResult.IsSuccess)
            {
                try
                {
                    returnResult = DeleteInternal();
                    if (returnResult.IsSuccess)
                    {
                        returnResult = CommitTransaction("D_1072_3018");
                    }
                    else
                    {
                        // don't need to worry about result from rollback
                        returnResult += RollBackTransaction("D_1072_3018");
                    }
                }
                catch (System.Exception ex)
                {
                    // don't need to worry about result from rollback
                    returnResult += RollBackTransaction("D_1072_3018");
                    returnResult += new Result(2033, ResultSeverity.Error, ex);
                }
            }
            return returnResult;
        }
    }
}
