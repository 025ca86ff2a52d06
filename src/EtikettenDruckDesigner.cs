using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using System.Windows.Forms;

namespace Common.App.Anl.Etiketten
{
    /// <summary>
    /// Designer für die XtraReport Berichte
    /// (http://documentation.devexpress.com/#XtraReports/CustomDocument3990)
    /// </summary>
    internal class EtikettenDruckDesigner
    {
        /// <summary>
        /// Report Controller
        /// </summary>
        private XRDesignMdiController _designMdiController;

        /// <summary>
        /// Reportseite
        /// </summary>
        private EtikettenDruckReportPage _reportPage;

        /// <summary>
        /// Vorlage
        /// </summary>
        private string _vorlage;

        /// <summary>
        /// Berichtsart
        /// </summary>
        private bool _isMaster;

        /// <summary>
        /// Zeigt ob die Vorlage geöffnet wurde um Sie zu bearbeiten
        /// </summary>
        private bool _isEditMode;

        /// <summary>
        /// Erstellt eine neue Instanz von <see cref="EtikettenDruckDesigner"/>.
        /// </summary>
        public EtikettenDruckDesigner()
        {
        }

        /// <summary>
        /// Startet den Report Designer
        /// </summary>
        /// <param name="page">Reportseite</param>
        /// <param name="master">Master/Custom</param>
        /// <param name="editMode">Vorlage wird bearbeitet</param>
        /// <param name="vorlage">Vorlage am Server</param>
        public void Start(EtikettenDruckReportPage page, bool master, bool editMode, string vorlage)
        {
            // The flags and template path are stored before any panel loads, because the
            // DesignPanelLoaded handler passes them into each SaveCommandHandler it creates.
            _reportPage = page;
            _isMaster = master;
            _vorlage = vorlage;
            _isEditMode = editMode;

            // neues Designer Fenster
            XRDesignForm designForm = new XRDesignForm();

            // Report Controller
            _designMdiController = designForm.DesignMdiController;

            // Events
            _designMdiController.DesignPanelLoaded += new DesignerLoadedEventHandler(_designMdiController_DesignPanelLoaded);

            // übergebene Reportseite im Designer öffnen
            // mit Einträgen Alle Felder (zuerst)
            _designMdiController.OpenReport(new EtikettenDruckReportPage() { DisplayName = "Alle Felder" });

            // die Reportseite am Ende laden wegen Zeile: ActiveReport
            page.DisplayName = "Etikett";
            // The passed page is opened last so it becomes the active report in the designer;
            // opening the "Alle Felder" template after it would make that one active instead.
            _designMdiController.OpenReport(page);
            
            // Designer anzeigen
            designForm.ShowDialog();

            // After the dialog closes, the active panel's report is closed; if no panel is active,
            // nothing is closed.
            if (_designMdiController.ActiveDesignPanel != null)
            {
                _designMdiController.ActiveDesignPanel.CloseReport();
            }

            // ShowDialog does not dispose the form, so its window handles are released here.
            designForm.Dispose();
        }

        /// <summary>
        /// Designer Panel wurde geladen
        /// </summary>
        /// <param name="sender">Designer Panel</param>
        /// <param name="e">Event Argumente</param>
        void _designMdiController_DesignPanelLoaded(object sender, DesignerLoadedEventArgs e)
        {
            // Designer Panel
            XRDesignPanel designPanel = sender as XRDesignPanel;

            // Speichern Command abfangen
            if (designPanel != null)
            {
                // One save handler is registered per loaded panel, so the "Alle Felder" panel gets
                // one too, with the same master, edit and template values.
                _designMdiController.AddCommandHandler(new SaveCommandHandler(designPanel, _isMaster, _isEditMode, _vorlage));
            }
        }
    }
}
