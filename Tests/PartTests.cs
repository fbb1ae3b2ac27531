/*
 * Tests for several small console parts. Each test runs against a fresh temporary working
 * directory that the constructor enters and Dispose restores and deletes. Run starts a part's Main
 * with the console redirected to memory and returns the non-empty lines it printed. Most tests
 * compare that printed output with fixed lines. Others call the parts' public members directly to
 * check copying, removal, parsing, totals and XML import.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using Xunit;

namespace Tests
{
    /// <summary>
    /// One class, so the tests run one after another: they share the console and the working
    /// directory, where the Finance and Warehouse parts write their files.
    /// </summary>
    public class PartTests : IDisposable
    {
        /// <summary>
        /// Captured when the field is initialised, before the constructor changes the directory, so
        /// Dispose can go back to it.
        /// </summary>
        private readonly string altesVerzeichnis = Directory.GetCurrentDirectory();
        /// <summary>
        /// Each test instance gets its own uniquely named temp directory, so files written by one
        /// test never meet another's.
        /// </summary>
        private readonly string verzeichnis = Directory.CreateTempSubdirectory().FullName;

        public PartTests()
        {
            // Relative names such as "purchaseorder.xml" or "warehouse.xml" now resolve inside the
            // temp directory, both for the parts and for the tests.
            Directory.SetCurrentDirectory(verzeichnis);
        }

        public void Dispose()
        {
            // The old directory is restored before the temp one is removed, so the process no
            // longer points into a directory that is being deleted.
            Directory.SetCurrentDirectory(altesVerzeichnis);
            // Recursive, so files the parts wrote are removed along with the directory.
            Directory.Delete(verzeichnis, true);
        }

        /// <summary>
        /// Runs the entry point of the part that holds the given type, with no input, and returns
        /// the lines it printed.
        /// </summary>
        private static string[] Run(Type teil)
        {
            // Both streams are kept so the finally block can restore them even when the entry
            // point throws.
            TextWriter altesOut = Console.Out;
            TextReader altesIn = Console.In;
            StringWriter ausgabe = new StringWriter();
            Console.SetOut(ausgabe);
            // Empty input makes any console read see end of input at once instead of waiting.
            Console.SetIn(new StringReader(""));
            try
            {
                // The assembly's entry point is invoked statically (null target), with one
                // argument, an empty args array; exceptions from Main arrive wrapped by
                // reflection.
                teil.Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Console.SetOut(altesOut);
                Console.SetIn(altesIn);
            }
            // Blank lines, and the empty piece after the last newline, are dropped, so the indexes
            // used in tests count only printed lines.
            return ausgabe.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void ElectronicLibrary_MainPrintsFirstChapterAndBookAsXml()
        {
            Assert.Equal(new[] {
                "Kapitel 1",
                "<book> <author>Dan Brown</author> <title>Sakrileg</title> <year>2006</year><type>Roman</type> " +
                "<chapters> <chapter>Kapitel 1</chapter> <chapter>Kapitel 2</chapter> <chapter>Kapitel 3</chapter> </chapters> </book>"
            }, Run(typeof(ElectronicLibrary.Book)));
        }

        [Fact]
        public void ElectronicLibrary_CopyKeepsDataButNoChapters()
        {
            ElectronicLibrary.Book buch = new ElectronicLibrary.Book("Goethe", "Faust", "1808", ElectronicLibrary.BookType.Gedicht);
            buch.KapitelHinzufuegen("Prolog");
            // The copy keeps author, title, year and type but starts with no chapters, while the
            // original still holds its one chapter.
            ElectronicLibrary.Book kopie = new ElectronicLibrary.Book(buch);
            Assert.Equal("<book> <author>Goethe</author> <title>Faust</title> <year>1808</year><type>Gedicht</type> <chapters> </chapters> </book>",
                kopie.ToString());
            Assert.Single(buch.Kapitel);
        }

        [Fact]
        public void F2_MainPrintsAreasOfSixShapes()
        {
            // Each printed line must parse as a double; the comparer accepts differences below
            // 1e-9, so π values need not match bit for bit.
            double[] flaechen = Run(typeof(F2.Dimension)).Select(double.Parse).ToArray();
            Assert.Equal(new[] { 6, 4, 64, Math.PI, 4 * Math.PI, 8 * Math.PI }, flaechen, (a, b) => Math.Abs(a - b) < 1e-9);
        }

        [Fact]
        public void X3_MainPrintsSumThroughDelegate()
        {
            Assert.Equal(new[] { "7" }, Run(typeof(X3.Summe)));
        }

        [Fact]
        public void Y3_MainPrintsAvailabilityAndSecondDocument()
        {
            // The open generic type is enough, because only its assembly's entry point is used.
            Assert.Equal(new[] { "False", "2", "True" }, Run(typeof(Y3.DocumentManager<>)));
        }

        [Fact]
        public void Y3_GetDocumentPastTheEndThrows()
        {
            Y3.DocumentManager<string> manager = new Y3.DocumentManager<string>();
            manager.AddDocument("a");
            // One document sits at index 0, so index 1 is past the end.
            Assert.Throws<ArgumentOutOfRangeException>(() => manager.GetDocument(1));
        }

        [Fact]
        public void F1_RechteckPrintsItsLineAndArea()
        {
            // The expected line includes the leading „ exactly as printed.
            Assert.Equal(new[] { "„Ausgabe für ein Rechteck." }, Run(typeof(F1.Rechteck)));
            Assert.Equal(12, new F1.Rechteck(3, 4).FlaecheBerechnen());
        }

        [Fact]
        public void C_MainPrintsCountsBeforeAndAfterRemoval()
        {
            // Only lines starting with "Anzahl" count; the text after ": " is the number.
            string[] zahlen = Run(typeof(C.StudentIn)).Where(z => z.StartsWith("Anzahl")).Select(z => z.Split(": ")[1]).ToArray();
            Assert.Equal(new[] { "2", "2", "4", "1", "3" }, zahlen);
        }

        [Fact]
        public void C_RemoveMatchesByReferenceAndGetFIndexerSeeTheList()
        {
            C.Vorlesungsteilnehmer vl = new C.Vorlesungsteilnehmer(2);
            C.StudentIn lena = new C.StudentIn("lena", 'w');
            vl.Add(new C.StudentIn("jan", 'm'));
            vl.Add(lena);
            // A new StudentIn with the same name and letter is a different object, so nothing is
            // removed and the count stays 2.
            vl.Remove(new C.StudentIn("lena", 'w'));
            Assert.Equal(2, vl.Count());
            Assert.Same(lena, vl[1]);
            // GetF yields only lena, then nothing once she is removed.
            Assert.Equal(new[] { lena }, vl.GetF());
            vl.Remove(lena);
            Assert.Empty(vl.GetF());
        }

        [Fact]
        public void N2_MainPrintsMessageThenFinally()
        {
            // The runtime's own default message is used, so the test does not depend on its
            // wording or language.
            Assert.Equal(new[] { new IndexOutOfRangeException().Message, "Finally Statement" }, Run(typeof(N2.Program)));
        }

        [Fact]
        public void Y2_MainPrintsListInOrder()
        {
            Assert.Equal(new[] { "4", "2" }, Run(typeof(Y2.Program)));
        }

        [Fact]
        public void H2_MainPrintsFieldsOfThreeRecords()
        {
            string[] zeilen = Run(typeof(H2.AdressParser));
            // Twelve lines for three records; indexes 1, 6 and 11 pick one field from each record.
            Assert.Equal(12, zeilen.Length);
            Assert.Equal("Strasse: Heinrichstr. 123", zeilen[1]);
            Assert.Equal("Nachname: Müller-Lüdenscheidt", zeilen[6]);
            Assert.Equal("Geburtsdatum: 01.03.1917", zeilen[11]);
        }

        [Fact]
        public void H2_NoMatchGivesEmptyStringAndSearchPatternFindsAll()
        {
            // No match gives an empty string, not null; "1.2.2001" has one-digit day and month and
            // is not matched.
            Assert.Equal("", H2.AdressParser.SearchStreet("keine Nummer"));
            Assert.Equal("", H2.AdressParser.SearchBirthDate("1.2.2001"));
            Assert.Equal(new[] { "45332", "45123" },
                H2.AdressParser.SearchPattern("45332 Essen, 45123 Essen", @"\d{5}").Select(m => m.Value));
        }

        [Fact]
        public void I2_MainValidatesNineSamples()
        {
            // Only lines with "?: " are verdicts; the part after it is the printed bool.
            string[] urteile = Run(typeof(I2.Validator)).Where(z => z.Contains("?: ")).Select(z => z.Split("?: ")[1]).ToArray();
            Assert.Equal(new[] { "True", "False", "True", "False", "False", "True", "True", "False", "True" }, urteile);
        }

        [Fact]
        public void I2_ParseForEmailAddressesFindsEveryAddressOrNone()
        {
            Assert.Equal(new[] { "fs@w34.de", "mnb@dvn.de" }, I2.Validator.ParseForEmailAddresses("he fs@w34.de dsd@ mnb@dvn.de @sfdf"));
            Assert.Empty(I2.Validator.ParseForEmailAddresses("kein @ hier"));
        }

        [Fact]
        public void Finance_PurchaseOrderWrittenByMainReadsBackWithTotals()
        {
            Run(typeof(Finance.PurchaseOrder));
            // Reads back the file that Main just wrote into the temp directory.
            Finance.PurchaseOrder po = new Finance.PurchaseOrder().ImportFromXML("purchaseorder.xml");
            Assert.Equal("Max Mustermann", po.ShipTo.Name);
            Assert.Equal(new[] { "Asus MyPal 610", "Rey Color A4 100" }, po.OrderedItems.Select(i => i.ItemName));
            Assert.Equal(315.60M, po.SubTotal);
            // The total is 4.55 above the subtotal of 315.60.
            Assert.Equal(320.15M, po.TotalCost);
        }

        [Fact]
        public void Finance_AuftragWrittenByMainHasTotalsAndRecomputesThemOnImport()
        {
            Run(typeof(Finance.Auftrag));
            string xml = File.ReadAllText("purchaseorder.xml");
            Assert.Contains("<SubTotal>315.60</SubTotal>", xml);
            Assert.Contains("<TotalCost>320.15</TotalCost>", xml);
            // The stored subtotal is replaced by 1; import still gives 315.60, so the totals come
            // from the items, not from the file.
            File.WriteAllText("purchaseorder.xml", xml.Replace("<SubTotal>315.60", "<SubTotal>1"));
            Finance.Auftrag auftrag = new Finance.Auftrag().ImportFromXML("purchaseorder.xml");
            Assert.Equal("Schmidt", auftrag.LieferAdresse.NachName);
            Assert.Equal(315.60M, auftrag.NettoKosten);
            Assert.Equal(320.15M, auftrag.Gesamtkosten);
        }

        [Fact]
        public void Finance_AuftragSkipsEmptySlots()
        {
            Finance.Auftrag auftrag = new Finance.Auftrag(new Finance.Adresse(), "2005-08-02", 1M);
            // Slot 0 stays empty and is skipped: 2M × 3 = 6 net, plus the 1M passed to the
            // constructor gives 7.
            auftrag.BestelltePosten[1] = new Finance.RechnungsPosten("Stift", 2M, 3);
            Assert.Equal(6M, auftrag.NettoKosten);
            Assert.Equal(7M, auftrag.Gesamtkosten);
        }

        [Fact]
        public void Warehouse_ItemsWrittenByMainComeBackAsTheirOwnTypes()
        {
            Run(typeof(Warehouse.Ware));
            Warehouse.WarehouseAdministration admin = new Warehouse.WarehouseAdministration().ImportFromXML("warehouse.xml");
            // Each item comes back as its own subclass, not as the base Ware.
            Assert.Equal(new[] { typeof(Warehouse.Kaese), typeof(Warehouse.Kaese), typeof(Warehouse.Wurst) }, admin.liste.Select(w => w.GetType()));
            Assert.Equal("Emmentaler", admin.liste[1].Name);
            Assert.Equal(1.39M, admin.liste[2].Preis);
        }

        [Fact]
        public void Warehouse_ImportRefusesDtdAndMissingFile()
        {
            File.WriteAllText("dtd.xml", "<!DOCTYPE WarehouseAdministration [<!ENTITY x \"y\">]><WarehouseAdministration />");
            InvalidOperationException fehler = Assert.Throws<InvalidOperationException>(
                () => new Warehouse.WarehouseAdministration().ImportFromXML("dtd.xml"));
            Assert.IsType<XmlException>(fehler.InnerException);
            // A missing file surfaces as FileNotFoundException, not wrapped.
            Assert.Throws<FileNotFoundException>(() => new Warehouse.WarehouseAdministration().ImportFromXML("fehlt.xml"));
        }

        [Fact]
        public void W_MainPrintsColumnOutline()
        {
            // The Age line has two spaces, where the other columns show a size.
            Assert.Equal(new[] {
                "[Id] [int] (1,1) IDENTITY NOT NULL",
                "[Email] [varchar] (80) NOT NULL",
                "[Address] [varchar] (80) NOT NULL",
                "[City] [varchar] (50) NOT NULL",
                "[Name] [varchar] (50) NOT NULL",
                "[Age] [int]  NOT NULL"
            }, Run(typeof(W.Contact)));
        }
    }
}
