/*
 * Triggers an out-of-range array write, prints the caught exception's message, then always prints
 * a closing line and waits for input.
 */
using System;

namespace N2
{
    class Program
    {
        static void Main(string[] args)
        {
            int[] a = new int[4];
            try
            {
                // Valid indices run from 0 to 3, so this throws before storing anything.
                a[4] = 1;
            }
            catch(System.IndexOutOfRangeException e)
            {
                Console.WriteLine(e.Message);
            }
            finally
            {
                Console.WriteLine("Finally Statement");
                Console.Read();
            }
        }
    }
}
