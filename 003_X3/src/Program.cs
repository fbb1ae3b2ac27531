using System;

namespace X3
{
    class Program
    {
        /// <summary>
        /// Nested private delegate types, usable only inside Program; Main instantiates both.
        /// </summary>
        delegate string GetString();
        delegate int GetSum(int a, int b);

        static void Main(string[] args)
        {
            GetSum summe = new GetSum(Summe.Sum);
            GetString ausgabe = new GetString(summe(3, 4).ToString);
            Console.WriteLine(ausgabe());
        }
    }
}
