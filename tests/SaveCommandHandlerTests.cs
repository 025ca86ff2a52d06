/*
 * Checks how SaveCommandHandler saves a label page edited in the report designer. GeaendertesPanel
 * first writes the page's layout to a file, then changes a control's text and opens the page in a
 * design panel marked as changed, so the file still holds the old layout; each test sends a save
 * command and checks which file got the edit and that the panel then counts as saved. A handler
 * built for a master template leaves the master untouched and writes a custom copy, asking before
 * it overwrites an existing copy.
 */
using System;
using System.IO;
using System.Linq;
using Common.App.Anl.Etiketten;
using DevExpress.XtraReports.UserDesigner;
using System.Windows.Forms;
using Xunit;

namespace Etiketten.Tests
{
    /// <summary>
    /// Saving from the designer: a panel holding the label page, with the handler the designer gives it.
    /// </summary>
    public class SaveCommandHandlerTests
    {
        /// <summary>
        /// The layout is saved before the text changes, so the file can be compared with the edit;
        /// ReportState Changed marks unsaved edits, which the tests expect to turn into Saved.
        /// </summary>
        private static XRDesignPanel GeaendertesPanel(string vorlage)
        {
            EtikettenDruckReportPage page = new EtikettenDruckReportPage();
            page.SaveLayout(vorlage);
            page.Bands.SelectMany(band => band.Controls).Single(control => control.Name == "BBSUser").Text = "geändert";
            XRDesignPanel panel = new XRDesignPanel();
            panel.OpenReport(page);
            panel.ReportState = ReportState.Changed;
            return panel;
        }

        [Fact]
        public void CustomVorlageWirdUeberschrieben()
        {
            string vorlage = EtikettenDruckTests.TempDatei(".repx");
            XRDesignPanel panel = GeaendertesPanel(vorlage);
            // With false as second argument the handler writes the edit straight back into the
            // file it was given.
            new SaveCommandHandler(panel, false, true, vorlage).HandleCommand(ReportCommand.SaveFile, new object[0]);

            Assert.Contains("geändert", File.ReadAllText(vorlage));
            Assert.Equal(ReportState.Saved, panel.ReportState);
        }

        [Fact]
        public void MasterWirdAlsCustomKopieGespeichert()
        {
            string master = EtikettenDruckTests.TempDatei(".repx");
            XRDesignPanel panel = GeaendertesPanel(master);
            string original = File.ReadAllText(master);
            // With true the file counts as a master: the edit goes to a file of the same name
            // under CMS\Template\anl\etiketten\custom below the working directory, and the master
            // keeps its content.
            new SaveCommandHandler(panel, true, true, master).HandleCommand(ReportCommand.SaveFile, new object[0]);

            string kopie = Path.Combine("CMS", "Template", "anl", "etiketten", "custom", Path.GetFileName(master));
            Assert.Contains("geändert", File.ReadAllText(kopie));
            Assert.Equal(original, File.ReadAllText(master));
            Assert.Equal(ReportState.Saved, panel.ReportState);

            // The copy now exists: the overwrite question is confirmed with OK ("Überschreiben" is preset).
            panel.Report.Bands.SelectMany(band => band.Controls).Single(control => control.Name == "BBSUser").Text = "überschrieben";
            // The second save finds the copy and shows VorlageUberschreiben modally, so
            // HandleCommand does not return until that form closes; Idle fires in the form's
            // message loop and confirms it. ToArray takes a snapshot, so OpenForms is not
            // enumerated while the clicks change it.
            EventHandler bestaetige = (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.OfType<VorlageUberschreiben>().ToArray())
                {
                    form.AcceptButton.PerformClick();
                }
            };
            Application.Idle += bestaetige;
            try
            {
                new SaveCommandHandler(panel, true, true, master).HandleCommand(ReportCommand.SaveFile, new object[0]);
            }
            finally
            {
                // Removed in finally, so no later test gets its dialogs confirmed, even when
                // saving throws.
                Application.Idle -= bestaetige;
            }
            Assert.Contains("überschrieben", File.ReadAllText(kopie));
        }

        [Fact]
        public void NurSpeicherbefehleWerdenUebernommen()
        {
            // A null panel is enough, as only command selection is tested. The three save commands
            // are claimed and stop the handler chain; an undefined value is refused, and since the
            // loop left useNextHandler false, the last assert shows the handler sets it back to
            // true.
            SaveCommandHandler handler = new SaveCommandHandler(null, false, true, "");
            bool useNextHandler = true;
            foreach (ReportCommand command in new[] { ReportCommand.SaveFile, ReportCommand.SaveFileAs, ReportCommand.SaveAll })
            {
                Assert.True(handler.CanHandleCommand(command, ref useNextHandler));
                Assert.False(useNextHandler);
            }
            Assert.False(handler.CanHandleCommand((ReportCommand)99, ref useNextHandler));
            Assert.True(useNextHandler);
        }
    }
}
