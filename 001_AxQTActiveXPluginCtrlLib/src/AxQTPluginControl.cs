using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AxQTActiveXPluginCtrlLib
{
    [DesignTimeVisible(true)]
    [AxHost.Clsid("{02BF25D5-8C17-4B23-BC80-D3488ABDDC6B}")]
    public class AxQTPluginControl
        : System.Windows.Forms.AxHost
    {
        private QTActiveXPluginCtrlLib.IQTPluginControl ocx = null;
        private AxQTPluginControlEventMulticaster eventMulticaster;
        private AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// The base constructor receives the same CLSID as the Clsid attribute.
        /// </summary>
        public AxQTPluginControl()
            : base("02BF25D5-8C17-4B23-BC80-D3488ABDDC6B")
        {
        }
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxQTPluginControlEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(QTActiveXPluginCtrlLib._IQTPluginControlEvents));
            }
            catch (Exception ex)
            {
            }
        }
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (Exception ex)
            {
            }
        }
        protected override void AttachInterfaces()
        {
            try
            {
                // If the control lacks this interface, the cast throws and ocx stays null.
                ocx = (QTActiveXPluginCtrlLib.IQTPluginControl)this.GetOcx();
            }
            catch (Exception ex)
            {
            }
        }
    }
}
