// Stands in for the maker's melmetroLib, which can't be had; written from its callers in src/.
// The host here is the X server: the foreground window is the window that has the input focus.
using System;
using System.Runtime.InteropServices;

namespace melmetroLib
{
    public static class PInvoke
    {
        [DllImport("libX11.so.6")] static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11.so.6")] static extern int XGetInputFocus(IntPtr display, out IntPtr focus, out int revertTo);
        [DllImport("libX11.so.6")] static extern int XSetInputFocus(IntPtr display, IntPtr focus, int revertTo, IntPtr time);
        [DllImport("libX11.so.6")] static extern int XFlush(IntPtr display);

        const int RevertToParent = 2;
        static readonly IntPtr display = XOpenDisplay(IntPtr.Zero);

        public static IntPtr GetForegroundWindow()
        {
            IntPtr focus;
            int revertTo;
            XGetInputFocus(display, out focus, out revertTo);
            return focus;
        }

        public static bool SetForegroundWindow(IntPtr hWnd)
        {
            XSetInputFocus(display, hWnd, RevertToParent, IntPtr.Zero);
            XFlush(display);
            return true;
        }
    }
}
