using System;

namespace Welririx.Core.Business
{
    /// <summary>
    /// The values that stand for "no value" in the fields of a component.
    /// </summary>
    public static class NullDefault
    {
        public static string StringDefault
        {
            get { return string.Empty; }
        }

        public static int IntDefault
        {
            get { return 0; }
        }

        public static short ShortDefault
        {
            get { return 0; }
        }

        public static DateTime DateTimeDefault
        {
            get { return DateTime.MinValue; }
        }
    }
}
