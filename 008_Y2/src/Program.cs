/*
 * Builds a two-item integer list and prints 4 then 2, one per line, in insertion order.
 */
using System;
using System.Collections.Generic;

namespace Y2
{
    class Program
    {
        static void Main(string[] args)
        {
            List<int> tests = new List<int>();
            tests.Add(4);
            tests.Add(2);

            foreach (int item in tests)
            {
                Console.WriteLine(item);
            }
        }
    }
}
