/*
 * Wraps the COM control registered under this class ID as a Windows Forms control, keeping a typed
 * IQTElementBehavior reference to it once AxHost attaches it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Security.Permissions;

namespace AxQTActiveXPluginCtrlLib
{
    [DesignTimeVisible(true)]
    [AxHost.Clsid("{cb927d12-4ff7-4a9e-a169-56e4b8a75598}")]
    public class AxQTElementBehavior
        : System.Windows.Forms.AxHost
    {
        private QTActiveXPluginCtrlLib.IQTElementBehavior ocx = null;
        public AxQTElementBehavior()
            : base("cb927d12-4ff7-4a9e-a169-56e4b8a75598")
        {
        }
        protected override void AttachInterfaces()
        {
            try
            {
                // If GetOcx or the cast throws, the exception is caught and ocx stays null.
                ocx = (QTActiveXPluginCtrlLib.IQTElementBehavior)this.GetOcx();
            }
            catch (Exception ex)
            {
            }
        }
    }
}
