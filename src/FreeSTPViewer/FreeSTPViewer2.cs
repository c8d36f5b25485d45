using System.Configuration.Install;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using CodersLab.Windows.Controls;
using System.Diagnostics.Eventing.Reader;
using System.Diagnostics.Contracts;
using Microsoft.Win32;
using shell.DialogDisplayBackground;

namespace FreeSTPViewer
{
}
