namespace F2
{
    /// <summary>
    /// A Rechteck with both sides X, so its area is X * X.
    /// </summary>
    class Quadrat : Rechteck
    {
        public Quadrat(int x) : base(x, x)
        {

        }
    }
}
