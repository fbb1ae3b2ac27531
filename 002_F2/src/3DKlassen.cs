using System;

namespace F2
{
    class Wuerfel : Quadrat
    {
        public Wuerfel(int x) : base(x)
        {
            
        }

        /// <summary>
        /// Multiplies the Quadrat result by the edge length X once more.
        /// </summary>
        public override double FlaecheBerechnen() => X * base.FlaecheBerechnen();
    }

    class Kugel : Kreis
    {
        public Kugel(int r) : base(r)
        {

        }

        /// <summary>
        /// The surface: four times whatever Kreis computes for the same radius.
        /// </summary>
        public override double FlaecheBerechnen() => 4 * base.FlaecheBerechnen();
    }

    class Zylinder : Kreis
    {
        public Zylinder(int r, int h) : base(r)
        {
            Y = h;
        }

        public override double FlaecheBerechnen()
        {
            // Adds 2 * r * h * π to the two end discs; Zylinder(1, 3) adds 6π ≈ 18.85.
            return 2 * base.FlaecheBerechnen() + (2 * X) * Y * Math.PI;
        }
    }
}
