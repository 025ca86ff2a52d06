// Stand-in for DevExpress XtraReports (report model, layout files, rendering, print, preview and PDF
// export), which no registry serves. A plain renderer: every visible label becomes a text at its place;
// the PDF is written by PdfSharpCore; a bar code is drawn as its text; Print writes a PDF per printer.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using PdfSharpCore.Drawing;
using PdfSharpCore.Pdf;

namespace DevExpress.XtraReports.Configuration
{
    public class Settings
    {
        public static Settings Default { get; } = new Settings();

        /// <summary>
        /// The flag is only stored and LoadLayout here never reads it; DevExpress refuses layouts
        /// saved in CodeDOM form unless it is set.
        /// </summary>
        public bool AllowCodeDomLayoutDeserialization { get; set; }
    }
}

namespace DevExpress.XtraReports.UI
{
    public enum ReportUnit { TenthsOfAMillimeter }

    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
    }

    public class XRControl
    {
        public string Name { get; set; }
        public string Text { get; set; } = "";
        public bool Visible { get; set; } = true;
        public float Dpi { get; set; } = 100F;
        public DXFont Font { get; set; } = new DXFont("Times New Roman", 9.75F);
        public PointFloat LocationFloat { get; set; } = new PointFloat(0F, 0F);
        public SizeF SizeF { get; set; } = new SizeF(100F, 25F);
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public float BorderWidth { get; set; }
        public StylePriority StylePriority { get; } = new StylePriority();
    }

    public class XRLabel : XRControl
    {
        public bool Multiline { get; set; }

        public string[] Lines
        {
            get { return SplitLines(Text); }
        }

        internal static string[] SplitLines(string text)
        {
            return text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
        }
    }

    public class XRBarCode : XRControl
    {
        public float Module { get; set; }
        public bool ShowText { get; set; } = true;
        public BarCodeGeneratorBase Symbology { get; set; }
    }

    public class Band : XRControl
    {
        public float HeightF { get; set; }
        public List<XRControl> Controls { get; } = new List<XRControl>();
    }

    public class DetailBand : Band { }

    public class TopMarginBand : Band { }

    public class BottomMarginBand : Band { }

    public class XtraReport : Component, ISupportInitialize
    {
        public List<Band> Bands { get; } = new List<Band>();
        public List<Page> Pages { get; } = new List<Page>();
        public string DisplayName { get; set; }
        public float Dpi { get; set; } = 100F;
        public bool Landscape { get; set; }
        public DXMargins Margins { get; set; } = new DXMargins(100F, 100F, 100F, 100F);
        public int PageWidth { get; set; } = 850;
        public int PageHeight { get; set; } = 1100;
        public DXPaperKind PaperKind { get; set; }
        public ReportUnit ReportUnit { get; set; }
        public float SnapGridSize { get; set; }
        public string Version { get; set; }
        public VerticalContentSplitting VerticalContentSplitting { get; set; }

        public void BeginInit() { }

        public void EndInit() { }

        private IEnumerable<XRControl> AllControls
        {
            get { return Bands.SelectMany(band => band.Controls); }
        }

        /// <summary>Writes name, text, visibility, place and size of every control as XML.</summary>
        public void SaveLayout(string fileName)
        {
            // Only these six attributes are saved, so fonts, padding, alignment and bands are not
            // kept. DevExpress saves the full report definition.
            new XElement("Layout", AllControls.Select(control => new XElement("Control",
                new XAttribute("Name", control.Name), new XAttribute("Text", control.Text),
                new XAttribute("Visible", control.Visible),
                new XAttribute("X", control.LocationFloat.X), new XAttribute("Y", control.LocationFloat.Y),
                new XAttribute("Width", control.SizeF.Width), new XAttribute("Height", control.SizeF.Height)))).Save(fileName);
        }

        /// <summary>Applies each entry of a layout file to the control of this report with its name.</summary>
        public void LoadLayout(string fileName)
        {
            // Only existing controls are updated, matched by name, and entries with no matching
            // control are skipped. DevExpress instead restores the whole report, including its
            // bands and controls.
            foreach (XElement entry in XElement.Load(fileName).Elements("Control"))
            {
                XRControl control = AllControls.FirstOrDefault(c => c.Name == (string)entry.Attribute("Name"));
                if (control != null)
                {
                    control.Text = (string)entry.Attribute("Text");
                    control.Visible = (bool)entry.Attribute("Visible");
                    control.LocationFloat = new PointFloat((float)entry.Attribute("X"), (float)entry.Attribute("Y"));
                    control.SizeF = new SizeF((float)entry.Attribute("Width"), (float)entry.Attribute("Height"));
                }
            }
        }

        /// <summary>Renders the report, which has no data source, into one page.</summary>
        public void CreateDocument(bool buildPagesInBackground)
        {
            // Everything goes on one page, and the buildPagesInBackground argument is ignored.
            // Bands are stacked in list order below Margins.Top, margin bands included. DevExpress
            // places margin bands inside the margins, repeats the detail band per data row and
            // breaks pages. For example, Landscape with the default 850 by 1100 gives a 1100 by
            // 850 page.
            bool swap = Landscape && PageWidth < PageHeight;
            Page page = new Page(swap ? PageHeight : PageWidth, swap ? PageWidth : PageHeight, Dpi);
            float top = Margins.Top;
            foreach (Band band in Bands.Where(b => b.Visible))
            {
                foreach (XRControl control in band.Controls.Where(c => c.Visible))
                {
                    RectangleF rect = new RectangleF(Margins.Left + control.LocationFloat.X, top + control.LocationFloat.Y, control.SizeF.Width, control.SizeF.Height);
                    page.Bricks.Add(new TextBrick(control.Text, rect, control.Font));
                }
                top += band.HeightF;
            }
            Pages.Clear();
            Pages.Add(page);
        }

        public void ExportToPdf(Stream stream)
        {
            PdfDocument document = new PdfDocument();
            foreach (Page page in Pages)
            {
                double scale = 72.0 / page.Dpi;
                PdfPage pdfPage = document.AddPage();
                pdfPage.Width = XUnit.FromPoint(page.Width * scale);
                pdfPage.Height = XUnit.FromPoint(page.Height * scale);
                using (XGraphics graphics = XGraphics.FromPdfPage(pdfPage))
                {
                    foreach (TextBrick brick in page.Bricks)
                    {
                        XFont font = new XFont(brick.Font.Name, brick.Font.Size);
                        string[] lines = XRLabel.SplitLines(brick.Text);
                        for (int i = 0; i < lines.Length; i++)
                        {
                            // Each line is drawn in black at the top left of its brick, without
                            // wrapping; alignment, padding and bar codes are ignored, unlike in
                            // DevExpress.
                            graphics.DrawString(lines[i], font, XBrushes.Black, brick.Rect.X * scale, brick.Rect.Y * scale + i * font.Height, XStringFormats.TopLeft);
                        }
                    }
                }
            }
            document.Save(stream, false);
        }

        /// <summary>There is no printer here: the document goes as PDF to the temp folder's Drucker folder.</summary>
        public void Print(string printerName)
        {
            // Nothing reaches a printer; an empty name, for example, ends up in
            // Drucker/Standarddrucker.pdf under the temp folder.
            string name = string.IsNullOrEmpty(printerName) ? "Standarddrucker" : printerName;
            string file = Path.Combine(Path.GetTempPath(), "Drucker", name + ".pdf");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            using (FileStream fs = new FileStream(file, FileMode.Create))
            {
                ExportToPdf(fs);
            }
            Console.WriteLine("Drucker {0}: {1} Seite(n) gedruckt nach {2}", name, Pages.Count, file);
        }

        /// <summary>Shows the pages one below the other in a modal window.</summary>
        public void ShowPreview()
        {
            const float pixel = 96F;
            Form form = new Form { Text = "Vorschau", Width = 800, Height = 600 };
            Panel panel = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.Gray };
            panel.AutoScrollMinSize = new Size(20 + (int)Pages.Max(p => p.Width * pixel / p.Dpi), (int)Pages.Sum(p => 10 + p.Height * pixel / p.Dpi));
            panel.Paint += (sender, e) =>
            {
                e.Graphics.TranslateTransform(panel.AutoScrollPosition.X + 10, panel.AutoScrollPosition.Y + 10);
                foreach (Page page in Pages)
                {
                    float scale = pixel / page.Dpi;
                    e.Graphics.FillRectangle(Brushes.White, 0, 0, page.Width * scale, page.Height * scale);
                    foreach (TextBrick brick in page.Bricks)
                    {
                        using (Font font = new Font(brick.Font.Name, brick.Font.Size))
                        {
                            e.Graphics.DrawString(brick.Text, font, Brushes.Black, new RectangleF(brick.Rect.X * scale, brick.Rect.Y * scale, brick.Rect.Width * scale, brick.Rect.Height * scale));
                        }
                    }
                    e.Graphics.TranslateTransform(0, 10 + page.Height * scale);
                }
            };
            form.Controls.Add(panel);
            // ShowDialog makes this preview modal; in DevExpress, ShowPreview returns at once and
            // ShowPreviewDialog is the modal variant.
            form.ShowDialog();
        }
    }
}
