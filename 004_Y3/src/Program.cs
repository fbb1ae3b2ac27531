using System;
using System.Collections.Generic;
using System.Linq;

namespace Y3
{
    class Program
    {
        /// <summary>
        /// Main-Methode des Programms.
        /// </summary>
        static void Main(string[] args)
        {
            /// <summary>
            /// Erstellen eines Objekts mit Int-Werten, aufgerufen vom Main-Thread.
            /// </summary>
            DocumentManager<int> manager1 = new DocumentManager<int>();
            Console.WriteLine(manager1.IsDocumentAvailable()); // False
            /// <summary>
            /// Hinzufügen der Int Werte zum Objekt, aufgerufen vom Main-Thread.
            /// </summary>
            manager1.AddDocument(1);
            manager1.AddDocument(2);
            /// <summary>
            /// Ausgabe auf der Konsole.
            /// </summary>
            Console.WriteLine(manager1.GetDocument(1));
            Console.WriteLine(manager1.IsDocumentAvailable()); // True

            // Keeps the console window open until Enter is pressed.
            Console.ReadLine();
        }
    }


    /// <summary>
    /// Definieren der Klasse "DocumentManager".
    /// </summary>
    public class DocumentManager<T>
    {
        /// <summary>
        /// Definieren einer neuen generischen Liste.
        /// </summary>
        List<T> liste;

        /// <summary>
        /// Initialisieren der Liste.
        /// </summary>
        public DocumentManager()
        {
            liste = new List<T>();
        }

        /// <summary>
        /// Methode wird aufgerufen, wenn das Element der Liste hinzugefügt werden soll.
        /// </summary>
        public void AddDocument(T doc)
        {
            // Duplicates are kept, and documents stay in the order they were added, which
            // GetDocument relies on.
            liste.Add(doc);
        }

        /// <summary>
        /// Methode wird aufgerufen, wenn das Element der Liste zurück gegeben werden soll.
        /// </summary>
        public T GetDocument(int i)
        {
            // i is a zero-based position in insertion order, not a stored value; GetDocument(1)
            // returns the second document added. Past the end or negative, ElementAt throws
            // ArgumentOutOfRangeException.
            return liste.ElementAt(i);
        }

        /// <summary>
        /// Gibt true zurück, wenn die Liste mindestens ein Element enthält.
        /// </summary>
        public bool IsDocumentAvailable()
        {
            // Count is zero only before the first AddDocument, since nothing is ever removed.
            if (liste.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

      
    }
}
