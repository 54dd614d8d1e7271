using System;

namespace Welririx.Core
{
    /// <summary>
    /// Conversions of database values.
    /// </summary>
    public static class Converter
    {
        /// <summary>
        /// Returns the value as a string; null and DBNull give an empty string.
        /// </summary>
        public static string CastToString(object value)
        {
            if (value == null || value is DBNull)
            {
                return string.Empty;
            }
            return Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// Constants shared by the platform.
    /// </summary>
    public static class GlobalConstants
    {
        public const string WELRIRIX_SYSTEMLICENSE = "WELRIRIX";
    }
}
