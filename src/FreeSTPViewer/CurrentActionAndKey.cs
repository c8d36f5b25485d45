/*
 * Enums naming the current 3D view interaction (zooming, panning, rotation or none) and which
 * modifier key, Ctrl or Shift, is held.
 */
using System.Configuration.Install;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Diagnostics.Eventing.Reader;
using System.Diagnostics.Contracts;
using Microsoft.Win32;

namespace FreeSTPViewer
{
    public enum CurrentAction3d
    {
        CurAction3d_Nothing,
        CurAction3d_DynamicZooming,
        CurAction3d_WindowZooming,
        CurAction3d_DynamicPanning,
        CurAction3d_GlobalPanning,
        CurAction3d_DynamicRotation
    };

    public enum CurrentPressedKey
    {
        CurPressedKey_Nothing,
        CurPressedKey_Ctrl,
        CurPressedKey_Shift
    };
}
