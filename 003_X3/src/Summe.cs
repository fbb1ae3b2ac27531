/*
 * Adds two ints for Program's GetSum delegate; Main's call with 3 and 4 yields 7.
 */
namespace X3
{
    class Summe
    {
        public static int Sum(int a, int b)
        {
            return a + b;
        }
    }
}
