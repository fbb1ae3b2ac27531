/*
 * Uses reflection to print one line per public property of Contact: the name in brackets, then
 * each FeldtypAttribute's type and range, then IDENTITY or NOT NULL markers.
 */
using System;

namespace W
    {
        class Program
        {
            static void Main(string[] args)
            {
                Type t = typeof(Contact);
                foreach (System.Reflection.PropertyInfo p in t.GetProperties())
                {
                    Console.Write("[" + p.Name + "] ");

                    foreach (FeldtypAttribute ft in p.GetCustomAttributes(typeof(FeldtypAttribute),false))
                    {
                        Console.Write("[" + ft.Typ + "] ");
                        // A Max of -1 suppresses the range: Min 2, Max 10 prints (2,10), while Min
                        // -1, Max 10 prints (10).
                        if (ft.Max != -1)
                        {
                            Console.Write("(");
                            if (ft.Min != -1) Console.Write(ft.Min + ",");
                            Console.Write(ft.Max + ")");
                        }
                    }
                    // Marker attributes carry no data, so finding one is enough to append its
                    // keyword.
                    foreach (IdentityAttribute id in p.GetCustomAttributes(typeof(IdentityAttribute), false))
                        Console.Write(" IDENTITY");
                    foreach (NotNullAttribute nn in p.GetCustomAttributes(typeof(NotNullAttribute), false))
                        Console.Write(" NOT NULL");
                    Console.WriteLine();
                }
                // Waits for input before Main returns.
                Console.Read();
            }
        }
    }
