/*
 * Wraps a role-based table filter record with a true/false view of its enabled flag and runs each
 * add, update and delete inside a named transaction. Each of the three write methods begins a
 * transaction and calls the matching internal operation from the base class. It then commits on
 * success, or rolls back on failure or exception, and merges the rollback outcome into the
 * returned Result. The serialization constructor passes straight to the base so the object can be
 * rebuilt from a serialized stream.
 */
using System;

namespace Welririx.Core.RoleBasedFilters
{
    [Serializable()]
    public class RoleBasedTableFilter : RoleBasedTableFilterBase, IRoleBasedTableFilter
    {
        #region Public Methods

        public RoleBasedTableFilter() { }

        /// <summary>
        /// The empty body leaves all restoring of state from the serialized data to the base
        /// constructor.
        /// </summary>
        public RoleBasedTableFilter(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }

        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateFilter() { return this.Update(); }

        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddFilter() { return this.Add(); }

        #endregion // Public Methods

        #region Public Attributes

        public bool Enabled
        {
            // Only the exact string "Y" reads as enabled, so "N", null or a lowercase "y" all read
            // as false.
            get { return this.IsEnabled == "Y"; }
            // The setter only ever writes "Y" or "N".
            set { this.IsEnabled = value ? "Y" : "N"; }
        }

        #endregion // Public Attributes

        public override Result Add()
        {
            Result result = Result.Success;

            // This flag is set to true before the transaction begins, and Delete leaves it as it
            // already is.
            this.ProcessCollectionsRecursively = true;

            // The same name goes to begin, commit and rollback so they act on one transaction; if
            // beginning fails, that Result is returned and AddInternal never runs.
            result = BeginTransaction("A_1139_7448");
            if (result.IsSuccess)
            {
                try
                {
                    result = AddInternal();
                    if (result.IsSuccess)
                    {
                        // On success the commit's Result replaces the add's Result, so a failed
                        // commit is what the caller sees.
                        result = CommitTransaction("A_1139_7448");
                    }
                    else
                    {
                        // A failed add keeps its own Result and gains the rollback outcome, so
                        // both are reported together.
                        result += RollBackTransaction("A_1139_7448");
                    }
                }
                catch (Exception e)
                {
                    // An exception still rolls back, then a severe Result carrying the exception
                    // is added.
                    result += RollBackTransaction("A_1139_7448");
                    result += new Result(2031, ResultSeverity.Severe, e);
                }
            }

            return result;
        }

        public override Result Update()
        {
            Result result = Result.Success;

            this.ProcessCollectionsRecursively = true;

            // Update follows the same pattern as Add, with its own transaction name and error
            // code.
            result = BeginTransaction("U_1139_7448");
            if (result.IsSuccess)
            {
                try
                {
                    result = UpdateInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("U_1139_7448");
                    }
                    else
                    {
                        result += RollBackTransaction("U_1139_7448");
                    }
                }
                catch (Exception e)
                {
                    result += RollBackTransaction("U_1139_7448");
                    result += new Result(2032, ResultSeverity.Severe, e);
                }
            }

            return result;
        }

        public override Result Delete()
        {
            Result result = Result.Success;

            result = BeginTransaction("D_1139_7448");
            if (result.IsSuccess)
            {
                try
                {
                    result = DeleteInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("D_1139_7448");
                    }
                    else
                    {
                        result += RollBackTransaction("D_1139_7448");
                    }
                }
                catch (Exception e)
                {
                    result += RollBackTransaction("D_1139_7448");
                    result += new Result(2033, ResultSeverity.Severe, e);
                }
            }

            return result;
        }
    }
}
