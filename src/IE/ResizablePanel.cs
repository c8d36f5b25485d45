/*
 * Panel that lets the user resize it, or its parent, by pressing the mouse near its right edge,
 * bottom edge or bottom-right corner. GetMousePos maps a click to one of those zones. OnMouseDown
 * sends the matching system sizing command to the chosen window handle, so Windows runs the drag
 * itself. ResizeParent picks whether the panel or its parent is resized.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
namespace IE
{
	public class ResizablePanel : Panel
	{
		#region PlatformInvokes
		/// <summary>
		/// Win32 message and system-command values plus the two user32 imports used to start a drag
		/// resize that the system runs.
		/// </summary>
		private class NativeCalls
		{
			public const int SC_DRAGMOVE = 0xF012;
			public const int SC_DRAGSIZE_E = 0xF002;
			public const int SC_DRAGSIZE_N = 0xF003;
			public const int SC_DRAGSIZE_NE = 0xF005;
			public const int SC_DRAGSIZE_NW = 0xF004;
			public const int SC_DRAGSIZE_S = 0xF006;
			public const int SC_DRAGSIZE_SE = 0xF008;
			public const int SC_DRAGSIZE_SW = 0xF007;
			public const int SC_DRAGSIZE_W = 0xF001;
			public const int WM_SYSCOMMAND = 0x0112;


			[DllImport("user32", EntryPoint = "ReleaseCapture")]
			public static extern int ReleaseCapture(IntPtr hwnd);

			[DllImport("user32", EntryPoint = "SendMessage")]
			public static extern int SendMessage(IntPtr hWnd, int msg, int wParam, ref int lParam);

		}
		#endregion
		#region Variables

		private bool _ResizeParent;

		#endregion
		#region Constructor and destructor

		public ResizablePanel()
		{
			this.BackColor = SystemColors.ControlLight;
		}
		#endregion


		private enum MousePos
		{
			NoWhere = 0,
			Right = 1,
			Bottom = 2,
			BottomRight = 3
		}

		/// <summary>
		/// Checks the right, bottom and corner zones in that order, each within 50 pixels of an
		/// edge, and a later match overwrites an earlier one. On a 200x100 panel, the point
		/// (180,70) misses the right zone (y is 50 or more) and the bottom zone (x is 150 or more),
		/// but lands in the corner zone.
		/// </summary>
		private MousePos GetMousePos(Point location)
		{

			MousePos mp = MousePos.NoWhere;
			//확장 픽셀
			int xRangeEx = 50;
			int yRangeEx = 50;

			Rectangle rRight = new Rectangle(this.Width - xRangeEx, 0, xRangeEx, this.Height - yRangeEx);
			if (rRight.Contains(location))
				mp = MousePos.Right;

			Rectangle rBottom = new Rectangle(0, this.Height - yRangeEx, this.Width - xRangeEx, this.Height);
			if (rBottom.Contains(location))
				mp = MousePos.Bottom;

			Rectangle rBR = new Rectangle(this.Width - xRangeEx, this.Height - yRangeEx, this.Width, this.Height);
			if (rBR.Contains(location))
				mp = MousePos.BottomRight;


			return mp;
		}

		#region Protected methods


		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);


			// Resizes this panel by default. With ResizeParent set, the parent is sized instead,
			// but only once the parent's handle exists.
			IntPtr hWnd = this.Handle;

			if (_ResizeParent && this.Parent != null && this.Parent.IsHandleCreated)
			{
				hWnd = this.Parent.Handle;
			}


			int lparam = 0;
			switch (GetMousePos(e.Location))
			{
				case MousePos.Right:
					// Releasing capture before WM_SYSCOMMAND lets the system sizing loop take over
					// the mouse for the drag.
					NativeCalls.ReleaseCapture(hWnd);
					NativeCalls.SendMessage(hWnd, NativeCalls.WM_SYSCOMMAND, NativeCalls.SC_DRAGSIZE_E, ref lparam);
					break;
				case MousePos.Bottom:
					NativeCalls.ReleaseCapture(hWnd);
					NativeCalls.SendMessage(hWnd, NativeCalls.WM_SYSCOMMAND, NativeCalls.SC_DRAGSIZE_S, ref lparam);
					break;
				case MousePos.BottomRight:
					NativeCalls.ReleaseCapture(hWnd);
					NativeCalls.SendMessage(hWnd, NativeCalls.WM_SYSCOMMAND, NativeCalls.SC_DRAGSIZE_SE, ref lparam);
					break;
			}
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			this.Cursor = Cursors.Default;
		}
		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			// Sets the east-west sizing cursor on every move, whatever zone the pointer is in.
			// OnMouseLeave restores the default cursor.
			this.Cursor = Cursors.SizeWE;
			
		}
		protected override void OnResize(EventArgs eventargs)
		{
			base.OnResize(eventargs);
			
		
		}


		#endregion
		#region Public properties

		public bool ResizeParent
		{
			get { return _ResizeParent; }
			set { _ResizeParent = value; }
		}
		#endregion

	}
}
