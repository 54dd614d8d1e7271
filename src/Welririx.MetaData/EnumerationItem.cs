/*
 * Saves an enumeration item by wrapping each inherited add, update and delete operation in a named
 * transaction. Each public method begins the transaction and runs the matching base-class Internal
 * method. It then commits on success, or rolls back on a failed result or an exception. The three
 * methods differ only in the transaction name and the error code attached to a caught exception.
 * If BeginTransaction fails, its result is returned unchanged and the Internal method is never
 * called.
 */
namespace Welririx.MetaData
{
    using System;
    using System.Runtime.Serialization;
	using System.Xml.Serialization;
    using System.Xml.Schema;
    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Business;
	
    /// <summary>
    /// The serialization constructor passes info and context straight to the base, so the base
    /// class restores all persisted state.
    /// </summary>
    [Serializable]
    public class EnumerationItem : EnumerationItemBase, IEnumerationItem
    {
        //*********************************************************************
        //  Constructor - EnumerationItem
        /// <summary>
        /// Default constructor for the component.
        /// </summary>
		//
        //  Arguments:      none
        //
        //  Return value:   none
        //
        //*********************************************************************
        public EnumerationItem()
            : base()
        {
        }


        //*********************************************************************
        //  Constructor - EnumerationItem
        /// <summary>
        /// Deserialization constructor for the component.
        /// </summary>
		//
        //  Arguments:      info                -   serialization info
        //                  context             -   serialization context
        //
        //  Return value:   none
        //
        //*********************************************************************
        public EnumerationItem(SerializationInfo info, StreamingContext context)
            : base(info, context) 
        {
        }
        //*********************************************************************
        //  method - Add
        /// <summary>
        /// Method to handle the Add
		/// </summary>
        //
        //  Return value:   
        //
        //*********************************************************************
        public override Result Add()
        {
            Result processResult = Result.Success;

            // Begin, commit and roll back all get the same name string, so the three calls refer
            // to one transaction; changing one without the others would unpair them.
            processResult = BeginTransaction("A_1072_3");
            if (processResult.IsSuccess)
            {
                try
                {
                    //
                    // Call Base Method
                    //
                    processResult = AddInternal();

                    if (processResult.IsSuccess)
                    {
                        // On success the commit result replaces the AddInternal result, so a
                        // failed commit is what the caller receives.
                        processResult = CommitTransaction("A_1072_3");
                    }
                    else
                    {
                        // The rollback result is added to the failure from AddInternal rather than
                        // replacing it, so the original error is kept beside any rollback error.
                        processResult += RollBackTransaction("A_1072_3");
                    }
                }
                catch (Exception ex)
                {
                    // An exception from AddInternal or CommitTransaction lands here. At that point
                    // processResult still holds the begin result or the AddInternal result, and
                    // the rollback result is added to it.
                    processResult += RollBackTransaction("A_1072_3");
                    // Code 2031 with FatalError marks an exception during Add, and Update and
                    // Delete use 2032 and 2033 the same way; the exception object itself travels
                    // inside the result.
                    processResult += new Result(2031, ResultSeverity.FatalError, ex);
                }
            }
			
			return processResult;
        }


        //*********************************************************************
        //  method - Update
        /// <summary>
        /// Method to handle the Update
		/// </summary>
        //
        //  Return value:   
        //
        //*********************************************************************
        public override Result Update()
        {
            Result processResult = Result.Success;

            processResult = BeginTransaction("U_1072_3");
            if (processResult.IsSuccess)
            {
                try
                {
                    //
                    // Call Base Method
                    //
                    processResult = UpdateInternal();

                    if (processResult.IsSuccess)
                    {
                        processResult = CommitTransaction("U_1072_3");
                    }
                    else
                    {
                        processResult += RollBackTransaction("U_1072_3");
                    }
                }
                catch (Exception ex)
                {
                    processResult += RollBackTransaction("U_1072_3");
                    processResult += new Result(2032, ResultSeverity.FatalError, ex);
                }
            }
			
			return processResult;
        }


        //*********************************************************************
        //  method - Delete
        /// <summary>
        /// Method to handle the Delete
		/// </summary>
        //
        //  Return value:   
        //
        //*********************************************************************
        public override Result Delete()
        {
            Result processResult = Result.Success;

            processResult = BeginTransaction("D_1072_3");
            if (processResult.IsSuccess)
            {
                try
                {
                    //
                    // Call Base Method
                    //
                    processResult = DeleteInternal();

                    if (processResult.IsSuccess)
                    {
                        // Delete commits only when DeleteInternal succeeded; a failed delete is
                        // rolled back below and its error is kept.
                        processResult = CommitTransaction("D_1072_3");
                    }
                    else
                    {
                        processResult += RollBackTransaction("D_1072_3");
                    }
                }
                catch (Exception ex)
                {
                    processResult += RollBackTransaction("D_1072_3");
                    processResult += new Result(2033, ResultSeverity.FatalError, ex);
                }
            }
			
			return processResult;
        }

    }
}
