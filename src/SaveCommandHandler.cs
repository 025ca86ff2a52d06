using DevExpress.XtraReports.UserDesigner;
using System;
using System.IO;
using System.Text;

using Dorrinex.Configuration;
using System.Windows.Forms;

namespace Common.App.Anl.Etiketten
{
    /// <summary>
    /// Command Handler für Designer Speicherungs-Funktionen
    /// </summary>
    /// <remarks>
    /// ICommandHandler <see cref="http://documentation.devexpress.com/#XtraReports/CustomDocument13254"/>
    /// MessageBox <see cref="http://msdn.microsoft.com/en-us/library/k524f8d5.aspx"/>
    /// </remarks>
    internal class SaveCommandHandler : ICommandHandler
    {
        /// <summary>
        /// Designer Panel
        /// </summary>
        XRDesignPanel _designPanel;

        /// <summary>
        /// Berichtsart
        /// </summary>
        private bool _isMaster;

        /// <summary>
        /// Zeigt ob die Vorlage geöffnet wurde um Sie zu bearbeiten
        /// </summary>
        private bool _isEditMode;

        /// <summary>
        /// Vorlage
        /// </summary>
        private string _vorlage;

        /// <summary>
        /// Erstellt eine neue Instanz von <see cref="SaveCommandHandler"/>.
        /// </summary>
        /// <param name="designPanel">Designer Panel</param>
        /// <param name="master">Master/Custom</param>
        /// <param name="isEditMode">Im Bearbeitungs Modus</param>
        /// <param name="vorlage">Vorlage</param>
        public SaveCommandHandler(XRDesignPanel designPanel, bool master, bool isEditMode, string vorlage)
        {
            _designPanel = designPanel;
            _isMaster = master;
            _isEditMode = isEditMode;
            _vorlage = vorlage;
        }

        /// <summary>
        /// Speichert den Bericht als neue Version
        /// </summary>
        /// <returns>Zeigt ob gespeichert wurde</returns>
        private bool SaveNeueVersion()
        {
            // welche Version
            NeueVersion form = new NeueVersion();

            bool isSaved = false;

            if (form.ShowDialog() == DialogResult.OK)
            {
                string newName = form.GetName();

                // The extension is added only when it is missing, e.g. "Neu" becomes "Neu.repx"
                // while "Neu.repx" stays as it is.
                if (!newName.EndsWith(".repx"))
                {
                    newName += ".repx";
                }

                // speichern
                isSaved = SaveCustom(newName);
            }

            // Returns false when the dialog is cancelled or SaveCustom did not write a file.
            return isSaved;
        }

        /// <summary>
        /// Speichert den Bericht als Custom-Vorlage
        /// </summary>
        /// <param name="vorlageName">Vorlagenname</param>
        /// <returns>Gibt an ob gespeichert wurde</returns>
        private bool SaveCustom(string vorlageName)
        {
            bool isSaved = false;

            StringBuilder outbuf = new StringBuilder(1024);

            ConfigValues.DestinationManagerGetValue("CMSPATH", outbuf, 1024);
            // Custom templates always go to Template/anl/etiketten/custom below the configured
            // CMSPATH, which is read into a buffer of at most 1024 characters.
            string destPath = Path.Combine(outbuf.ToString(), "Template", "anl", "etiketten", "custom");
            
            // gibt's den Ordner schon?
            if (!Directory.Exists(destPath))
            {
                Directory.CreateDirectory(destPath);
            }

            destPath = Path.Combine(destPath, vorlageName);

            // gibts die Datei schon?
            if (!File.Exists(destPath))
            {
                // kopieren
                _designPanel.Report.SaveLayout(destPath);

                // Marking the report as saved stops the designer from treating it as changed.
                _designPanel.ReportState = ReportState.Saved;

                isSaved = true;
            }
            else
            {
                // neue Version
                VorlageUberschreiben form = new VorlageUberschreiben();

                if (form.ShowDialog() == DialogResult.OK)
                {
                    if (form.IsNeueVersion())
                    {
                        // The new name is checked again by SaveCustom, so choosing another
                        // existing name brings up the overwrite question once more.
                        isSaved = SaveNeueVersion();
                    }
                    else
                    {
                        // überschreiben
                        _designPanel.Report.SaveLayout(destPath);

                        _designPanel.ReportState = ReportState.Saved;

                        isSaved = true;
                    }
                }
            }

            return isSaved;
        }

        /// <summary>
        /// Gibt an ob dieser ein Kommand verarbeiten kann.
        /// </summary>
        /// <param name="command">Kommando</param>
        /// <param name="useNextHandler">Arbeitet der nächste Handler</param>
        /// <returns>Kommand wurde verarbeitet</returns>
        public bool CanHandleCommand(ReportCommand command, ref bool useNextHandler)
        {
            useNextHandler = true;

            // Only the three save commands are taken over; every other command goes on to the next
            // handler.
            if (command == ReportCommand.SaveFile
                || command == ReportCommand.SaveFileAs
                || command == ReportCommand.SaveAll)
            {
                useNextHandler = false;
            }

            // Returns true exactly when useNextHandler was set to false.
            return !useNextHandler;
        }

        /// <summary>
        /// Verarbeitet das Commando
        /// </summary>
        /// <param name="command">Command</param>
        /// <param name="args">Parameter</param>
        public void HandleCommand(ReportCommand command, object[] args)
        {
            // Only an editable custom template is overwritten in place; a master is saved as a
            // custom copy under its own file name, and a new layout always asks for a version
            // name.
            if (_isEditMode)
            {
                // Master ist schreibgeschützt, wird über Custom geladen wenns eine gibt
                if (!_isMaster)
                {
                    // überschreiben
                    _designPanel.Report.SaveLayout(_vorlage);

                    _designPanel.ReportState = ReportState.Saved;
                }
                else
                {
                    // vom Pfad nur den Namen der Vorlage extrahieren
                    string vorlageName = Path.GetFileName(_vorlage);

                    SaveCustom(vorlageName);
                }
            }
            else
            {
                // neue Vorlage
                SaveNeueVersion();
            }
        }
    }
}
