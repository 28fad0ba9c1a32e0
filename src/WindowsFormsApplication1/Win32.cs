using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// The pointer calls that scanning makes, done through Windows Forms so that they work
    /// wherever it runs.
    /// </summary>
    class Win32
    {
        public struct POINT
        {
            public int x;
            public int y;
        }

        public static bool ClientToScreen(IntPtr hWnd, ref POINT point)
        {
            Point screen = Control.FromHandle(hWnd).PointToScreen(new Point(point.x, point.y));
            point.x = screen.X;
            point.y = screen.Y;
            return true;
        }

        public static bool SetCursorPos(int x, int y)
        {
            Cursor.Position = new Point(x, y);
            return true;
        }
    }
}
