// Stand-in for the DevExpress XtraReports end-user designer, which no registry serves: a plain modal
// form with one tab per opened report, a list of its controls, a property grid of the selected one and
// a "Speichern" button that sends SaveFile through the command handlers of the open tab's panel.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.UserDesigner
{
    /// <summary>
    /// Only three commands exist here; DevExpress defines many more report commands, for example
    /// for undo, clipboard and zoom.
    /// </summary>
    public enum ReportCommand { SaveFile, SaveFileAs, SaveAll }

    public enum ReportState { None, Changed, Saved }

    public interface ICommandHandler
    {
        bool CanHandleCommand(ReportCommand command, ref bool useNextHandler);

        void HandleCommand(ReportCommand command, object[] args);
    }

    public class DesignerLoadedEventArgs : EventArgs { }

    public delegate void DesignerLoadedEventHandler(object sender, DesignerLoadedEventArgs e);

    public class XRDesignPanel : Panel
    {
        internal readonly List<ICommandHandler> CommandHandlers = new List<ICommandHandler>();

        public XtraReport Report { get; private set; }

        public ReportState ReportState { get; set; }

        /// <summary>
        /// Instead of a visual design surface like the DevExpress panel, this stub shows a list of
        /// the report's controls and a property grid. Only a changed property value sets
        /// ReportState to Changed.
        /// </summary>
        public void OpenReport(XtraReport report)
        {
            Report = report;
            ListBox list = new ListBox { Dock = DockStyle.Left, Width = 220, DisplayMember = "Name" };
            PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill };
            foreach (Band band in report.Bands)
            {
                list.Items.AddRange(band.Controls.ToArray());
            }
            list.SelectedIndexChanged += (sender, e) => grid.SelectedObject = list.SelectedItem;
            grid.PropertyValueChanged += (sender, e) => ReportState = ReportState.Changed;
            Controls.Add(grid);
            Controls.Add(list);
        }

        public void CloseReport()
        {
            Controls.Clear();
            Report = null;
        }

        internal void ExecCommand(ReportCommand command)
        {
            foreach (ICommandHandler handler in CommandHandlers.ToArray())
            {
                bool useNextHandler = true;
                if (handler.CanHandleCommand(command, ref useNextHandler))
                {
                    handler.HandleCommand(command, new object[0]);
                }
                if (!useNextHandler)
                {
                    break;
                }
            }
        }
    }

    public class XRDesignMdiController
    {
        private readonly TabControl _tabs;
        private XRDesignPanel _loadingPanel;

        internal XRDesignMdiController(TabControl tabs)
        {
            _tabs = tabs;
        }

        public event DesignerLoadedEventHandler DesignPanelLoaded;

        public XRDesignPanel ActiveDesignPanel
        {
            get { return _tabs.SelectedTab?.Controls[0] as XRDesignPanel; }
        }

        public void OpenReport(XtraReport report)
        {
            XRDesignPanel panel = new XRDesignPanel { Dock = DockStyle.Fill };
            panel.OpenReport(report);
            TabPage tab = new TabPage(report.DisplayName);
            tab.Controls.Add(panel);
            _tabs.TabPages.Add(tab);
            _tabs.SelectedTab = tab;
            _loadingPanel = panel;
            DesignPanelLoaded?.Invoke(panel, new DesignerLoadedEventArgs());
            _loadingPanel = null;
        }

        /// <summary>A handler added while a panel loads serves that panel, else the active one.</summary>
        public void AddCommandHandler(ICommandHandler handler)
        {
            (_loadingPanel ?? ActiveDesignPanel).CommandHandlers.Add(handler);
        }
    }

    public class XRDesignForm : Form
    {
        public XRDesignForm()
        {
            TabControl tabs = new TabControl { Dock = DockStyle.Fill };
            Button save = new Button { Text = "Speichern", Dock = DockStyle.Bottom };
            DesignMdiController = new XRDesignMdiController(tabs);
            // This button is the only way to issue a command here, while the DevExpress designer
            // form offers saving and other commands through its toolbars and menus.
            save.Click += (sender, e) => DesignMdiController.ActiveDesignPanel?.ExecCommand(ReportCommand.SaveFile);
            Text = "Berichtsdesigner";
            Width = 900;
            Height = 600;
            Controls.Add(tabs);
            Controls.Add(save);
        }

        public XRDesignMdiController DesignMdiController { get; }
    }
}
