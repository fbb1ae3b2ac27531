using System;

namespace F2
{
    class Kreis : Dimension
    {
        /// <summary>
        /// X is the radius.
        /// </summary>
        public Kreis(int r)
        {
            X = r;
        }

        /// <summary>
        /// For new Kreis(1) this gives π.
        /// </summary>
        public override double FlaecheBerechnen() => Math.PI * X * X;
    }
}
