/*
 * Lets a controller get the WinForms window behind the main-form abstraction.
 */
using System.Windows.Forms;

namespace SolviTec.RenriVo.BadgePrinting.ConfigurationTool.Controller
{
    public interface IMainForm
    {
        Form GetForm();
    }
}
