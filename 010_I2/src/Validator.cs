/*
 * Static regex checks for contact-style strings; each method holds its own pattern and shares no
 * state with the others.
 */
using System;
using System.Text.RegularExpressions;

namespace I2
{
    internal class Validator
    {
        public static bool IsEmailAddress(string text)
        {
            // The ending must be 2–4 letters, so "web.3" fails.
            var pattern = @"^[\w\-\.]+@[\w\-\.]+\.[a-zA-Z]{2,4}$";
            return Regex.IsMatch(text, pattern);
        }

        public static bool IsTelephoneNumber(string text)
        {
            // For example, "0208/321423" passes, but "122/23431" fails because it lacks the
            // leading 0.
            var pattern = @"^0\d{2,4}\/\d{3,7}$";
            return Regex.IsMatch(text, pattern);
        }

        public static bool IsPlz(string text)
        {
            var pattern = @"^(D-)?\d{5}$";
            return Regex.IsMatch(text, pattern);
        }

        public static bool IsUrl(string text)
        {
            // With no closing $ anchor, only a prefix must match.
            var pattern = @"^[a-zA-Z]+:\/\/\w+\.(\w+\.)*\w+\/((\w+\/)?)+\w+\.\w{3,4}";
            return Regex.IsMatch(text, pattern);
        }

        public static string[] ParseForEmailAddresses(string text)
        {
            // This is the e-mail pattern without anchors, so each embedded address is a separate
            // match.
            var pattern = @"[\w\.\-]+@[\w\-\.]+\.[a-zA-Z]{2,4}";
            var regex_matches = Regex.Matches(text, pattern);
            var mails = new String[regex_matches.Count];

            for (var i = 0; i < regex_matches.Count; i++)
                mails[i] = regex_matches[i].ToString();
            return mails;
        }
    }
}
