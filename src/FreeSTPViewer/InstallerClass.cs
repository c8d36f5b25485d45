/*
 * Installer that hooks the uninstall step: once uninstall finishes, it opens a web page with
 * Process.Start, which hands the address to the default browser.
 */
using System.Configuration;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace FreeSTPViewer
{
    [System.ComponentModel.RunInstaller(true)]
    public class InstallerClass : System.Configuration.Install.Installer
    {
        public InstallerClass()
            : base()
        {
            // Subscribed in the constructor, so the handler runs after every uninstall done
            // through this installer.
            this.AfterUninstall += new System.Configuration.Install.InstallEventHandler(InstallerClass_AfterUninstall);
        }

        private void InstallerClass_AfterUninstall(object sender, System.Configuration.Install.InstallEventArgs e)
        {
            System.Diagnostics.Process.Start("http://viewer.example/uninstall/thankyou.php");
        }

    }
}
