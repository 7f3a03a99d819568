using System;

namespace WeldaLio.Services
{
    /// <summary>
    /// Accepts 10 to 127 characters with no space, tab, line break or quote. No leading "-" and no
    /// trailing ".", ";" or "-". At least two "-"-separated parts. A second part ending in "p" also
    /// needs a valid hash.
    /// </summary>
    public static class OrderCodeValidation
    {
        // characters, that can't be in beginning of code and order
        private static readonly string[] _wrongBeginningCharacters = new string[]
            {
                "-"
            };

        // characters, that can't be anywhere in the code and order
        private static readonly string[] _wrongAnywhereCharacters = new string[]
            {
                " ",
                "\r", 
                "\t", 
                "\n", 
                "\""
            };

        // characters, that can't be in ending of code and order
        private static readonly string[] _wrongEndingCharacters = new string[]
            {
                ".",
                ";",
                "-"
            };

        /// <summary>
        /// Проверяет на валидность код с проверочной строкой
        /// </summary>
        /// <param name="codeToVerify">код для проверки</param>
        /// <returns>true - если код валидный, false - если нет</returns>
        public static bool VerifyCode(string codeToVerify)
        {
            // Null and empty are rejected before any string method runs on the input.
            if (String.IsNullOrEmpty(codeToVerify))
            {
                return false;
            }

            if (!IsOrderCodeSuitable(codeToVerify))
            {
                return false;
            }

            if (!CheckOrCodeForInappropriateCharacters(codeToVerify))
            {
                return false;
            }

            if (ContainsWrongBeginningCharacterForCode(codeToVerify))
            {
                return false;
            }

            // RemoveEmptyEntries drops empty pieces, so "abcde--fghp" gives two parts, not three.
            string[] splittedCode = codeToVerify.Split(new [] { "-" }, StringSplitOptions.RemoveEmptyEntries);

            if (splittedCode.Length < 2)
            {
                return false;
            }

            // Safe on length because empty parts were removed. Only the last character of the
            // second part decides: "abcde-12p" needs the hash check, "abcde-12x" passes without
            // it.
            switch (splittedCode[1].Substring(splittedCode[1].Length - 1, 1))
            {
                case "p":
                    return IsCodeForTrial(codeToVerify);

                default:
                    return true;
            }
        }

        /// <summary>
        /// Проверяет на валидность заказ с проверочной строкой
        /// </summary>
        /// <param name="orderToVerify">код для проверки</param>
        /// <returns>true - если заказ валидный, false - если нет</returns>
        public static bool VerifyOrder(string orderToVerify)
        {
            if (String.IsNullOrEmpty(orderToVerify))
            {
                return false;
            }

            if (!IsOrderCodeSuitable(orderToVerify))
            {
                return false;
            }

            if (!CheckOrCodeForInappropriateCharacters(orderToVerify))
            {
                return false;
            }

            // Order checks look at the start and the end, not at characters anywhere.
            if (ContainsWrongBeginningCharacterForOrder(orderToVerify))
            {
                return false;
            }

            string[] splittedCode = orderToVerify.Split(new [] { "-" }, StringSplitOptions.RemoveEmptyEntries);

            if (splittedCode.Length < 2)
            {
                return false;
            }

            // A second part ending in "p" requires a matching hash; any other ending returns true.
            switch (splittedCode[1].Substring(splittedCode[1].Length - 1, 1))
            {
                case "p":
                    return IsCodeForTrial(orderToVerify);

                default:
                    return true;
            }
        }

        /// <summary>
        /// Содержит ли строка запрещённые в начале кода или заказа символы
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        private static bool ContainsWrongBeginningCharacter(string source)
        {
            foreach (string wrongBeggingCharacter in _wrongBeginningCharacters)
            {
                // Position 0 means the forbidden string starts the text.
                if (source.IndexOf(wrongBeggingCharacter, StringComparison.InvariantCulture) == 0)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Содержит ли строка запрещённые в конце кода или заказа символы
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        private static bool ContainsWrongEndingCharacter(string source)
        {
            foreach (string wrongEndingCharacter in _wrongEndingCharacters)
            {
                // EndsWith catches a forbidden last character, e.g. a trailing "." from a
                // sentence.
                if (source.EndsWith(wrongEndingCharacter, StringComparison.InvariantCulture))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Содержит ли строка запрещённые в любом месте кода или заказа символы
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        private static bool ContainsWrongAnywhereCharacter(string source)
        {
            foreach (string wrongAnywhereCharacter in _wrongAnywhereCharacters)
            {
                // Any occurrence, at any position, rejects the string.
                if (source.IndexOf(wrongAnywhereCharacter, StringComparison.InvariantCulture) >= 0)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Проверяет не подходит ли код по длине
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static bool IsOrderCodeSuitable(string code)
        {
            // Inclusive range 10 to 127: a 128-character code is refused.
            return !String.IsNullOrEmpty(code) && code.Length >= 10 && code.Length < 128;
        }

        /// <summary>
        /// Проверяет не подходит ли заказ по длине
        /// </summary>
        /// <param name="order"></param>
        /// <returns></returns>
        public static bool IsOrderSuitable(string order)
        {
            // Same bounds as codes: 10 to 127 characters.
            return !String.IsNullOrEmpty(order) && order.Length >= 10 && order.Length < 128;
        }

        /// <summary>
        /// Проверяет код или заказ на предмет нахождения в нём запрещённых символов в любом месте, вначале строки или в конце.
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        private static bool CheckOrCodeForInappropriateCharacters(string source)
        {
            // Checks run anywhere, then start, then end. The first hit rejects the string.
            if (ContainsWrongAnywhereCharacter(source))
            {
                return false;
            }

            if (ContainsWrongBeginningCharacter(source))
            {
                return false;
            }

            if (ContainsWrongEndingCharacter(source))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Проверяет содержит ли строка запрещённые в начале кода или заказа символы, или в любом месте
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        private static bool ContainsWrongBeginningCharacterForCode(string source)
        {
            if (ContainsWrongAnywhereCharacter(source))
            {
                return true;
            }

            if (ContainsWrongBeginningCharacter(source))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Проверяет содержит ли строка запрещённые в начале кода или заказа символы, или в конце
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        private static bool ContainsWrongBeginningCharacterForOrder(string source)
        {
            if (ContainsWrongBeginningCharacter(source))
            {
                return true;
            }

            if (ContainsWrongEndingCharacter(source))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Проверяет, что код является кодом для триал-версии
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        private static bool IsCodeForTrial(string source)
        {
            if (String.IsNullOrEmpty(source))
            {
                return false;
            }

            // The hash is checked on the denormalized form, not on the text as entered.
            string denormalizedCode = OrderCodeNormalizer.DenormalizeString(source);

            // The last "=" splits payload from hash, so the payload may itself contain "=".
            int index = denormalizedCode.LastIndexOf("=", StringComparison.Ordinal);

            if (index < 0)
            {
                return false;
            }

            string first = denormalizedCode.Substring(0, index);
            string last = denormalizedCode.Substring(index + 1, denormalizedCode.Length - index - 1);

            byte[] buffer = System.Text.Encoding.UTF8.GetBytes(first);
            // The hash of the UTF-8 payload, as unpadded uppercase hex: a hash of 255 must appear
            // as "FF", not "00FF".
            string res = HashCalculator.ComputeHash(buffer).ToString("X").ToUpper();

            // The compare is case-sensitive, so a lowercase hash fails.
            return String.Compare(res, last, StringComparison.InvariantCulture) == 0;
        }
    }
}
