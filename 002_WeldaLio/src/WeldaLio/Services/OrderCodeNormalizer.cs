/*
 * Applies a fixed two-pair substitution table to strings and reverses it, taking both sides of
 * each pair from MessageCatalog.
 */
using System.Collections.Specialized;

namespace WeldaLio.Services {
    public static class OrderCodeNormalizer {
        private static readonly NameValueCollection ReplaceValues;

        static OrderCodeNormalizer() {
            var oValues = new NameValueCollection() {
                {MessageCatalog.GetString(337798941), MessageCatalog.GetString(337798917)},
                {MessageCatalog.GetString(337798925), MessageCatalog.GetString(337798965)}
            };

            ReplaceValues = oValues;
        }

        public static string NormalizeString(string srcValue) {
            if (string.IsNullOrEmpty(srcValue)) return srcValue;

            // Pairs are applied in insertion order to the running result, so a later key can match
            // text produced by an earlier replacement; Replace is ordinal and case-sensitive.
            foreach (string key in ReplaceValues) {
                srcValue = srcValue.Replace(key, ReplaceValues[key]);
            }

            return srcValue;
        }

        public static string DenormalizeString(string srcValue) {
            if (string.IsNullOrEmpty(srcValue)) return srcValue;

            // Turns each value back into its key in the same forward order, not reversed; null or
            // empty input is returned unchanged.
            foreach (string key in ReplaceValues) {
                srcValue = srcValue.Replace(ReplaceValues[key], key);
            }

            return srcValue;
        }
    }
}
