/*
 * Shows the service's configuration in an editable property grid and writes it back to disk when
 * Save is clicked.
 */
using SolviTec.RenriVo.BadgePrinting.ConfigurationTool.Controller;
using SolviTec.RenriVo.BadgePrinting.Service.Execution.Interfaces;
using System.Windows.Forms;

namespace SolviTec.RenriVo.BadgePrinting.ConfigurationTool.View
{
    public class MainForm : Form, IMainForm
    {
        public MainForm(IConfigurationManagementService configurationManagementService)
        {
            Text = "Badge Printing Configuration";
            // The grid edits the object that GetConfiguration returns.
            // ConfigurationManagementService caches that instance, so the later save writes these
            // edits.
            var grid = new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = configurationManagementService.GetConfiguration() };
            var save = new Button { Text = "Save", Dock = DockStyle.Bottom };
            save.Click += (sender, e) => configurationManagementService.PersistConfiguration();
            Controls.Add(grid);
            Controls.Add(save);
        }

        public Form GetForm()
        {
            return this;
        }
    }
}
