using System;
using System.Data;

namespace Welririx.Core.Data.Paging
{
    /// <summary>
    /// Marks a collection that is loaded page by page.
    /// </summary>
    public interface IPager
    {
    }

    /// <summary>
    /// The rows of a query.
    /// </summary>
    public class DataSetPager : DataSet
    {
    }

    /// <summary>
    /// Sent when a collection has loaded a page.
    /// </summary>
    public class PagerEventArgs : EventArgs
    {
    }
}
