/*
 * Fills one asset label's designer-built report controls from an Etikett record and optional
 * EtikettVerwaltung settings. Init is meant to run once after construction, before the report is
 * rendered. Any optional value that is empty or not positive hides its control instead of printing
 * it. GetFreiesFeldInfo later reads the free-field label back into its category and value.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.UI;

using Common.Business.Anl.Etiketten;

namespace Common.App.Anl.Etiketten
{
  public partial class EtikettenDruckReportPage : DevExpress.XtraReports.UI.XtraReport
  {
    public EtikettenDruckReportPage()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// Labels that Init does not write keep the placeholder text set in InitializeComponent.
    /// </summary>
    public void Init(Etikett etikett, EtikettVerwaltung verwaltung, string mandantBezeichnung, string bbsUser)
    {
      this.BBSUser.Text = bbsUser;

      // One inventory number drives both the Code128 barcode and its plain-text copy, so both are
      // shown or hidden together.
      if (!string.IsNullOrEmpty(etikett.InventarNummer))
      {
        this.Inventarnummer.Text = etikett.InventarNummer;
        this.InventarNummerOhneBarcode.Text = etikett.InventarNummer;
      }
      else
      {
        this.Inventarnummer.Visible = false;
        this.InventarNummerOhneBarcode.Visible = false;
      }
      this.Anlagennummer.Text = etikett.AnlNummer;
      this.Wirtschaftsgutbezeichnung.Text = etikett.WgBezeichnung;

      this.Konto.Text = etikett.FibuKonto.ToString();
      this.Kontobezeichnung.Text = etikett.FibuKontoBez;

      // Zero or negative numbers are treated as absent. The same rule applies to the cost unit and
      // location numbers.
      if (etikett.KostenStelleNummer > 0)
      {
        this.KStNummer.Text = etikett.KostenStelleNummer.ToString();
      }
      else
      {
        this.KStNummer.Visible = false;
      }

      if (!string.IsNullOrEmpty(etikett.KostenStelleBez))
      {
        this.KStBezeichnung.Text = etikett.KostenStelleBez;
      }
      else if (etikett.KostenStelleHasAufteilung)
      {
        this.KStBezeichnung.Text = "Aufteilung";
      }
      else
      {
        this.KStBezeichnung.Visible = false;
      }


      if (etikett.KostenTraegerNummer > 0)
      {
        this.KTrNummer.Text = etikett.KostenTraegerNummer.ToString();
      }
      else
      {
        this.KTrNummer.Visible = false;
      }

      if (!string.IsNullOrEmpty(etikett.KostenTraegerBez))
      {
        this.KTrBezeichnung.Text = etikett.KostenTraegerBez;
      }
      else if (etikett.KostenTraegerHasAufteilung)
      {
        this.KTrBezeichnung.Text = "Aufteilung";
      }
      else
      {
        this.KTrBezeichnung.Visible = false;
      }


      if (etikett.StandortNummer > 0)
      {
        this.StdNr.Text = etikett.StandortNummer.ToString();
      }
      else
      {
        this.StdNr.Visible = false;
      }

      if (!string.IsNullOrEmpty(etikett.StandortBez))
      {
        this.StdBezeichnung.Text = etikett.StandortBez;
      }
      else
      {
        this.StdBezeichnung.Visible = false;
      }

      if (!string.IsNullOrEmpty(etikett.FreiesFeld))
      {
        this.FreiesFeld.Text = etikett.FreiesFeld;
      }
      else
      {
        this.FreiesFeld.Visible = false;
      }

      // Unlike the other numbers, only zero hides this one, so a negative supplier number is still
      // printed.
      if (etikett.LieferantNummer != 0)
      {
        this.LieferantNummer.Text = etikett.LieferantNummer.ToString();
      }
      else
      {
        this.LieferantNummer.Visible = false;
      }

      if (!string.IsNullOrEmpty(etikett.LieferanzBezeichnung))
      {
        this.LieferantBezeichnung.Text = etikett.LieferanzBezeichnung;
      }
      else
      {
        this.LieferantBezeichnung.Visible = false;
      }

      this.Anschaffungsdatum.Text = etikett.DatumAnschaffung.ToString("dd.MM.yyyy");

      

      // When verwaltung is null, mandantBezeichnung is ignored as well. The client, period, AfA
      // and print date labels keep their designer texts.
      if (verwaltung != null)
      {
        this.MandantNr.Text = verwaltung.MandantNummer.ToString();
        this.MandantBezeichnung.Text = mandantBezeichnung;

        this.Auswertungsbeginn.Text = verwaltung.AuswBeginn.ToString("dd.MM.yyyy");
        this.Auswertungsende.Text = verwaltung.AuswEnde.ToString("dd.MM.yyyy");
        this.AfANr.Text = verwaltung.NummerAfAVariante.ToString();
        this.AfABezeichnung.Text = verwaltung.BezeichnungAfAVariante;
        
        // The print date is shown only when the settings ask for it.
        if (verwaltung.IsDruckDatumDrucken)
        {
          this.Druckdatum.Text = verwaltung.DruckDatum.ToString("dd.MM.yyyy");
        }
        else
        {
          this.Druckdatum.Visible = false;
        }
      }
    }

    /// <summary>
    /// Returns true only when the second and third lines of FreiesFeld are both non-empty. The
    /// first line is ignored.
    /// </summary>
    public bool GetFreiesFeldInfo(out string kategorie, out string freiesFeld)
    {
      kategorie = null;
      freiesFeld = null;
      // With the designer text "Freie Felder\r\nKategorie\r\nFeld" there are three lines, so this
      // yields "Kategorie" and "Feld" and returns true. A one-line value set by Init yields false.
      if (this.FreiesFeld.Lines.Length >= 3)
      {
        kategorie = this.FreiesFeld.Lines[1];
        freiesFeld = this.FreiesFeld.Lines[2];
      }

      if (!string.IsNullOrEmpty(kategorie) && !string.IsNullOrEmpty(freiesFeld))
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
