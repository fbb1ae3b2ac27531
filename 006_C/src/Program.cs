/*
 * Builds a lecture list with a start size of 10, adds two students coded 'm' and two coded 'w',
 * and prints the counts. It then removes one 'w' student and prints the counts again.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace C
{
    class Program
    {
        static void Main(string[] args)
        {

            Vorlesungsteilnehmer VL = new Vorlesungsteilnehmer(10);

            StudentIn s1 = new StudentIn("jan", 'm');
            VL.Add(s1);
            Console.WriteLine("Student Jan hinzugefügt.");

            StudentIn s2 = new StudentIn("frank", 'm');
            VL.Add(s2);
            Console.WriteLine("Student Frank hinzugefügt.");

            // Prints 2 here, since both students added so far carry 'm'.
            Console.WriteLine("Anzahl männlicher Teilnehmer: " + VL.CountM());

            StudentIn s3 = new StudentIn("lena", 'w');
            VL.Add(s3);
            Console.WriteLine("Studentin Lena hinzugefügt.");

            StudentIn s4 = new StudentIn("magy", 'w');
            VL.Add(s4);
            Console.WriteLine("Studentin Magy hinzugefügt.");

            Console.WriteLine("Anzahl weiblicher Teilnehmer: " + VL.CountF());
            Console.WriteLine("Anzahl aller Teilnehmer: " + VL.Count());

            // StudentIn does not override Equals, so Remove finds s4 by reference; afterwards the
            // printed counts are 1 female and 3 in total.
            VL.Remove(s4);
            Console.WriteLine("Studentin Magy entfernt.");

            Console.WriteLine("Anzahl weiblicher Teilnehmer: " + VL.CountF());
            Console.WriteLine("Anzahl aller Teilnehmer: " + VL.Count());



            // Waits for Enter so the console output stays visible.
            Console.ReadLine();
        }
    }
}
