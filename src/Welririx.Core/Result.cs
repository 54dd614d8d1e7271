using System;
using System.Collections.Generic;
using System.Text;

namespace Welririx.Core
{
    /// <summary>
    /// Severity of a result item. Several spellings name the same level.
    /// </summary>
    public enum ResultSeverity
    {
        /// <summary>
        /// Several names share a value, so ToString of such a value may print any of its names.
        /// </summary>
        Information = 0,
        Trivial = 1,
        Warning = 2,
        WARNING = Warning,
        Error = 3,
        ERROR = Error,
        error = Error,
        Severe = 4,
        SevereError = Severe,
        Critical = 5,
        FatalError = 6,
        fatal = FatalError,
        HaltError = 7,
        terminal = HaltError
    }

    /// <summary>
    /// Status codes of the framework, compared with a result item's code.
    /// </summary>
    public enum ResultStatus : long
    {
        Success = 0,
        Created = 30,
        NoDataFound = 100,
        ComponentNotEffective = 2029,
        InvalidPropertyValue = 28011
    }

    /// <summary>
    /// Result codes of the component layer.
    /// </summary>
    public enum ResultKeys : long
    {
        COMPONENT_WARNINGNOTLOADED = (long)ResultStatus.Created,
        COMPONENT_ERRORINVALIDRECORD = 2028,
        COMPONENT_ERRORNOTEFFECTIVE = (long)ResultStatus.ComponentNotEffective,
        COMPONENT_ERRORINVALIDVALUE = (long)ResultStatus.InvalidPropertyValue
    }

    /// <summary>
    /// Result codes of the system layer.
    /// </summary>
    public static class ResultSystemCode
    {
        public const long ComponentErrorNotEffective = (long)ResultStatus.ComponentNotEffective;
    }

    /// <summary>
    /// One entry of a <see cref="Result"/>.
    /// </summary>
    public class ResultItem
    {
        public ResultItem(long code, ResultSeverity severity, string message, Exception exception)
        {
            Code = code;
            Severity = severity;
            Message = message ?? exception?.Message;
            Exception = exception;
        }

        public long Code { get; }
        public ResultSeverity Severity { get; }
        public string Message { get; }
        public Exception Exception { get; }

        public bool IsFailure
        {
            // Error and above fail. Information, Trivial and Warning items never do.
            get { return Severity >= ResultSeverity.Error; }
        }
    }

    /// <summary>
    /// The outcome of an operation: a list of items, failed once an item is an error or worse.
    /// </summary>
    public class Result
    {
        public const long NEW_CHILD_OBJECT = (long)ResultStatus.Created;
        public const long COMP_NOT_EFFECTIVE = (long)ResultStatus.ComponentNotEffective;
        public const long LOGICS_INVALID_VALUE = (long)ResultStatus.InvalidPropertyValue;

        private readonly List<ResultItem> _items = new List<ResultItem>();

        private Result() { }

        private Result(ResultItem item)
        {
            _items.Add(item);
        }

        public Result(long code, ResultSeverity severity, string message)
            : this(new ResultItem(code, severity, message, null)) { }

        public Result(long code, ResultSeverity severity, Exception exception)
            : this(new ResultItem(code, severity, null, exception)) { }

        public Result(long code, ResultSeverity severity, string message, Exception exception)
            : this(new ResultItem(code, severity, message, exception)) { }

        public Result(long code, string message)
            : this(new ResultItem(code, ResultSeverity.Error, message, null)) { }

        public static Result Success
        {
            // A new instance is made on each read, so Add on it changes no other result. Its one
            // item has code 0, so callers can read [0].
            get { return new Result(new ResultItem((long)ResultStatus.Success, ResultSeverity.Information, null, null)); }
        }

        /// <summary>
        /// A success that says no row was found.
        /// </summary>
        public static Result NoDataFound
        {
            // The severity is Information, so IsSuccess stays true while HasFailed is true.
            get { return new Result(new ResultItem((long)ResultStatus.NoDataFound, ResultSeverity.Information, "No data found", null)); }
        }

        public static StateManagerMessage CreateStateManagerMessage(int messageId)
        {
            return new StateManagerMessage(messageId);
        }

        public ResultItem this[int index]
        {
            get { return _items[index]; }
        }

        public int Count
        {
            get { return _items.Count; }
        }

        public bool IsSuccess
        {
            get { return !_items.Exists(i => i.IsFailure); }
        }

        /// <summary>
        /// True when the last thing the result says is that no row was found.
        /// </summary>
        public bool IsNoDataFound
        {
            // Only the last item counts, so NoDataFound followed by Success is not no-data.
            get { return _items.Count > 0 && _items[_items.Count - 1].Code == (long)ResultStatus.NoDataFound; }
        }

        /// <summary>
        /// True when the operation failed or found no data.
        /// </summary>
        public bool HasFailed
        {
            get { return !IsSuccess || IsNoDataFound; }
        }

        /// <summary>
        /// Appends the items of another result to this one and returns this result.
        /// </summary>
        public Result Add(Result other)
        {
            if (other != null)
            {
                // Copied first, so adding a result to itself doubles its items once.
                _items.AddRange(other._items.ToArray());
            }
            // This result is changed and returned. Operator + leaves both of its operands
            // unchanged.
            return this;
        }

        /// <summary>
        /// Throws a <see cref="ResultException"/> when the result has failed.
        /// </summary>
        public void Assert()
        {
            // Uses IsSuccess, so a no-data result does not throw.
            if (!IsSuccess)
            {
                throw new ResultException(this);
            }
        }

        public static Result operator +(Result a, Result b)
        {
            // Two null operands give an empty result, which counts as a success.
            Result sum = new Result();
            if (a != null) sum._items.AddRange(a._items);
            if (b != null) sum._items.AddRange(b._items);
            return sum;
        }

        public override string ToString()
        {
            StringBuilder text = new StringBuilder();
            foreach (ResultItem item in _items)
            {
                // Items with no message are left out, so Success alone prints an empty string.
                if (item.Message == null) continue;
                if (text.Length > 0) text.AppendLine();
                // NoDataFound, for example, prints "Information 100: No data found".
                text.Append(item.Severity).Append(' ').Append(item.Code).Append(": ").Append(item.Message);
            }
            return text.ToString();
        }
    }

    /// <summary>
    /// Thrown by <see cref="Result.Assert"/> for a failed result.
    /// </summary>
    public class ResultException : Exception
    {
        public ResultException(Result result)
            : base(result.ToString())
        {
            Result = result;
        }

        public Result Result { get; }
    }

    /// <summary>
    /// A state manager message, identified by its number.
    /// </summary>
    public class StateManagerMessage
    {
        public StateManagerMessage(long messageNumber)
        {
            MessageNumber = messageNumber;
        }

        public long MessageNumber { get; }
    }
}
