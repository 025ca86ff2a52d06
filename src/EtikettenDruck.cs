/*
 * Reads a row of settings from a DataSet that the host application keeps under a GUID, runs the
 * label analysis in EtikettVerwaltung, and writes the items it finds to a CSV file, a printer, a
 * preview, a PDF file or a saved print container. The settings fill both this object's fields and
 * the EtikettVerwaltung object. Each item then becomes either a CSV row or the pages of its own
 * report page, and all pages are merged into one XtraReport. The free-field name comes from the
 * settings or, if it is missing, from the template layout. The fields are filled by
 * StarteEtikettenDruck and read later by CreatePrintContainer, so the container helpers rely on
 * that method having run first. A second entry point opens the layout designer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Printing;
using Dorrinex.Framework.Base;
using Dorrinex.Configuration;
using DevExpress.XtraReports.Configuration;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using Common.Business.Anl.Etiketten;
using Dorrinex.Print.PrintContainer;
using Dorrinex.Print.PrintCommon;
using RConnect.Definitions.Anl;
using System.Text;
namespace Common.App.Anl.Etiketten
{
    /// <summary>
    /// Keeps the values of one run in fields so the report and container helpers can read them
    /// after StarteEtikettenDruck has filled them.
    /// </summary>
    class EtikettenDruck
    {
        /// <summary>
        /// Starts at 1 and is replaced from the settings. It is used as the copy count of the print
        /// container item.
        /// </summary>
        private int _exemplare = 1;
        private uint _mandantNummer;
        private string _mandantBezeichnung;
        private string _bbsUser;
        private DateTime _auswBeginn;
        private DateTime _auswEnde;
        /// <summary>
        /// Used as the printer for print target 0 and stored in the print container's printer
        /// settings.
        /// </summary>
        private string _printerName;
        public EtikettenDruck() { }

        /// <summary>
        /// The argument must be a GUID string, because new Guid throws on null or malformed text.
        /// If the named object is not a DataSet, or the settings table is missing, the method
        /// returns without output or a message.
        /// </summary>
        public void StarteEtikettenDruck(string guidDataSetSettings)
        {
            // Enabled before any LoadLayout call, so templates saved with CodeDom serialization
            // can be loaded here and in the page loop below.
            Settings.Default.AllowCodeDomLayoutDeserialization = true;

            Guid settingsGuid;
            settingsGuid = new Guid(guidDataSetSettings);
            DataSet daSettings = ApplicationFactory.Application.GetNamedObject(settingsGuid) as DataSet;
            if (daSettings != null)
            {
                //BBSettings Table
                DataTable dtSettings = daSettings.Tables["DataTableSettings"];
                DataRow drSettings;
                if (dtSettings != null)
                {
                    // Only the first row is read. It carries every setting for one run.
                    drSettings = dtSettings.Rows[0];
                    if (drSettings != null)
                    {
                        // The switch at the end handles these values: 0 printer, 1 print
                        // container, 2 preview, and any other value a PDF file.
                        int printTarget = Convert.ToInt32(drSettings["PrintTarget"]);
                        string pdfPath = drSettings["PDFPath"].ToString();
                        string csvPath = drSettings["CSVPath"].ToString();
                        this._exemplare = Convert.ToInt32(drSettings["Exemplare"]);
                        int auswKreis = Convert.ToInt32(drSettings["Auswertungskreis"]);
                        this._mandantNummer = Convert.ToUInt32(drSettings["Mandant"]);
                        this._mandantBezeichnung = drSettings["MandantBezeichnung"].ToString();
                        this._bbsUser = drSettings["BBSUser"].ToString();
                        this._auswBeginn = Convert.ToDateTime(drSettings["AuswBeginn"]);
                        this._auswEnde = Convert.ToDateTime(drSettings["AuswEnde"]);
                        // Path of a layout file. Wherever it is empty or the file does not exist,
                        // the report page keeps its built-in layout.
                        string vorlage = drSettings["Vorlage"].ToString();
                        var printerResult = drSettings["PrinterName"];
                        if (printerResult != null)
                        {
                            this._printerName = printerResult.ToString();
                        }

                        // Client, period and Auswertungskreis go into the constructor. The
                        // remaining properties are set below, before AnalyzeContent runs.
                        EtikettVerwaltung verwaltung = new EtikettVerwaltung(this._mandantNummer, this._auswBeginn, this._auswEnde, auswKreis);
                        verwaltung.FreiesFeld = drSettings["FreiesFeldName"].ToString();
                        verwaltung.FreiesFeldKategorie = drSettings["FreiesFeldKategorie"].ToString();
                        //Wenn der Auswertung nicht übergeben wurde um welches freie Feld es sich handelt
                        //wird dies in der Designer frm als XML im _Tag Property des XRLabels hinterlegt.
                        //Wenn nicht im Tag ist, dann ist es kein ABgrenzungASSETFREITEXT1-10
                        if (string.IsNullOrEmpty(verwaltung.FreiesFeld) || string.IsNullOrEmpty(verwaltung.FreiesFeldKategorie))
                        {
                            // This page exists only to read the free-field information from the
                            // template. The per-item pages below are created fresh.
                            EtikettenDruckReportPage rptPage = new EtikettenDruckReportPage();
                            if (vorlage.Length > 0 && File.Exists(vorlage))
                            {
                                rptPage.LoadLayout(vorlage);
                                string kategorie;
                                string feldname;
                                // The settings values are replaced only when GetFreiesFeldInfo
                                // returns true. Otherwise they stay as read, possibly empty.
                                if (rptPage.GetFreiesFeldInfo(out kategorie, out feldname))
                                {
                                    verwaltung.FreiesFeld = feldname;
                                    verwaltung.FreiesFeldKategorie = kategorie;
                                }
                            }
                        }
                        // Runs before AnalyzeContent, so the print date, grouping, filter and AfA
                        // variant are already on verwaltung when the analysis starts.
                        this.SetReportDescription(verwaltung, drSettings);

                        //Auswertung starten
                        bool auswertungOk = verwaltung.AnalyzeContent();
                        // Output is produced only when the analysis succeeded and found at least
                        // one item. Otherwise the else branch shows a message.
                        if (auswertungOk && verwaltung.Count > 0)
                        {
                            XtraReport rptContainer = null;
                            //CSV Writer (wenn csv Aussteuerung)
                            StreamWriter writer = null;

                            // A non-empty CSV path selects CSV output and leaves rptContainer
                            // null, so printTarget is only consulted for non-CSV runs. The file is
                            // overwritten, not appended to, and written in the system's default
                            // code page.
                            if (csvPath.Length > 0)
                            {
                                //writer für CSV Aussteuerung
                                writer = new StreamWriter(csvPath, false, Encoding.Default);
                            }
                            else //Container für Export in pdf oder Drucker
                            {
                                rptContainer = new XtraReport();
                            }

                            // Progress counts from 0 up to the number of items.
                            ProgressEventArgs progress = new ProgressEventArgs("", "", "Erstelle Etiketten...", 0, verwaltung.Count);
                            bool exportFelder = false;

                            foreach (var item in verwaltung)
                            {
                                // The event fires before the increment. With 3 items, the events
                                // report 0, 1 and 2.
                                ApplicationFactory.Application.OnRaiseProgress(this, progress);
                                progress.Current++;
                                if (csvPath.Length > 0)
                                {
                                    // The header is written once, just before the first item's
                                    // row.
                                    if (!exportFelder)
                                    {
                                        item.WriteHeaderToCSV(writer);
                                        exportFelder = true;
                                    }
                                    item.WriteToCSV(writer, verwaltung, this._bbsUser, this._mandantBezeichnung);
                                }
                                else
                                {
                                    // A fresh page with the layout reloaded is used for each item,
                                    // so nothing Init sets for one item carries over to the next.
                                    EtikettenDruckReportPage rptPage = new EtikettenDruckReportPage();
                                    //Vorlage laden
                                    if (vorlage.Length > 0 && File.Exists(vorlage))
                                    {
                                        rptPage.LoadLayout(vorlage);
                                    }

                                    rptPage.Init(item, verwaltung, this._mandantBezeichnung, this._bbsUser);
                                    // Passing false builds the pages synchronously, so Pages is
                                    // complete when it is copied into the container.
                                    rptPage.CreateDocument(false);
                                    // The container collects the pages of all items in order, so
                                    // the whole run is output as one document.
                                    rptContainer.Pages.AddRange(rptPage.Pages);
                                }
                            }
                            // After the loop, one last progress event is raised with MaxCount set
                            // to zero.
                            progress.MaxCount = 0;
                            ApplicationFactory.Application.OnRaiseProgress(this, progress);
                            // The CSV file is the whole output whatever the print target: it is
                            // closed, so its buffered rows are written, and there is no container
                            // to print or export.
                            if (writer != null)
                            {
                                writer.Close();
                                return;
                            }
                            //Aussteuerung
                            switch (printTarget)
                            {
                                case 0: //Drucker
                                    rptContainer.Print(_printerName);
                                    break;
                                case 1: //PrintContainer/ListMan
                                    // Target 1 saves the report as PDF inside a print container
                                    // file and hands that file to the host application.
                                    PrintToListMan(rptContainer, pdfPath);
                                    break;
                                case 2: //Preview
                                    rptContainer.ShowPreview();
                                    break;
                                default:
                                    {
                                        // Any other target writes a PDF only when the path
                                        // contains ".pdf" somewhere. The check is case-sensitive,
                                        // so a path like "out.PDF", or an empty path, produces no
                                        // file and no message.
                                        if (pdfPath.Length > 0)
                                        {
                                            if (pdfPath.Contains(".pdf"))
                                            {
                                                //keine Fehlermeldung (bei PACIS OHNE ERP-Client gewünscht)
                                                FileStream fs = new FileStream(pdfPath, FileMode.Create);
                                                rptContainer.ExportToPdf(fs);
                                                fs.Close();
                                            }
                                        }
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // A successful analysis with zero items gives the "no assets found"
                            // warning. A failed analysis gives the error message whatever the
                            // count.
                            if (verwaltung.Count == 0 && auswertungOk)
                            {
                                MessageBox.Show("Es konnten keine Wirtschaftsgüter ermittelt werden.\nBitte prüfen Sie die Einstellungen für die Auswertungen.", "Etikettendruck", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            else if (!auswertungOk)
                            {
                                MessageBox.Show("Bei der Erstellung der Auswertung ist ein Fehler aufgetreten.", "Etikettendruck", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                        }
                    } //Ende Table Row - Prüfung
                }
            }
        }

        /// <summary>
        /// The isMaster value "1" counts only when the template file exists. Without an existing
        /// file, the designer gets an empty page with istVorlage false. A null isMaster throws on
        /// Equals.
        /// </summary>
        public void StarteEtikettenDesigner(string vorlage, string isMaster)
        {
            //Designer
            EtikettenDruckReportPage rptPage = new EtikettenDruckReportPage();
            bool master = false;
            bool istVorlage = false;
            if (vorlage.Length > 0 && File.Exists(vorlage))
            {
                istVorlage = true;
                if (isMaster.Equals("1"))
                {
                    master = true;
                }
                //Vorlage laden
                rptPage.LoadLayout(vorlage);
            }

            EtikettenDruckDesigner frmDesigner = new EtikettenDruckDesigner();
            frmDesigner.Start(rptPage, master, istVorlage, vorlage);
        }
        #region Report
        /// <summary>
        /// Copies the description and filter values from the settings row onto verwaltung. The
        /// print-date flag is true only for the exact string "1"; any other value, including an
        /// empty one, gives false.
        /// </summary>
        private void SetReportDescription(EtikettVerwaltung verwaltung, DataRow settings)
        {
            //Druckdatum
            if (settings["DruckdatumDrucken"].ToString().Equals("1"))
            {
                verwaltung.IsDruckDatumDrucken = true;
            }
            else
            {
                verwaltung.IsDruckDatumDrucken = false;
            }

            verwaltung.DruckDatum = Convert.ToDateTime(settings["Druckdatum"]);

            // Grouping codes 1 to 4 pick a PositionsArt. Any other code leaves GliederungNach as
            // it was.
            switch (Convert.ToInt32(settings["Gliederung"]))
            {
                case 1: verwaltung.GliederungNach = PositionsArt.Kostenstelle; break;
                case 2: verwaltung.GliederungNach = PositionsArt.Anlagengruppe; break;
                case 3: verwaltung.GliederungNach = PositionsArt.AbschreibungsKategorie; break;
                case 4: verwaltung.GliederungNach = PositionsArt.Standort; break;
            }
            verwaltung.FilterVon = settings["SelectVon"].ToString();
            verwaltung.FilterBis = settings["SelectBis"].ToString();
            verwaltung.FilterListe = settings["SelectListe"].ToString();
            verwaltung.NummerAfAVariante = Convert.ToInt32(settings["AfAVarianteNr"]);
            verwaltung.BezeichnungAfAVariante = settings["AfAVarianteBez"].ToString();
        }

        /// <summary>
        /// Exports the report to PDF in a new MemoryStream and wraps it in a container with a
        /// single item. The stream is handed out so the caller can close it after the container has
        /// been saved.
        /// </summary>
        private bool CreatePrintContainer(out PrintContainer printContainer, out MemoryStream memoryStream, XtraReport report)
        {
            memoryStream = new MemoryStream();
            report.ExportToPdf(memoryStream);

            printContainer = new PrintContainer();
            // The client number, period, copy count and printer name all come from fields that
            // StarteEtikettenDruck set.
            printContainer.Properties.Client = this._mandantNummer.ToString();
            printContainer.Properties.Caption = "Auswertungspaket Etiketten Wirtschaftsgüter";
            printContainer.Properties.Created = DateTime.Now;
            printContainer.Properties.VZ = this._auswBeginn;
            printContainer.Properties.VZEnd = this._auswEnde;
            printContainer.Properties.Creator = ApplicationFactory.Application.UserName;
            printContainer.Properties.ProjectId = "ANL";
            //ContainerItem anlegen
            ContainerItem item = new ContainerItem();
            // The item is declared as PDF and is marked both selected and selected by default.
            item.Description.BinaryItemTypes.Add(BinaryItemType.PDF);
            item.Description.Id = Guid.NewGuid().ToString();
            item.Description.Name = "Etikettendruck";
            item.Description.PrintItemType = PrintItemType.Other;
            item.Description.SelectedByDefault = true;
            item.Description.Selected = true;
            item.PrintSettings = new PrintSettings();
            item.PrintSettings.Copies = this._exemplare;
            item.PrintSettings.AutoPaperSizeA4 = AutoPaperSize.Yes;
            item.PrintSettings.AutoPaperSizeA3 = AutoPaperSize.Yes;
            item.PrintSettings.ScaleToFitPageA4 = false;
            item.PrintSettings.ScaleToFitPageA3 = false;
            item.PrintSettings.DuplexA4 = DuplexMode.Yes;
            item.PrintSettings.DuplexA3 = DuplexMode.Yes;
            item.PrintSettings.PrintJobsWithDifferentPaperSizesInOneJob = true;
            item.PrintSettings.Printer.PrinterName = this._printerName;
            BinaryItem pdfItem = new BinaryItem(memoryStream);

            item.AddBinaryItem(pdfItem, BinaryItemType.PDF);
            printContainer.Contents.Add(item);
            return printContainer != null;
        }

        /// <summary>
        /// Saves the container under a per-user folder with a GUID as file name, then passes the
        /// host application a link naming that container. A failed creation shows a message
        /// instead.
        /// </summary>
        private void PrintToListMan(XtraReport report, string pdfPath)
        {
            PrintContainer printContainer = null;
            MemoryStream memoryStream = null;

            if (CreatePrintContainer(out printContainer, out memoryStream, report))
            {
                string containerName = Guid.NewGuid().ToString();
                string containerPath = ConfigValues.GetConfigValue(KnownConfigElement.User);
                // With configured user folder U and user name N, the file goes to
                // U/Listen/N/PrintContainer/<guid>, with no extension.
                containerPath = Path.Combine(containerPath, "Listen", ApplicationFactory.Application.UserName, "PrintContainer");
                string containerFile = Path.Combine(containerPath, containerName);
                // The folder is created if it is missing; without it, opening the FileStream would
                // throw DirectoryNotFoundException.
                if (!Directory.Exists(containerPath))
                {
                    Directory.CreateDirectory(containerPath);
                }

                // FileMode.Create overwrites any existing file. The using block closes the file
                // before the link is handed over, so the file is complete by then.
                using (FileStream fs = new FileStream(containerFile, FileMode.Create))
                {
                    printContainer.Save(fs);
                }
                // The link carries only the container name, which is the GUID file name without
                // its folder.
                string nCLLink = string.Format("dorrinex-listen://PrintContainer?action=newcontainer" + "?ContainerName={0}", containerName);
                ApplicationFactory.Application.HandleLink(nCLLink);
                // The PDF stream is closed only after the container holding it has been saved.
                memoryStream.Close();
                memoryStream.Dispose();
            }
            else
            {
                MessageBox.Show("Fehler beim Erstellen des Druckcontainers");
            }
        }
        #endregion Report
    }
}
