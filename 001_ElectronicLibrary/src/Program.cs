/*
 * Builds a three-chapter book, prints its first chapter and its tag text, then waits for a line of
 * input.
 */
using System;

namespace ElectronicLibrary
{
    class Program
    {
        static void Main(string[] args)
        {
            Book buch = new Book("Dan Brown", "Sakrileg", "2006", BookType.Roman);
            buch.KapitelHinzufuegen("Kapitel 1");
            buch.KapitelHinzufuegen("Kapitel 2");
            buch.KapitelHinzufuegen("Kapitel 3");
            // Index 0 is the first chapter added.
            Console.WriteLine(buch.Kapitel[0]);
            Console.WriteLine(buch.ToString());
            Console.ReadLine();
        }
    }
}
