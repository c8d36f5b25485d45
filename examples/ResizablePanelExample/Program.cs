/*
 * Shows a 200 by 150 ResizablePanel, with ResizeParent enabled, on an empty form inside the
 * application's message loop.
 */
using System.Drawing;
using System.Windows.Forms;
using IE;

namespace ResizablePanelExample
{
    static class Program
    {
        static void Main()
        {
            Form form = new Form();
            form.Controls.Add(new ResizablePanel { Size = new Size(200, 150), ResizeParent = true });
            Application.Run(form);
        }
    }
}
