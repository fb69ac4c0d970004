using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace A2300SetupManager.Native
{
    /// <summary>
    /// Win32 calls of FormPopup. Where user32/dwmapi is missing (Mono), the calls fall back to
    /// the form's own bounds or do nothing, as the desktop composition is only cosmetic.
    /// </summary>
    internal static class NativeMethods
    {
        /// <summary>
        /// Sent to a window to ask which part of it lies under the mouse.
        /// </summary>
        public const int WM_NCHITTEST = 0x84;

        /// <summary>
        /// Sequential layout keeps the native field order: left, right, top, bottom.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct MARGINS
        {
            public int cxLeftWidth;
            public int cxRightWidth;
            public int cyTopHeight;
            public int cyBottomHeight;
        }

        /// <summary>
        /// The field order must stay Left, Top, Right, Bottom to match the native RECT.
        /// </summary>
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
        private static extern bool GetWindowRectNative(IntPtr hWnd, out RECT lpRect);

        [DllImport("user32.dll", EntryPoint = "AdjustWindowRectEx")]
        private static extern bool AdjustWindowRectExNative(ref RECT lpRect, uint dwStyle, bool bMenu, uint dwExStyle);

        public static int DwmExtendFrameIntoClientArea(IntPtr hWnd, ref MARGINS pMarInset)
        {
            try { return DwmExtendFrameIntoClientAreaNative(hWnd, ref pMarInset); }
            catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException) { return -1; }
        }

        public static bool GetWindowRect(IntPtr hWnd, out RECT lpRect)
        {
            try { return GetWindowRectNative(hWnd, out lpRect); }
            catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
            {
                // Control.FromHandle gives null for a handle no control of this program owns; the
                // rectangle is then all zeros.
                var bounds = Control.FromHandle(hWnd)?.Bounds ?? default(System.Drawing.Rectangle);
                lpRect = new RECT { Left = bounds.Left, Top = bounds.Top, Right = bounds.Right, Bottom = bounds.Bottom };
                // False still marks the fallback, even though lpRect now holds the form's bounds.
                return false;
            }
        }

        public static bool AdjustWindowRectEx(ref RECT lpRect, uint dwStyle, bool bMenu, uint dwExStyle)
        {
            try { return AdjustWindowRectExNative(ref lpRect, dwStyle, bMenu, dwExStyle); }
            catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException) { return false; }
        }
    }
}
