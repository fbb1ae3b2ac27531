/*
 * Sends three sample records through the AdressParser searches and prints each record, then its
 * street, last name and birth date, with a blank line between records.
 */
using System;

namespace H2
{
    class Program
    {
        static void Main(string[] args)
        {
            // Each record reads "last name, first name;street postcode city;date", and the commas
            // and semicolons end the name and street matches.
            string[] personen = {
                "Meier, Hans;Heinrichstr. 123 45332 Essen;23.02.2001",
                "Müller-Lüdenscheidt, Otto;Berliner Str. 89 45123 Essen;12.04.1987",
                "Schmitdt, Hans O.;Sommer Allee 1 17643 Lubmin;01.03.1917"
            };

            foreach (string person in personen)
            {
                Console.WriteLine(person);

                // Strasse
                Console.WriteLine("Strasse: " + AdressParser.SearchStreet(person));

                // Name
                Console.WriteLine("Nachname: " + AdressParser.SearchLastName(person));

                // Datum
                Console.WriteLine("Geburtsdatum: " + AdressParser.SearchBirthDate(person));

                Console.WriteLine();
            }

            // Blocks until a line is entered before Main returns.
            Console.ReadLine();
        }
    }
}
