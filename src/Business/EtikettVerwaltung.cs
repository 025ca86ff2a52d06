/*
 * Selects the labels of one client for an evaluation. The caller sets the filter properties and
 * calls AnalyzeContent, which reads the client's asset XML and filters and sorts it into a list;
 * the caller then enumerates the labels or reads Count. The list is empty until a call succeeds,
 * and a failed call keeps the previous list. The print date and AfA variant properties are not
 * used here but are read by Etikett.WriteToCSV.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using Dorrinex.Configuration;
using RConnect.Definitions.Anl;

namespace Common.Business.Anl.Etiketten
{
    /// <summary>
    /// Ermittelt die Wirtschaftsgüter eines Mandanten für den Etikettendruck
    /// </summary>
    public class EtikettVerwaltung : IEnumerable<Etikett>
    {
        private readonly int _auswertungskreis;

        private List<Etikett> _etiketten = new List<Etikett>();

        public EtikettVerwaltung(uint mandant, DateTime auswBeginn, DateTime auswEnde, int auswertungskreis)
        {
            MandantNummer = mandant;
            AuswBeginn = auswBeginn;
            AuswEnde = auswEnde;
            _auswertungskreis = auswertungskreis;
        }

        public uint MandantNummer { get; }
        public DateTime AuswBeginn { get; }
        public DateTime AuswEnde { get; }
        public string FreiesFeld { get; set; }
        public string FreiesFeldKategorie { get; set; }
        public bool IsDruckDatumDrucken { get; set; }
        public DateTime DruckDatum { get; set; }
        public PositionsArt GliederungNach { get; set; }
        public string FilterVon { get; set; }
        public string FilterBis { get; set; }
        public string FilterListe { get; set; }
        public int NummerAfAVariante { get; set; }
        public string BezeichnungAfAVariante { get; set; }

        public int Count
        {
            get { return _etiketten.Count; }
        }

        /// <summary>
        /// Liest die Anlagendatei des Mandanten (Anlagen&lt;Mandant&gt;.xml im Ordner Data) und wählt die
        /// Wirtschaftsgüter des Auswertungskreises aus, die im Auswertungszeitraum angeschafft wurden und deren
        /// Nummer der Gliederung in FilterVon..FilterBis und in FilterListe liegt; sortiert nach dieser Nummer,
        /// dann nach Anlagennummer.
        /// </summary>
        /// <returns>false, wenn die Datei fehlt oder nicht gelesen werden kann</returns>
        public bool AnalyzeContent()
        {
            try
            {
                DataSet daten = new DataSet();
                // For client 12 this reads Anlagen12.xml in the configured Data folder.
                daten.ReadXml(Path.Combine(ConfigValues.GetConfigValue(KnownConfigElement.Data), "Anlagen" + MandantNummer + ".xml"));
                // Kostenstelle and Standort map to their number columns. Any other PositionsArt
                // value is used by its enum name as the column name, so a missing column throws
                // and the call returns false.
                string spalte = GliederungNach == PositionsArt.Kostenstelle ? "KostenStelleNummer"
                    : GliederungNach == PositionsArt.Standort ? "StandortNummer" : GliederungNach.ToString();
                // For example, "3;5,7" gives 3, 5 and 7. Empty entries are skipped, and a
                // non-numeric entry makes the call return false.
                long[] liste = string.IsNullOrEmpty(FilterListe) ? null
                    : FilterListe.Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries).Select(long.Parse).ToArray();

                // The Auswertungskreis test runs before LeseEtikett, so only rows of that circle
                // are converted. Dates are compared without their time and both ends count: an
                // asset bought on AuswEnde at 15:00 is kept. FilterVon and FilterBis are inclusive
                // and are parsed again for each row. Ties in the number are ordered by AnlNummer
                // ordinally, so "10" comes before "9". The list is assigned only after ToList has
                // finished.
                _etiketten = daten.Tables["Anlage"].Rows.Cast<DataRow>()
                    .Where(row => Convert.ToInt32(row["Auswertungskreis"]) == _auswertungskreis)
                    .Select(row => new { Etikett = LeseEtikett(row, daten.Tables["FreiesFeld"]), Nummer = Convert.ToInt64(row[spalte]) })
                    .Where(anlage => anlage.Etikett.DatumAnschaffung.Date >= AuswBeginn.Date && anlage.Etikett.DatumAnschaffung.Date <= AuswEnde.Date)
                    .Where(anlage => (string.IsNullOrEmpty(FilterVon) || anlage.Nummer >= long.Parse(FilterVon))
                        && (string.IsNullOrEmpty(FilterBis) || anlage.Nummer <= long.Parse(FilterBis))
                        && (liste == null || liste.Contains(anlage.Nummer)))
                    .OrderBy(anlage => anlage.Nummer).ThenBy(anlage => anlage.Etikett.AnlNummer, StringComparer.Ordinal)
                    .Select(anlage => anlage.Etikett).ToList();
                return true;
            }
            catch (Exception)
            {
                // Any exception ends here, such as one from a missing file, table or column or an
                // unparsable filter.
                return false;
            }
        }

        /// <summary>
        /// Füllt ein Etikett aus den gleichnamigen Feldern der Anlage und dem Wert des gewählten freien Felds
        /// </summary>
        private Etikett LeseEtikett(DataRow row, DataTable freieFelder)
        {
            Etikett etikett = new Etikett();
            // Copies each Anlage column whose name matches an Etikett property and is not DBNull,
            // converted with the invariant culture; for example, FibuKonto "4800" becomes 4800.
            // Missing columns leave default values, and a value that cannot be converted throws.
            foreach (var property in typeof(Etikett).GetProperties().Where(p => row.Table.Columns.Contains(p.Name) && !row.IsNull(p.Name)))
            {
                property.SetValue(etikett, Convert.ChangeType(row[property.Name], property.PropertyType, CultureInfo.InvariantCulture));
            }
            // Takes the Wert of the first FreiesFeld row that matches the asset's AnlNummer,
            // FreiesFeldKategorie and FreiesFeld. With no table or no match the field is "", which
            // also replaces any value copied above.
            etikett.FreiesFeld = freieFelder == null ? "" : freieFelder.Rows.Cast<DataRow>()
                .Where(feld => feld["AnlNummer"].ToString() == etikett.AnlNummer && feld["Kategorie"].ToString() == FreiesFeldKategorie && feld["Feld"].ToString() == FreiesFeld)
                .Select(feld => feld["Wert"].ToString()).FirstOrDefault() ?? "";
            return etikett;
        }

        public IEnumerator<Etikett> GetEnumerator()
        {
            return _etiketten.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
