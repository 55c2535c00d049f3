/*
 * Implements the control's _IQTPluginControlEvents interface for COM, exposing no class interface,
 * and keeps the AxQTPluginControl passed at construction.
 */
using System.Windows.Forms;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Security.Permissions;
namespace AxQTActiveXPluginCtrlLib
{
    [ClassInterface(ClassInterfaceType.None)]
    public class AxQTPluginControlEventMulticaster : QTActiveXPluginCtrlLib._IQTPluginControlEvents
    {
        AxQTPluginControl parent;
        public AxQTPluginControlEventMulticaster(AxQTPluginControl parent)
        {
            this.parent = parent;
        }
    }
}
