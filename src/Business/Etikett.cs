/*
 * Holds the data of one asset for label printing and writes it as semicolon-separated CSV.
 * WriteHeaderToCSV writes the column names once, then WriteToCSV writes one line per label, adding
 * evaluation values taken from an EtikettVerwaltung and from the caller. CsvFeld formats and
 * quotes each value of a line.
 */
using System;
using System.IO;
using System.Linq;

namespace Common.Business.Anl.Etiketten
{
    /// <summary>
    /// Ein Etikett: die Daten eines Wirtschaftsguts für den Etikettendruck
    /// </summary>
    public class Etikett
    {
        public string InventarNummer { get; set; }
        public string AnlNummer { get; set; }
        public string WgBezeichnung { get; set; }
        public int FibuKonto { get; set; }
        public string FibuKontoBez { get; set; }
        public int KostenStelleNummer { get; set; }
        public string KostenStelleBez { get; set; }
        public bool KostenStelleHasAufteilung { get; set; }
        public int KostenTraegerNummer { get; set; }
        public string KostenTraegerBez { get; set; }
        public bool KostenTraegerHasAufteilung { get; set; }
        public int StandortNummer { get; set; }
        public string StandortBez { get; set; }
        public string FreiesFeld { get; set; }
        public int LieferantNummer { get; set; }
        public string LieferanzBezeichnung { get; set; }
        public DateTime DatumAnschaffung { get; set; }

        /// <summary>
        /// Schreibt die Kopfzeile der CSV-Aussteuerung
        /// </summary>
        public void WriteHeaderToCSV(TextWriter writer)
        {
            // The 25 names match the 25 entries of werte in WriteToCSV by position, so a column
            // added or moved in one place must be changed in the other.
            writer.WriteLine("Inventarnummer;Anlagennummer;Bezeichnung;Konto;Kontobezeichnung;KSt-Nummer;KSt-Bezeichnung;KSt-Aufteilung;"
                + "KTr-Nummer;KTr-Bezeichnung;KTr-Aufteilung;Standort;Standortbezeichnung;Freies Feld;Lieferant;Lieferantbezeichnung;Anschaffungsdatum;"
                + "Mandant;Mandantbezeichnung;Benutzer;AfA-Variante;AfA-Variantenbezeichnung;Auswertungsbeginn;Auswertungsende;Druckdatum");
        }

        /// <summary>
        /// Schreibt das Etikett mit den Werten der Auswertung als eine CSV-Zeile
        /// </summary>
        public void WriteToCSV(TextWriter writer, EtikettVerwaltung verwaltung, string bbsUser, string mandantBezeichnung)
        {
            // The print date is null when IsDruckDatumDrucken is false; CsvFeld turns it into an
            // empty field, so the line keeps its 25 columns.
            object[] werte =
            {
                InventarNummer, AnlNummer, WgBezeichnung, FibuKonto, FibuKontoBez, KostenStelleNummer, KostenStelleBez, KostenStelleHasAufteilung,
                KostenTraegerNummer, KostenTraegerBez, KostenTraegerHasAufteilung, StandortNummer, StandortBez, FreiesFeld, LieferantNummer, LieferanzBezeichnung, DatumAnschaffung,
                verwaltung.MandantNummer, mandantBezeichnung, bbsUser, verwaltung.NummerAfAVariante, verwaltung.BezeichnungAfAVariante, verwaltung.AuswBeginn, verwaltung.AuswEnde,
                verwaltung.IsDruckDatumDrucken ? (object)verwaltung.DruckDatum : null
            };
            writer.WriteLine(string.Join(";", werte.Select(CsvFeld)));
        }

        /// <summary>
        /// Datum als dd.MM.yyyy; ein Wert mit ';' oder '"' steht in Anführungszeichen
        /// </summary>
        private static string CsvFeld(object wert)
        {
            // DateTime values, AuswBeginn and AuswEnde included, lose their time part. Other
            // values go through Convert.ToString, which gives an empty string for null.
            string text = wert is DateTime ? ((DateTime)wert).ToString("dd.MM.yyyy") : Convert.ToString(wert);
            // For example, Lager "A" becomes "Lager ""A""": inner quotes are doubled and the field
            // is enclosed in quotes. Text without ';' or '"' stays as it is.
            return text.IndexOfAny(new[] { ';', '"' }) < 0 ? text : "\"" + text.Replace("\"", "\"\"") + "\"";
        }
    }
}
