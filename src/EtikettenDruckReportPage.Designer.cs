namespace Common.App.Anl.Etiketten
{
  using System;
  using System.ComponentModel;
  using DevExpress.XtraPrinting;
  using DevExpress.XtraPrinting.BarCode;
  using DevExpress.XtraReports.UI;

  partial class EtikettenDruckReportPage
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      DevExpress.XtraReports.UI.DetailBand detail;
      DevExpress.XtraPrinting.BarCode.Code128Generator code128Generator1 = new DevExpress.XtraPrinting.BarCode.Code128Generator();
      this.FreiesFeld = new DevExpress.XtraReports.UI.XRLabel();
      this.BBSUser = new DevExpress.XtraReports.UI.XRLabel();
      this.MandantNr = new DevExpress.XtraReports.UI.XRLabel();
      this.MandantBezeichnung = new DevExpress.XtraReports.UI.XRLabel();
      this.Anschaffungsdatum = new DevExpress.XtraReports.UI.XRLabel();
      this.Auswertungsende = new DevExpress.XtraReports.UI.XRLabel();
      this.AfABezeichnung = new DevExpress.XtraReports.UI.XRLabel();
      this.StdBezeichnung = new DevExpress.XtraReports.UI.XRLabel();
      this.KTrBezeichnung = new DevExpress.XtraReports.UI.XRLabel();
      this.KStBezeichnung = new DevExpress.XtraReports.UI.XRLabel();
      this.InventarNummerOhneBarcode = new DevExpress.XtraReports.UI.XRLabel();
      this.Wirtschaftsgutbezeichnung = new DevExpress.XtraReports.UI.XRLabel();
      this.Kontobezeichnung = new DevExpress.XtraReports.UI.XRLabel();
      this.Konto = new DevExpress.XtraReports.UI.XRLabel();
      this.Anlagennummer = new DevExpress.XtraReports.UI.XRLabel();
      this.Inventarnummer = new DevExpress.XtraReports.UI.XRBarCode();
      this.Auswertungsbeginn = new DevExpress.XtraReports.UI.XRLabel();
      this.KTrNummer = new DevExpress.XtraReports.UI.XRLabel();
      this.KStNummer = new DevExpress.XtraReports.UI.XRLabel();
      this.StdNr = new DevExpress.XtraReports.UI.XRLabel();
      this.AfANr = new DevExpress.XtraReports.UI.XRLabel();
      this.Druckdatum = new DevExpress.XtraReports.UI.XRLabel();
      this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
      this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
      this.LieferantNummer = new DevExpress.XtraReports.UI.XRLabel();
      this.LieferantBezeichnung = new DevExpress.XtraReports.UI.XRLabel();
      detail = new DevExpress.XtraReports.UI.DetailBand();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.LieferantBezeichnung,
            this.LieferantNummer,
            this.FreiesFeld,
            this.BBSUser,
            this.MandantNr,
            this.MandantBezeichnung,
            this.Anschaffungsdatum,
            this.Auswertungsende,
            this.AfABezeichnung,
            this.StdBezeichnung,
            this.KTrBezeichnung,
            this.KStBezeichnung,
            this.InventarNummerOhneBarcode,
            this.Wirtschaftsgutbezeichnung,
            this.Kontobezeichnung,
            this.Konto,
            this.Anlagennummer,
            this.Inventarnummer,
            this.Auswertungsbeginn,
            this.KTrNummer,
            this.KStNummer,
            this.StdNr,
            this.AfANr,
            this.Druckdatum});
      detail.Dpi = 254F;
      detail.HeightF = 600F;
      detail.Name = "Detail";
      detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
      detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      // 
      // FreiesFeld
      // 
      this.FreiesFeld.Dpi = 254F;
      this.FreiesFeld.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
      this.FreiesFeld.LocationFloat = new DevExpress.Utils.PointFloat(656.7084F, 257.7331F);
      this.FreiesFeld.Name = "FreiesFeld";
      this.FreiesFeld.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.FreiesFeld.SizeF = new System.Drawing.SizeF(259.2916F, 47.83667F);
      this.FreiesFeld.StylePriority.UseFont = false;
      this.FreiesFeld.Text = "Freie Felder\r\nKategorie\r\nFeld";
      // 
      // BBSUser
      // 
      this.BBSUser.Dpi = 254F;
      this.BBSUser.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
      this.BBSUser.LocationFloat = new DevExpress.Utils.PointFloat(668.4789F, 478.844F);
      this.BBSUser.Name = "BBSUser";
      this.BBSUser.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.BBSUser.SizeF = new System.Drawing.SizeF(272.5209F, 34.60748F);
      this.BBSUser.StylePriority.UseFont = false;
      this.BBSUser.Text = "BBSUser";
      // 
      // MandantNr
      // 
      this.MandantNr.Dpi = 254F;
      this.MandantNr.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
      this.MandantNr.LocationFloat = new DevExpress.Utils.PointFloat(499.1456F, 513.4515F);
      this.MandantNr.Name = "MandantNr";
      this.MandantNr.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.MandantNr.SizeF = new System.Drawing.SizeF(169.3333F, 37.12445F);
      this.MandantNr.StylePriority.UseFont = false;
      this.MandantNr.Text = "MandantNr";
      // 
      // MandantBezeichnung
      // 
      this.MandantBezeichnung.Dpi = 254F;
      this.MandantBezeichnung.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
      this.MandantBezeichnung.LocationFloat = new DevExpress.Utils.PointFloat(668.4789F, 513.4515F);
      this.MandantBezeichnung.Name = "MandantBezeichnung";
      this.MandantBezeichnung.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.MandantBezeichnung.SizeF = new System.Drawing.SizeF(272.5209F, 42.54498F);
      this.MandantBezeichnung.StylePriority.UseFont = false;
      this.MandantBezeichnung.Text = "MandantBezeichnung";
      // 
      // Anschaffungsdatum
      // 
      this.Anschaffungsdatum.Dpi = 254F;
      this.Anschaffungsdatum.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
      this.Anschaffungsdatum.LocationFloat = new DevExpress.Utils.PointFloat(171.9791F, 210.1081F);
      this.Anschaffungsdatum.Name = "Anschaffungsdatum";
      this.Anschaffungsdatum.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.Anschaffungsdatum.SizeF = new System.Drawing.SizeF(259.2916F, 47.83667F);
      this.Anschaffungsdatum.StylePriority.UseFont = false;
      this.Anschaffungsdatum.Text = "Anschaffungsdatum";
      // 
      // Auswertungsende
      // 
      this.Auswertungsende.Dpi = 254F;
      this.Auswertungsende.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
      this.Auswertungsende.LocationFloat = new DevExpress.Utils.PointFloat(259.2919F, 550.576F);
      this.Auswertungsende.Name = "Auswertungsende";
      this.Auswertungsende.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.Auswertungsende.SizeF = new System.Drawing.SizeF(238.1247F, 49.42389F);
      this.Auswertungsende.StylePriority.UseFont = false;
      this.Auswertungsende.Text = "Auswertungsende";
      // 
      // AfABezeichnung
      // 
      this.AfABezeichnung.Dpi = 254F;
      this.AfABezeichnung.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
      this.AfABezeichnung.LocationFloat = new DevExpress.Utils.PointFloat(264.5832F, 130.3097F);
      this.AfABezeichnung.Name = "AfABezeichnung";
      this.AfABezeichnung.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.AfABezeichnung.SizeF = new System.Drawing.SizeF(311.7275F, 39.89922F);
      this.AfABezeichnung.StylePriority.UseFont = false;
      this.AfABezeichnung.Text = "AfABezeichnung";
      // 
      // StdBezeichnung
      // 
      this.StdBezeichnung.Dpi = 254F;
      this.StdBezeichnung.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
      this.StdBezeichnung.LocationFloat = new DevExpress.Utils.PointFloat(264.5832F, 170.2089F);
      this.StdBezeichnung.Name = "StdBezeichnung";
      this.StdBezeichnung.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.StdBezeichnung.SizeF = new System.Drawing.SizeF(311.7274F, 39.89917F);
      this.StdBezeichnung.StylePriority.UseFont = false;
      this.StdBezeichnung.Text = "StdBezeichnung";
      // 
      // KTrBezeichnung
      // 
      this.KTrBezeichnung.Dpi = 254F;
      this.KTrBezeichnung.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
      this.KTrBezeichnung.LocationFloat = new DevExpress.Utils.PointFloat(761.1685F, 170.2088F);
      this.KTrBezeichnung.Name = "KTrBezeichnung";
      this.KTrBezeichnung.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.KTrBezeichnung.SizeF = new System.Drawing.SizeF(154.8315F, 39.89919F);
      this.KTrBezeichnung.StylePriority.UseFont = false;
      this.KTrBezeichnung.Text = "KTr Bezeichnung";
      // 
      // KStBezeichnung
      // 
      this.KStBezeichnung.Dpi = 254F;
      this.KStBezeichnung.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
      this.KStBezeichnung.LocationFloat = new DevExpress.Utils.PointFloat(761.1683F, 130.3097F);
      this.KStBezeichnung.Name = "KStBezeichnung";
      this.KStBezeichnung.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.KStBezeichnung.SizeF = new System.Drawing.SizeF(154.8316F, 39.89922F);
      this.KStBezeichnung.StylePriority.UseFont = false;
      this.KStBezeichnung.Text = "KSt Bezeichnung";
      // 
      // InventarNummerOhneBarcode
      // 
      this.InventarNummerOhneBarcode.Dpi = 254F;
      this.InventarNummerOhneBarcode.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
      this.InventarNummerOhneBarcode.LocationFloat = new DevExpress.Utils.PointFloat(0.0002422333F, 468.3436F);
      this.InventarNummerOhneBarcode.Name = "InventarNummerOhneBarcode";
      this.InventarNummerOhneBarcode.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.InventarNummerOhneBarcode.SizeF = new System.Drawing.SizeF(386.2917F, 58.42001F);
      this.InventarNummerOhneBarcode.StylePriority.UseFont = false;
      this.InventarNummerOhneBarcode.Text = "InventarNummerOhneBarcode";
      // 
      // Wirtschaftsgutbezeichnung
      // 
      this.Wirtschaftsgutbezeichnung.Dpi = 254F;
      this.Wirtschaftsgutbezeichnung.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
      this.Wirtschaftsgutbezeichnung.LocationFloat = new DevExpress.Utils.PointFloat(171.9791F, 37.25333F);
      this.Wirtschaftsgutbezeichnung.Multiline = true;
      this.Wirtschaftsgutbezeichnung.Name = "Wirtschaftsgutbezeichnung";
      this.Wirtschaftsgutbezeichnung.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.Wirtschaftsgutbezeichnung.SizeF = new System.Drawing.SizeF(769.021F, 93.0564F);
      this.Wirtschaftsgutbezeichnung.StylePriority.UseFont = false;
      this.Wirtschaftsgutbezeichnung.Text = "Wirtschaftsgutbezeichnung";
      // 
      // Kontobezeichnung
      // 
      this.Kontobezeichnung.Dpi = 254F;
      this.Kontobezeichnung.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
      this.Kontobezeichnung.LocationFloat = new DevExpress.Utils.PointFloat(171.979F, 0F);
      this.Kontobezeichnung.Multiline = true;
      this.Kontobezeichnung.Name = "Kontobezeichnung";
      this.Kontobezeichnung.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.Kontobezeichnung.SizeF = new System.Drawing.SizeF(769.0211F, 37.2533F);
      this.Kontobezeichnung.StylePriority.UseFont = false;
      this.Kontobezeichnung.StylePriority.UseTextAlignment = false;
      this.Kontobezeichnung.Text = "Kontobezeichnung";
      this.Kontobezeichnung.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      // 
      // Konto
      // 
      this.Konto.Dpi = 254F;
      this.Konto.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
      this.Konto.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
      this.Konto.Name = "Konto";
      this.Konto.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.Konto.SizeF = new System.Drawing.SizeF(171.979F, 37.2533F);
      this.Konto.StylePriority.UseFont = false;
      this.Konto.StylePriority.UseTextAlignment = false;
      this.Konto.Text = "Konto";
      this.Konto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // Anlagennummer
      // 
      this.Anlagennummer.Dpi = 254F;
      this.Anlagennummer.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
      this.Anlagennummer.LocationFloat = new DevExpress.Utils.PointFloat(5.505302E-05F, 37.2533F);
      this.Anlagennummer.Name = "Anlagennummer";
      this.Anlagennummer.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.Anlagennummer.SizeF = new System.Drawing.SizeF(171.979F, 42.54504F);
      this.Anlagennummer.StylePriority.UseFont = false;
      this.Anlagennummer.StylePriority.UseTextAlignment = false;
      this.Anlagennummer.Text = "Anlagennummer";
      this.Anlagennummer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // Inventarnummer
      // 
      this.Inventarnummer.Dpi = 254F;
      this.Inventarnummer.LocationFloat = new DevExpress.Utils.PointFloat(0.0002422333F, 320.9662F);
      this.Inventarnummer.Module = 3F;
      this.Inventarnummer.Name = "Inventarnummer";
      this.Inventarnummer.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 25, 0, 0, 254F);
      this.Inventarnummer.ShowText = false;
      this.Inventarnummer.SizeF = new System.Drawing.SizeF(940.9999F, 126.4225F);
      this.Inventarnummer.Symbology = code128Generator1;
      this.Inventarnummer.Text = "12345_5";
      // 
      // Auswertungsbeginn
      // 
      this.Auswertungsbeginn.Dpi = 254F;
      this.Auswertungsbeginn.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
      this.Auswertungsbeginn.LocationFloat = new DevExpress.Utils.PointFloat(8.074442E-05F, 550.576F);
      this.Auswertungsbeginn.Name = "Auswertungsbeginn";
      this.Auswertungsbeginn.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.Auswertungsbeginn.SizeF = new System.Drawing.SizeF(238.1247F, 49.42389F);
      this.Auswertungsbeginn.StylePriority.UseFont = false;
      this.Auswertungsbeginn.Text = "Auswertungsbeginn";
      // 
      // KTrNummer
      // 
      this.KTrNummer.Dpi = 254F;
      this.KTrNummer.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
      this.KTrNummer.LocationFloat = new DevExpress.Utils.PointFloat(595.6685F, 170.2089F);
      this.KTrNummer.Name = "KTrNummer";
      this.KTrNummer.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.KTrNummer.SizeF = new System.Drawing.SizeF(154.8315F, 39.89919F);
      this.KTrNummer.StylePriority.UseFont = false;
      this.KTrNummer.Text = "KTrNummer";
      // 
      // KStNummer
      // 
      this.KStNummer.Dpi = 254F;
      this.KStNummer.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
      this.KStNummer.LocationFloat = new DevExpress.Utils.PointFloat(595.6685F, 130.3097F);
      this.KStNummer.Name = "KStNummer";
      this.KStNummer.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.KStNummer.SizeF = new System.Drawing.SizeF(154.8316F, 39.89922F);
      this.KStNummer.StylePriority.UseFont = false;
      this.KStNummer.Text = "KStNummer";
      // 
      // StdNr
      // 
      this.StdNr.Dpi = 254F;
      this.StdNr.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
      this.StdNr.LocationFloat = new DevExpress.Utils.PointFloat(171.979F, 170.2089F);
      this.StdNr.Name = "StdNr";
      this.StdNr.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.StdNr.SizeF = new System.Drawing.SizeF(87.31293F, 39.89917F);
      this.StdNr.StylePriority.UseFont = false;
      this.StdNr.Text = "StdNr";
      // 
      // AfANr
      // 
      this.AfANr.Dpi = 254F;
      this.AfANr.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
      this.AfANr.LocationFloat = new DevExpress.Utils.PointFloat(171.979F, 130.3097F);
      this.AfANr.Name = "AfANr";
      this.AfANr.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.AfANr.SizeF = new System.Drawing.SizeF(87.31296F, 39.8992F);
      this.AfANr.StylePriority.UseFont = false;
      this.AfANr.Text = "AfANr";
      // 
      // Druckdatum
      // 
      this.Druckdatum.Dpi = 254F;
      this.Druckdatum.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
      this.Druckdatum.LocationFloat = new DevExpress.Utils.PointFloat(622.1747F, 555.9966F);
      this.Druckdatum.Name = "Druckdatum";
      this.Druckdatum.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.Druckdatum.SizeF = new System.Drawing.SizeF(318.8252F, 44.00336F);
      this.Druckdatum.StylePriority.UseFont = false;
      this.Druckdatum.StylePriority.UseTextAlignment = false;
      this.Druckdatum.Text = "Druckdatum";
      this.Druckdatum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // TopMargin
      // 
      this.TopMargin.BorderWidth = 0F;
      this.TopMargin.Dpi = 254F;
      this.TopMargin.HeightF = 10F;
      this.TopMargin.Name = "TopMargin";
      this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
      this.TopMargin.StylePriority.UseBorderWidth = false;
      this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      this.TopMargin.Visible = false;
      // 
      // BottomMargin
      // 
      this.BottomMargin.Dpi = 254F;
      this.BottomMargin.HeightF = 10F;
      this.BottomMargin.Name = "BottomMargin";
      this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
      this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      this.BottomMargin.Visible = false;
      // 
      // LieferantNummer
      // 
      this.LieferantNummer.Dpi = 254F;
      this.LieferantNummer.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
      this.LieferantNummer.LocationFloat = new DevExpress.Utils.PointFloat(0.000383536F, 273.1295F);
      this.LieferantNummer.Name = "LieferantNummer";
      this.LieferantNummer.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.LieferantNummer.SizeF = new System.Drawing.SizeF(259.2916F, 47.83667F);
      this.LieferantNummer.StylePriority.UseFont = false;
      this.LieferantNummer.StylePriority.UseTextAlignment = false;
      this.LieferantNummer.Text = "Lieferant Nummer";
      this.LieferantNummer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // LieferantBezeichnung
      // 
      this.LieferantBezeichnung.Dpi = 254F;
      this.LieferantBezeichnung.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0))) });
      this.LieferantBezeichnung.LocationFloat = new DevExpress.Utils.PointFloat(264.5832F, 273.1295F);
      this.LieferantBezeichnung.Name = "LieferantBezeichnung";
      this.LieferantBezeichnung.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.LieferantBezeichnung.SizeF = new System.Drawing.SizeF(259.2916F, 47.83667F);
      this.LieferantBezeichnung.StylePriority.UseFont = false;
      this.LieferantBezeichnung.Text = "Lieferant Bezeichnung";
      // 
      // EtikettenDruckReportPage
      // 
      this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            detail,
            this.TopMargin,
            this.BottomMargin});
      this.Dpi = 254F;
      this.Landscape = true;
      this.Margins = new DevExpress.Drawing.DXMargins(29F, 30F, 10F, 10F);
      this.PageHeight = 620;
      this.PageWidth = 1000;
      this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.Custom;
      this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
      this.SnapGridSize = 25F;
      this.Version = "16.2";
      this.VerticalContentSplitting = DevExpress.XtraPrinting.VerticalContentSplitting.Smart;
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
    }

    #endregion

    private TopMarginBand TopMargin;
    private BottomMarginBand BottomMargin;
    private XRBarCode Inventarnummer;
    private XRLabel Anlagennummer;
    private XRLabel Druckdatum;
    private XRLabel AfANr;
    private XRLabel Konto;
    private XRLabel Wirtschaftsgutbezeichnung;
    private XRLabel Kontobezeichnung;
    private XRLabel KStNummer;
    private XRLabel StdNr;
    private XRLabel Auswertungsbeginn;
    private XRLabel KTrNummer;
    private XRLabel InventarNummerOhneBarcode;
    private XRLabel KStBezeichnung;
    private XRLabel KTrBezeichnung;
    private XRLabel StdBezeichnung;
    private XRLabel AfABezeichnung;
    private XRLabel Auswertungsende;
    private XRLabel Anschaffungsdatum;
    private XRLabel MandantNr;
    private XRLabel MandantBezeichnung;
    private XRLabel BBSUser;
    private XRLabel FreiesFeld;
    private XRLabel LieferantBezeichnung;
    private XRLabel LieferantNummer;
  }
}
