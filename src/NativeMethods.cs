/*
 * Declares Win32 SendMessage plus WM_HSCROLL (0x0114) and SB_LEFT, which together ask a window to
 * scroll fully to its left edge.
 */
using System;
using System.Runtime.InteropServices;

public static class NativeMethods
{
    private const int WM_HSCROLL = 276;

    private const int SB_LEFT = 6;

    [DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
    private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);
}
