/*
 * Wraps each add, delete and update of an interface record in a transaction: begin, run the base
 * class's internal operation, then commit on success or roll back on failure. Each operation uses
 * its own savepoint name and its own error code. On failure the rollback result is added to the
 * operation's result, so the caller sees both. An exception is caught and turned into an error
 * Result that carries it.
 */
namespace Welririx.MetaData.Implementation
{
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    [Serializable]
    public class Interface : InterfaceBase, IInterface
    {
        /// <summary>
        /// Begin, commit and rollback of one operation must all get the same savepoint name so that
        /// they act on the same transaction.
        /// </summary>
        private const string AddSavePoint = "A_529382192316988_11";
        private const string DeleteSavePoint = "D_529382192316988_11";
        private const string UpdateSavePoint = "U_529382192316988_11";

        public Interface()
        {
        }

        public Interface(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public override Result Add()
        {
            Result result = Result.Success;
            result = base.BeginTransaction(AddSavePoint);
            if (!result.IsSuccess)
            {
                // Returning before the try block means no rollback is tried for a transaction that
                // never began.
                return result;
            }
            try
            {
                result = base.AddInternal();
                if (result.IsSuccess)
                {
                    return base.CommitTransaction(AddSavePoint);
                }
                // The rollback outcome is added to the failed result, so the original error is
                // kept.
                return result.Add(base.RollBackTransaction(AddSavePoint));
            }
            catch (Exception exception)
            {
                // If AddInternal threw, result still holds the begin result, so the rollback and
                // exception results are added to that.
                result = result.Add(base.RollBackTransaction(AddSavePoint));
                // Add reports 2031, Update 2032 and Delete 2033.
                return result.Add(new Result(2031, ResultSeverity.Error, exception));
            }
        }

        public override Result Delete()
        {
            Result result = Result.Success;
            result = base.BeginTransaction(DeleteSavePoint);
            if (!result.IsSuccess)
            {
                return result;
            }
            try
            {
                result = base.DeleteInternal();
                if (result.IsSuccess)
                {
                    return base.CommitTransaction(DeleteSavePoint);
                }
                return result.Add(base.RollBackTransaction(DeleteSavePoint));
            }
            catch (Exception exception)
            {
                result = result.Add(base.RollBackTransaction(DeleteSavePoint));
                return result.Add(new Result(2033, ResultSeverity.Error, exception));
            }
        }

        public override Result Update()
        {
            Result result = Result.Success;
            result = base.BeginTransaction(UpdateSavePoint);
            if (!result.IsSuccess)
            {
                return result;
            }
            try
            {
                result = base.UpdateInternal();
                if (result.IsSuccess)
                {
                    return base.CommitTransaction(UpdateSavePoint);
                }
                return result.Add(base.RollBackTransaction(UpdateSavePoint));
            }
            catch (Exception exception)
            {
                result = result.Add(base.RollBackTransaction(UpdateSavePoint));
                return result.Add(new Result(2032, ResultSeverity.Error, exception));
            }
        }
    }
}
