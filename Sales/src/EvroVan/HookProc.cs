/*
 * Callback signature that takes an int code, an IntPtr wParam and a MSG by reference.
 */
using System;
using System.Windows.Interop;


namespace EvroVan
{
    public delegate int HookProc(int code, IntPtr wParam, ref MSG msg);

    
}
