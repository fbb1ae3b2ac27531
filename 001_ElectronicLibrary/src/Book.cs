using System;
using System.Collections;

namespace ElectronicLibrary
{
    class Book
    {

        private string autor;

        public string Autor
        {
            get { return autor; }
            set { autor = value; }
        }
        private string titel;

        public string Titel
        {
            get { return titel; }
            set { titel = value; }
        }
        private string erscheinungsjahr;

        public string Erscheinungsjahr
        {
            get { return erscheinungsjahr; }
            set { erscheinungsjahr = value; }
        }

        private BookType buchtyp;

        public BookType Buchtyp
        {
            get { return buchtyp; }
            set { buchtyp = value; }
        }
        private ArrayList kapitel;

        /// <summary>
        /// The setter replaces the whole list. ToString casts every entry to string, so a
        /// non-string entry throws InvalidCastException, and a null list throws
        /// NullReferenceException.
        /// </summary>
        public ArrayList Kapitel
        {
            get { return kapitel; }
            set { kapitel = value; }
        }

        // Konstruktor
        public Book(string autor, string titel, string erscheinungsjahr, BookType buchtyp)
        {
            this.autor = autor;
            this.titel = titel;
            this.erscheinungsjahr = erscheinungsjahr;
            this.buchtyp = buchtyp;

            // Each book starts with an empty list, so ToString on a new book yields an empty
            // chapters element.
            kapitel = new ArrayList();

        }

        /// <summary>
        /// Chaining to the main constructor gives the copy a new, empty chapter list, so the
        /// chapters of the source book are not copied.
        /// </summary>
        public Book(Book buch) : this(buch.autor, buch.titel, buch.erscheinungsjahr, buch.buchtyp) { }


        /// <summary>
        /// Eine Methode, der eine Kapitelbezeichnung übergeben wird und die sie
        /// hinten an die Liste der bisher gespeicherten Kapitelbezeichnungen anhängt.
        /// </summary>
        /// <param name="kapitelname">Name des Kapitels der eingefügt werden soll.</param>
        public void KapitelHinzufuegen(string kapitelname)
        {
            // Duplicates and null are accepted, and order of insertion is kept.
            kapitel.Add(kapitelname);
        }

        /// <summary>
        /// Eine Methode die alle Attribute der Instanz in XML Tagstruktur wieder als String zurückgibt.
        /// </summary>
        /// <returns>XML Tagstruktur der Instanz als String</returns>
        public override string ToString()
        {
            string buch = "<book> ";

            buch += "<author>" + autor + "</author> ";
            buch += "<title>" + titel + "</title> ";
            buch += "<year>" + erscheinungsjahr + "</year>";
            // The enum prints by its member name, for example "Roman".
            buch += "<type>" + buchtyp + "</type> ";
            buch += "<chapters> ";
            // The chapters appear in the order they were added.
            foreach (string s in kapitel)
            {
                buch += "<chapter>" + s + "</chapter> ";
            }
            buch += "</chapters> ";
            buch += "</book>";
            
            return buch;
        }
        

    }
}
