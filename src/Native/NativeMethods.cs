using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace A2300SetupManager.Native
{
    [Flags]
    public enum WindowStyles : uint
    {
        WS_OVERLAPPED = 0x00000000,
        WS_CAPTION = 0x00C00000,
        WS_SYSMENU = 0x00080000,
        WS_THICKFRAME = 0x00040000,
        WS_MINIMIZEBOX = 0x00020000,
        WS_MAXIMIZEBOX = 0x00010000,
        WS_OVERLAPPEDWINDOW = WS_OVERLAPPED | WS_CAPTION | WS_SYSMENU | WS_THICKFRAME | WS_MINIMIZEBOX | WS_MAXIMIZEBOX
    }

    /// <summary>
    /// Win32 calls used by FormPopup. Where user32/dwmapi is missing (Mono), the window's own
    /// bounds stand in for GetWindowRect, the frame border counts as empty and the DWM frame is
    /// left as it is.
    /// </summary>
    internal static class NativeMethods
    {
        public const int WM_NCHITTEST = 0x0084;

        [StructLayout(LayoutKind.Sequential)]
        public struct MARGINS
        {
            public int cxLeftWidth;
            public int cxRightWidth;
            public int cyTopHeight;
            public int cyBottomHeight;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }

        [DllImport("dwmapi.dll", EntryPoint = "DwmExtendFrameIntoClientArea")]
        private static extern int DwmExtendFrameIntoClientAreaNative(IntPtr hWnd, ref MARGINS pMarInset);

        [DllImport("user32.dll", EntryPoint = "GetWindowRect")]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool GetWindowRectNative(IntPtr hWnd, out RECT lpRect);

        [DllImport("user32.dll", EntryPoint = "AdjustWindowRectEx")]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool AdjustWindowRectExNative(ref RECT lpRect, WindowStyles dwStyle, bool bMenu, int dwExStyle);

        public static int DwmExtendFrameIntoClientArea(IntPtr hWnd, ref MARGINS pMarInset)
        {
            try
            {
                return DwmExtendFrameIntoClientAreaNative(hWnd, ref pMarInset);
            }
            catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
            {
                return -1;
            }
        }

        public static bool GetWindowRect(IntPtr hWnd, out RECT lpRect)
        {
            try
            {
                return GetWindowRectNative(hWnd, out lpRect);
            }
            catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
            {
                Control ctrl = Control.FromHandle(hWnd);
                System.Drawing.Rectangle r = ctrl == null ? System.Drawing.Rectangle.Empty : ctrl.RectangleToScreen(new System.Drawing.Rectangle(System.Drawing.Point.Empty, ctrl.Size));
                lpRect = new RECT { Left = r.Left, Top = r.Top, Right = r.Right, Bottom = r.Bottom };
                return ctrl != null;
            }
        }

        public static bool AdjustWindowRectEx(ref RECT lpRect, WindowStyles dwStyle, bool bMenu, int dwExStyle)
        {
            try
            {
                return AdjustWindowRectExNative(ref lpRect, dwStyle, bMenu, dwExStyle);
            }
            catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
            {
                return false;
            }
        }
    }
}
