/*
 * Checks which assets EtikettVerwaltung selects from the sample data and what the label page
 * prints for one Etikett. Selection tests build a manager for a date range and an evaluation
 * number, set filters, run AnalyzeContent and compare the asset numbers then enumerated, in order;
 * page tests fill an EtikettenDruckReportPage and read the texts of the bricks on its single page.
 */
using System;
using System.Linq;
using Common.App.Anl.Etiketten;
using Common.Business.Anl.Etiketten;
using RConnect.Definitions.Anl;
using Xunit;

namespace Etiketten.Tests
{
    /// <summary>
    /// The selection rules on the sample asset data, and how Init fills the label page.
    /// </summary>
    public class EtikettVerwaltungTests
    {
        private static readonly DateTime Beginn = new DateTime(2026, 1, 1);
        private static readonly DateTime Ende = new DateTime(2026, 12, 31);

        /// <summary>
        /// The setter runs between construction and AnalyzeContent, so the filters take part in the
        /// analysis; the labels are read in enumeration order, which the expected arrays fix.
        /// </summary>
        private static string[] Anlagen(DateTime beginn, DateTime ende, int auswertungskreis, Action<EtikettVerwaltung> setze)
        {
            EtikettVerwaltung verwaltung = new EtikettVerwaltung(1, beginn, ende, auswertungskreis);
            setze(verwaltung);
            Assert.True(verwaltung.AnalyzeContent());
            return verwaltung.Select(etikett => etikett.AnlNummer).ToArray();
        }

        [Fact]
        public void ZeitraumSchliesstBeideTageEinUndAuswertungskreisWaehlt()
        {
            // Narrowing the range by one day at each end drops 1001 and 1003, so those two lie on
            // the first or last day and are kept by an inclusive range; evaluation number 2 yields
            // another asset.
            Assert.Equal(new[] { "1001", "1003", "1002" }, Anlagen(Beginn, Ende, 1, v => { }));
            Assert.Equal(new[] { "1002" }, Anlagen(Beginn.AddDays(1), Ende.AddDays(-1), 1, v => { }));
            Assert.Equal(new[] { "1004" }, Anlagen(Beginn, Ende, 2, v => { }));
        }

        [Fact]
        public void FilterGeltenFuerDieNummerDerGliederung()
        {
            // With GliederungNach left unset, From 101 keeps only 1002 and To 199 keeps 1001 and
            // 1003, so each bound restricts on its own; the last two cases show that a list
            // accepts commas with spaces or semicolons, and that a range and a list set together
            // must both match.
            Assert.Equal(new[] { "1002" }, Anlagen(Beginn, Ende, 1, v => v.FilterVon = "101"));
            Assert.Equal(new[] { "1001", "1003" }, Anlagen(Beginn, Ende, 1, v => v.FilterBis = "199"));
            Assert.Equal(new[] { "1001", "1003" }, Anlagen(Beginn, Ende, 1, v => { v.GliederungNach = PositionsArt.Anlagengruppe; v.FilterListe = "10, 30"; }));
            Assert.Equal(new[] { "1002" }, Anlagen(Beginn, Ende, 1, v => { v.GliederungNach = PositionsArt.Standort; v.FilterVon = "2"; v.FilterListe = "1;2"; }));
        }

        [Fact]
        public void FehlendeDateiIstFehlerKeinTrefferNicht()
        {
            // An unknown first argument (99) makes AnalyzeContent return false, while an
            // evaluation number with no matches returns true with zero labels.
            Assert.False(new EtikettVerwaltung(99, Beginn, Ende, 1).AnalyzeContent());
            EtikettVerwaltung verwaltung = new EtikettVerwaltung(1, Beginn, Ende, 3);
            Assert.True(verwaltung.AnalyzeContent());
            Assert.Equal(0, verwaltung.Count);
        }

        /// <summary>
        /// Init gets null and empty strings for its other arguments; Single fails the test if the
        /// label spreads over more than one page.
        /// </summary>
        private static string[] Texte(Etikett etikett)
        {
            EtikettenDruckReportPage page = new EtikettenDruckReportPage();
            page.Init(etikett, null, "", "");
            page.CreateDocument(false);
            return page.Pages.Single().Bricks.Select(brick => brick.Text).ToArray();
        }

        [Fact]
        public void OhneInventarnummerFehlenBarcodeUndKlartext()
        {
            // A set inventory number appears twice among the texts, as barcode and as plain text;
            // with an empty one, neither of the two texts checked below may be printed.
            Assert.Equal(2, Texte(new Etikett { InventarNummer = "INV-1" }).Count(text => text == "INV-1"));
            string[] texte = Texte(new Etikett { InventarNummer = "" });
            Assert.DoesNotContain("12345_5", texte);
            Assert.DoesNotContain("InventarNummerOhneBarcode", texte);
        }

        [Fact]
        public void AufgeteilteKostenstelleOhneBezeichnungDrucktAufteilung()
        {
            // A split cost centre prints Aufteilung, while a default Etikett must not show the KSt
            // Bezeichnung text.
            Assert.Contains("Aufteilung", Texte(new Etikett { KostenStelleHasAufteilung = true }));
            Assert.DoesNotContain("KSt Bezeichnung", Texte(new Etikett()));
        }
    }
}
