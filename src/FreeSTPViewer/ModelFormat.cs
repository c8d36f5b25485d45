/*
 * Lists the model and image file formats the viewer tells apart.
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
    /// <summary>
    /// Values are implicit, so inserting or reordering members shifts the number of every member
    /// after it.
    /// </summary>
    public enum ModelFormat
    {
        BREP, //	0
        CSFDB,  //	1
        STEP,   //	2
        IGES,   //	3
        VRML,   //	4
        STL,    //	5
        IMAGE,  //	6

    };



}
