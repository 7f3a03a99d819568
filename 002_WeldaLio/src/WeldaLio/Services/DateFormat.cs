/*
 * Formats a boxed date with a format string taken from MessageCatalog, and returns another catalog
 * string for null.
 */
using System;

namespace WeldaLio.Services {
    public static class DateFormat {
        public static string GetDateString(object objDate) {
            if (objDate == null) {
                return MessageCatalog.GetString(337800704);
            }

            // The unboxing cast throws InvalidCastException unless objDate holds a DateTime;
            // SpecifyKind drops the Kind without shifting the time.
            DateTime date = DateTime.SpecifyKind((DateTime)objDate, DateTimeKind.Unspecified);
            return date.ToString(GetDateFormatString());
        }

        public static string GetDateFormatString() {
            return MessageCatalog.GetString(337800713);
        }
    }
}
