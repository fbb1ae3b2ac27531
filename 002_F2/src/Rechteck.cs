/*
 * A rectangle whose area is the product of its side lengths X and Y.
 */
namespace F2
{
    class Rechteck : Dimension
    {
        public Rechteck(int x, int y)
        {
            X = x;
            Y = y;
        }

        public override double FlaecheBerechnen() => X * Y;
    }
}
