/*
 * Creates a 3-by-4 rectangle and prints a fixed text through the virtual output method, which the
 * rectangle class overrides to replace the base placeholder.
 */
using System;

namespace F1
{
    class Program
    {
        static void Main(string[] args)
        {
            Rechteck rechteck= new Rechteck(3, 4);
            rechteck.Ausgabe();
        }
    }

    abstract class Dimension
    {
        public int X;
        public int Y;

        /// <summary>
        /// Concrete subclasses must supply the area formula.
        /// </summary>
        public abstract int FlaecheBerechnen();
        public Dimension(int x, int y)
        { X = x; Y = y; }
        public virtual void Ausgabe()
            {
                Console.WriteLine("Hier könnte die Ausgabe rein.");
            }
    }

    class Rechteck: Dimension
    {
        public Rechteck(int x, int y): base(x,y) { }
        /// <summary>
        /// For the 3-by-4 rectangle this yields 3 * 4 = 12.
        /// </summary>
        public override int FlaecheBerechnen() { return X * Y; }
        public override void Ausgabe() { Console.WriteLine("„Ausgabe für ein Rechteck."); }
    }

}
