using System;
using System.Windows.Forms;

namespace stmp4
{
    static class Program
    {
        /// <summary>
        /// The main entry point: the startup update check, the channel update
        /// dialog, then the video search window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Logger log = new Logger();

            frmFirstUpdate firstUpdate = new frmFirstUpdate(log);
            if (firstUpdate.downloadRequired)
            {
                firstUpdate.ShowDialog();
            }
            else
            {
                frmFullUpdates fullUpdates = new frmFullUpdates(log);
                if (fullUpdates.downloadRequired)
                {
                    fullUpdates.ShowDialog();
                }
            }

            new frmUpdates(log).ShowDialog();
            Application.Run(new frmTruveo(log));
            log.cleanup();
        }
    }
}
