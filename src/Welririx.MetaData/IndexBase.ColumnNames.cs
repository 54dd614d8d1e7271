/*
 * Declares the DBINDEX table name and its column names as static strings, so code that reads or
 * sets fields uses one spelling. IndexCollectionBase uses them to build its key, ID and
 * property-change references.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Security.Principal;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;

namespace Welririx.MetaData
{
	/// <summary>
	/// This object represents the properties and methods of a Index.
	/// </summary>
[Serializable]
public partial class IndexBase : Component, IIndex
{
    #region Constants
    //table properties
    private static readonly string _sTABLENAME = "DBINDEX";

    //column name constants
    public static readonly string TABLENAME = "DBINDEX";
    /// <summary>
    /// IndexCollectionBase registers this as its key column and clears it when TABLEKEY is set to
    /// an empty value.
    /// </summary>
    public static readonly string INDEXKEY = "INDEXKEY";
    /// <summary>
    /// Registered as an ID column of the collection together with NAME; it also links each row to
    /// its parent in DBTABLE.
    /// </summary>
    public static readonly string TABLEKEY = "TABLEKEY";
    public static readonly string NAME = "NAME";
    public static readonly string INDEXDESC = "INDEXDESC";
    public static readonly string UNIQUEFLAG = "UNIQUEFLAG";
    public static readonly string ADDBY = "ADDBY";
    public static readonly string ADDDTTM = "ADDDTTM";
    public static readonly string MODBY = "MODBY";
    public static readonly string MODDTTM = "MODDTTM";
    public static readonly string LATESTCHANGEDTTM = "LATESTCHANGEDTTM";
    public static readonly string PRODFAMILYKEY = "PRODFAMILYKEY";
    public static readonly string OLDINDEXKEY = "OLDINDEXKEY";
    public static readonly string SYNCHRONIZEDDTTM = "SYNCHRONIZEDDTTM";
    public static readonly string COMMONID = "COMMONID";
    #endregion
    }
}
