using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
//--- custom using insert code begin [Custom using] ---
//Insert here using of referred namespaces
//--- custom using insert code end ---

namespace Welririx.Core.RoleBasedFilters
{
    /// <summary>
    /// Add, Update and Delete each wrap their internal operation in a separately named transaction.
    /// </summary>
    [Serializable]
    public class RoleBasedTableFilterRole : RoleBasedTableFilterRoleBase, IRoleBasedTableFilterRole
    {
        public RoleBasedTableFilterRole() : base() 
        {
            //--- custom construct code begin 1_1139_7450 ---
            //--- custom construct code end ---
            //--- custom construct code begin 3_1139_7450 ---
            //--- custom construct code end ---
        }

        public RoleBasedTableFilterRole( SerializationInfo info, StreamingContext context ) : base( info, context )
        {
            //--- custom construct code begin 5_1139_7450 ---
            //--- custom construct code end ---
        }

        public override Result Add()
        {
            //--- custom Add1 code begin ---
            //--- custom Add1 code end ---
            //--- custom Add2 code begin ---
            //--- custom Add2 code end ---
            //--- custom Add3 code begin ---
            //--- custom Add3 code end ---
            //--- custom Add4 code begin ---
            //--- custom Add4 code end ---
            Result result = Result.Success;
            // Begin, commit and rollback must all use the same transaction name. BeginTransaction
            // sits outside the try, so if it fails nothing is rolled back and its result is
            // returned unchanged.
            result = BeginTransaction( "A_1139_7450" );
            if ( result.IsSuccess )
            {
                try
                {
                    // A failed AddInternal keeps its errors and has the rollback result appended;
                    // a successful one is replaced by the commit result.
                    result = AddInternal();
                    if ( result.IsSuccess )
                        result = CommitTransaction( "A_1139_7450" );
                    else
                        result += RollBackTransaction( "A_1139_7450" );
                }
                catch ( Exception ex )
                {
                    // An exception from AddInternal or the commit is not rethrown; the rollback
                    // outcome and a Result wrapping the exception are both appended, so the caller
                    // sees each.
                    result += RollBackTransaction( "A_1139_7450" );
                    result += new Result( 2031,ResultSeverity.Error, ex );
                }
            }
            return result;
        }
        public override Result Update()
        {
            //--- custom Update1 code begin ---
            //--- custom Update1 code end ---
            //--- custom Update2 code begin ---
            //--- custom Update2 code end ---
            Result result = Result.Success;
            result = BeginTransaction( "U_1139_7450" );
            if ( result.IsSuccess )
            {
                try
                {
                    result = UpdateInternal();
                    if ( result.IsSuccess )
                        result = CommitTransaction( "U_1139_7450" );
                    else
                        result += RollBackTransaction( "U_1139_7450" );
                }
                catch ( Exception ex )
                {
                    // Same handling as in Add, with code 2032 for exceptions.
                    result += RollBackTransaction( "U_1139_7450" );
                    result += new Result( 2032,ResultSeverity.Error, ex );
                }
            }
            return result;
        }

        public override Result Delete()
        {
            //--- custom Delete1 code begin ---
            //--- custom Delete1 code end ---
            //--- custom Delete2 code begin ---
            //--- custom Delete2 code end ---
            Result result = Result.Success;
            result = BeginTransaction( "D_1139_7450" );
            if ( result.IsSuccess )
            {
                try
                {
                    result = DeleteInternal();
                    if ( result.IsSuccess )
                        result = CommitTransaction( "D_1139_7450" );
                    else
                        result += RollBackTransaction( "D_1139_7450" );
                }
                catch ( Exception ex )
                {
                    // Same handling as in Add, with code 2033 for exceptions.
                    result += RollBackTransaction( "D_1139_7450" );
                    result += new Result( 2033,ResultSeverity.Error, ex );
                }
            }
            return result;
        }
    }
}
