/*
 * Abstract shape with integer fields X and Y; each subclass computes its own area.
 */
namespace F2
{
    abstract class Dimension
    {
        public int X;
        public int Y;

        public abstract double FlaecheBerechnen();
    }
}
