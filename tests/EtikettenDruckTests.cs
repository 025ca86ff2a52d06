/*
 * Runs the label print job the way the host starts it and checks its outputs: the printer file,
 * the print container handed to the list manager, the CSV export and the PDF export. Starte reads
 * the sample settings, lets each test change the first settings row, registers the DataSet under a
 * new GUID in the shared application object and passes that GUID as a string to
 * StarteEtikettenDruck, whose output the tests read right after it returns. Parallel runs are
 * switched off because the tests share that object, redirect Console.Out and write into fixed
 * folders below the working directory.
 */
using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;
using Common.App.Anl.Etiketten;
using Dorrinex.Framework.Base;
using PdfSharpCore.Pdf.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Etiketten.Tests
{
    /// <summary>
    /// The print jobs, started as the host starts them, on the sample settings and asset data.
    /// </summary>
    public class EtikettenDruckTests
    {
        /// <summary>
        /// A fresh GUID per run keeps registrations apart, since the application object lives for
        /// the whole test run and its entries are never removed.
        /// </summary>
        private static void Starte(Action<DataRow> aendere)
        {
            DataSet settings = new DataSet();
            settings.ReadXml("Einstellungen.xml");
            aendere(settings.Tables["DataTableSettings"].Rows[0]);
            Guid guid = Guid.NewGuid();
            ApplicationFactory.Application.SetNamedObject(guid, settings);
            new EtikettenDruck().StarteEtikettenDruck(guid.ToString());
        }

        /// <summary>
        /// Only builds a unique path in the temp folder; the file is not created here. Internal so
        /// the designer tests can reuse it.
        /// </summary>
        internal static string TempDatei(string endung)
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid() + endung);
        }

        /// <summary>
        /// Copying into a MemoryStream lets zip entry streams, which cannot seek, be counted the
        /// same way as files; Import mode only reads the pages.
        /// </summary>
        private static int Seiten(Stream pdf)
        {
            MemoryStream kopie = new MemoryStream();
            pdf.CopyTo(kopie);
            return PdfReader.Open(kopie, PdfDocumentOpenMode.Import).PageCount;
        }

        [Fact]
        public void DruckerErhaeltEineSeiteJeAusgewaehlterAnlage()
        {
            // A unique printer name means a fresh output file in the temp Drucker folder, so no
            // earlier run's file is counted. From and To both 100 select a single grouping number,
            // and the two expected pages mean two selected assets carry it.
            string drucker = "Etiketten-" + Guid.NewGuid();
            Starte(row => { row["PrintTarget"] = "0"; row["PrinterName"] = drucker; row["SelectVon"] = "100"; row["SelectBis"] = "100"; });
            using (FileStream pdf = File.OpenRead(Path.Combine(Path.GetTempPath(), "Drucker", drucker + ".pdf")))
            {
                Assert.Equal(2, Seiten(pdf));
            }
        }

        [Fact]
        public void PrintContainerGehtAnDenListenmanager()
        {
            // Relative to the working directory and named after the operating-system user; it is
            // removed first so Assert.Single sees only this run's container.
            string ordner = Path.Combine("User", "Listen", Environment.UserName, "PrintContainer");
            if (Directory.Exists(ordner))
            {
                Directory.Delete(ordner, true);
            }
            // The stub application writes the link it is handed to the console, so the output is
            // captured to check it.
            StringWriter konsole = new StringWriter();
            Console.SetOut(konsole);
            Starte(row => { row["PrintTarget"] = "1"; row["Exemplare"] = "2"; row["SelectListe"] = "100"; });

            string datei = Assert.Single(Directory.GetFiles(ordner));
            // Parse throws, and so fails the test, unless the container's file name is a GUID.
            Guid.Parse(Path.GetFileName(datei));
            Assert.Contains("ContainerName=" + Path.GetFileName(datei), konsole.ToString());
            using (ZipArchive zip = new ZipArchive(File.OpenRead(datei)))
            {
                XElement xml = XElement.Load(zip.GetEntry("Container.xml").Open());
                // Client comes from the container properties and Copies from the changed Exemplare
                // setting; the one PDF entry must hold two pages for the assets selected by the
                // list 100.
                Assert.Equal("1", (string)xml.Attribute("Client"));
                Assert.Equal("2", (string)xml.Element("Item").Element("PrintSettings").Attribute("Copies"));
                Assert.Equal(2, Seiten(zip.Entries.Single(entry => entry.Name.EndsWith(".pdf")).Open()));
            }
        }

        [Fact]
        public void CsvExportSchreibtKopfUndJeAnlageEineZeileInGliederungsfolge()
        {
            string csv = TempDatei(".csv");
            Starte(row => { row["CSVPath"] = csv; row["PDFPath"] = ""; });

            string[] zeilen = File.ReadAllLines(csv);
            // The expected order 1001, 1003, 1002 follows the grouping, not the asset numbers. In
            // the full first row, a value holding the separator is wrapped in double quotes and
            // dates are written day.month.year.
            Assert.StartsWith("Inventarnummer;Anlagennummer;", zeilen[0]);
            Assert.Equal(new[] { "1001", "1003", "1002" }, zeilen.Skip(1).Select(zeile => zeile.Split(';')[1]));
            Assert.StartsWith("INV-1001;1001;Bürostuhl;650;Büroeinrichtung;100;Verwaltung;False;0;;False;1;Hauptsitz;SN-4711;70001;\"Möbel Meier; Büroausstattung\";01.01.2026;"
                + "1;Muster GmbH;anwender;1;Handelsrecht;01.01.2026;31.12.2026;13.12.2026", zeilen[1]);

            // A CSV path makes the CSV file the whole output, also beside a printer and a PDF path.
            csv = TempDatei(".csv");
            Starte(row => { row["CSVPath"] = csv; row["PrintTarget"] = "0"; });
            Assert.Equal(zeilen, File.ReadAllLines(csv));
        }

        [Fact]
        public void FreiesFeldKommtAusDerVorlage()
        {
            string vorlage = TempDatei(".repx");
            string csv = TempDatei(".csv");
            EtikettenDruckReportPage page = new EtikettenDruckReportPage();
            // The template's FreiesFeld control gets a three-line text and the layout is saved to
            // the file the Vorlage setting then names; with the settings' field name and category
            // emptied, the free field has to come from that text.
            page.Bands.SelectMany(band => band.Controls).Single(control => control.Name == "FreiesFeld").Text = "Freie Felder\r\nTechnik\r\nSeriennummer";
            page.SaveLayout(vorlage);
            Starte(row => { row["Vorlage"] = vorlage; row["FreiesFeldName"] = ""; row["FreiesFeldKategorie"] = ""; row["CSVPath"] = csv; row["PDFPath"] = ""; });

            // Column 13 must carry each asset's serial number, empty for the asset that has none,
            // in grouping order.
            Assert.Equal(new[] { "SN-4711", "", "SN-0815" }, File.ReadAllLines(csv).Skip(1).Select(zeile => zeile.Split(';')[13]));
        }

        [Fact]
        public void PdfExportSchreibtEineSeiteJeAnlage()
        {
            // Only PDFPath changes here, and each of the three sample assets must give one page.
            string pdf = TempDatei(".pdf");
            Starte(row => row["PDFPath"] = pdf);
            using (FileStream datei = File.OpenRead(pdf))
            {
                Assert.Equal(3, Seiten(datei));
            }
        }
    }
}
