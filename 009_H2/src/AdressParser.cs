/*
 * Pulls fields out of one semicolon-separated person record with regular expressions. Each Search
 * method returns only the first match's text, or an empty string when nothing matches, while
 * SearchPattern returns every match of a pattern the caller supplies.
 */
using System.Text.RegularExpressions;

namespace H2
{
    class AdressParser
    {
        /// <summary>
        /// Commas and semicolons are outside the character class, so in "Meier, Hans;Heinrichstr.
        /// 123" the match skips the name and yields "Heinrichstr. 123".
        /// </summary>
        public static string SearchStreet(string text)
        {
            // Das Muster welches wir suchen
            string pattern = @"[a-zA-ZäöüÄÖÜß\-\s]+\.?\s\d+[a-zA-Z]?";
                    
            // Zeiger auf das erste Ergebnis
            Match matching = Regex.Match(text, pattern);

            return matching.ToString();
        }

        public static string SearchLastName(string text)
        {
            // Anchored at the start, it stops at the first comma: "Müller-Lüdenscheidt".
            string pattern = @"^[\w\-]+";

            Match matching = Regex.Match(text, pattern);

            return matching.ToString();
        }

        public static string SearchBirthDate(string text)
        {
            // The greedy year part takes four digits when present, so "23.02.2001" matches whole.
            string pattern = @"(\d{2}\.\d{2}\.\d{2,4})";

            Match matching = Regex.Match(text, pattern);

            return matching.ToString();
        }

        public static MatchCollection SearchPattern(string text, string pattern)
        {
            MatchCollection matchings = Regex.Matches(text, pattern);

            return matchings;
        }
    }
}
