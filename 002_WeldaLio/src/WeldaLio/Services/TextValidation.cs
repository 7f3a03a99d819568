/*
 * Checks email addresses against a regular expression after lowercasing them.
 */
using System.Text.RegularExpressions;

namespace WeldaLio.Services
{
    public static class TextValidation
    {
        public static readonly Regex EmailPattern = new Regex(@"\A[a-z0-9][a-z0-9_\-.+]+@[a-z0-9][a-z0-9_\-.]+\.[a-z][a-z][a-z]*\z",
                                                              RegexOptions.Compiled);

        public static bool IsEmailValid(string email)
        {
            if (string.IsNullOrEmpty(email))
            {
                return false;
            }

            string lowerCase = email.ToLowerInvariant();

            return EmailPattern.IsMatch(lowerCase);
        }
    }
}
