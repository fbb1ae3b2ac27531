/*
 * Prints the FlaecheBerechnen result of each shape in turn, each using its own override, then
 * waits for Enter.
 */
using System;

namespace F2
{
    internal class Program
    {
        private static void Main(string[] args)
        {
            // Rechteck(2, 3) prints 2 * 3 = 6.
            Dimension[] dimensions = { new Rechteck(2, 3), new Quadrat(2), new Wuerfel(4), new Kreis(1), new Kugel(1), new Zylinder(1, 3) };

            foreach (Dimension dimension in dimensions)
            {
                Console.WriteLine(dimension.FlaecheBerechnen());
            }

            Console.ReadLine();
        }
    }
}
