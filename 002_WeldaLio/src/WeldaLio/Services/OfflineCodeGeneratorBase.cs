/*
 * Converts nullable dates and numbers to and from strings, with an empty string standing for null.
 * It also shortens text values to a maximum length and replaces semicolons in them.
 */
using System;
using System.Globalization;

namespace WeldaLio.Services {
    public class OfflineCodeGeneratorBase {
        protected const string DateFormat = "yyyyMMdd";

        protected static string ToDateString(DateTime? date) {
            string str = date == null ? "" : date.Value.ToString(MessageCatalog.GetString(337799158));
            return str;
        }

        protected static string ToNumberString(long? number) {
            string str = number == null ? "" : number.Value.ToString(MessageCatalog.GetString(337799158));
            return str;
        }

        protected static DateTime GetDate(string dateString) {
            DateTime? dt = GetDateNullable(dateString);
            // Null or empty input falls back to the current local time instead of failing.
            if (dt == null) return DateTime.Now;

            return dt.Value;
        }

        protected static DateTime? GetDateNullable(string dateString) {
            if (string.IsNullOrEmpty(dateString)) return null;

            return DateTime.ParseExact(dateString, MessageCatalog.GetString(337799158), CultureInfo.InvariantCulture);
        }

        protected static long? GetNumberNullable(string numberString) {
            if (string.IsNullOrEmpty(numberString)) return null;
            // Throws FormatException or OverflowException for text that is not an integer within
            // long's range.
            return Convert.ToInt64(numberString);
        }

        protected static string NormalizeBodyValue(string value, int maxLen) {
            if (string.IsNullOrEmpty(value)) return string.Empty;
            if (value.Length > maxLen) {
                value = value.Substring(0, maxLen);
            }

            // The value is truncated before the replacement, which keeps the length the same; for
            // example "a;b;c" with maxLen 3 becomes "a;b", then "a,b".
            return value.Replace(';', ',');
        }
    }
}
