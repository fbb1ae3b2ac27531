/*
 * Runs fixed sample strings through the Validator checks and prints each string, followed by a
 * German-labelled True or False. It then extracts e-mail addresses from a sample sentence and
 * prints each one on its own line.
 */
using System;

namespace I2
{
    internal class Program
    {
        private static void Main(string[] args)
        {
            // The checks read this array by fixed index: entries 0–1 go to the e-mail check, 2–3
            // to the telephone check, 4–5 to the postal-code check and 6–8 to the URL check.
            // Reordering the array changes which check sees which string.
            string[]    test_strings =
            {
                "max.muster@mail-server.de",
                "max-muster@web.3",
                "0208/321423",
                "122/23431",
                "4647",
                "D-23452",
                "http://www.subdomain.domain.de/directory/directory/file.html",
                "http//www.subdomain.de/file.html",
                "http://www.domain.de/directory/file.html",
            };

            Console.WriteLine(test_strings[0]);
            Console.WriteLine("Ist E-Mail-Adresse?: " + Validator.IsEmailAddress(test_strings[0]));
            Console.WriteLine(test_strings[1]);
            Console.WriteLine("Ist E-Mail-Adresse?: " + Validator.IsEmailAddress(test_strings[1]));
            Console.WriteLine(test_strings[2]);
            Console.WriteLine("Ist Telefonnummer?: " + Validator.IsTelephoneNumber(test_strings[2]));
            Console.WriteLine(test_strings[3]);
            Console.WriteLine("Ist Telefonnummer?: " + Validator.IsTelephoneNumber(test_strings[3]));
            Console.WriteLine(test_strings[4]);
            Console.WriteLine("Ist PLZ?: " + Validator.IsPlz(test_strings[4]));
            Console.WriteLine(test_strings[5]);
            Console.WriteLine("Ist PLZ?: " + Validator.IsPlz(test_strings[5]));
            Console.WriteLine(test_strings[6]);
            Console.WriteLine("Ist URL?: " + Validator.IsUrl(test_strings[6]));
            Console.WriteLine(test_strings[7]);
            Console.WriteLine("Ist URL?: " + Validator.IsUrl(test_strings[7]));
            Console.WriteLine(test_strings[8]);
            Console.WriteLine("Ist URL?: " + Validator.IsUrl(test_strings[8]));

            var text = "he fs@w34.de dsd@ mnb@dvn.de @sfdf";
            var result = Validator.ParseForEmailAddresses(text);

            foreach (string s in result)
                Console.WriteLine(s);

            // Waits for Enter so the console window stays open.
            Console.ReadLine();
        }
    }
}
