/*
 * Checks that the bridge passes each message its tree raises to the native sink's first vtable
 * slot, with the sink as self, and stops after Dispose.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CustomTreeListLib;
using Xunit;

public unsafe class TreeListMessageTests
{
    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    private delegate void OnMessageSlot(IntPtr self, int message, IntPtr data);

    [Fact]
    public void RelaysTreeMessagesToNativeSinkUntilDisposed()
    {
        var got = new List<(IntPtr self, int message, IntPtr data)>();
        OnMessageSlot slot = (self, message, data) => got.Add((self, message, data));
        IntPtr vtable = Marshal.AllocHGlobal(IntPtr.Size);
        // The sink holds only its vtable pointer, and 8 bytes fits a pointer on 32-bit and 64-bit
        // processes.
        IntPtr sink = Marshal.AllocHGlobal(8);
        try
        {
            Marshal.WriteIntPtr(vtable, Marshal.GetFunctionPointerForDelegate(slot));
            Marshal.WriteIntPtr(sink, vtable);
            var bridge = new IOPxXtraTreeListMessage((IOPxITreeListMessage*)sink);
            var tree = (StandInTree)bridge.Tree();

            tree.RaiseMessage(3, new IntPtr(0x30));
            tree.RaiseMessage(7, IntPtr.Zero);
            bridge.Dispose();
            tree.RaiseMessage(9, new IntPtr(0x90));

            // Message 9 was raised after Dispose, so only messages 3 and 7 arrive.
            Assert.Equal(new[] { (sink, 3, new IntPtr(0x30)), (sink, 7, IntPtr.Zero) }, got);
        }
        finally
        {
            Marshal.FreeHGlobal(sink);
            Marshal.FreeHGlobal(vtable);
            // The vtable holds a native pointer to slot, so slot must stay reachable until that
            // pointer is no longer used.
            GC.KeepAlive(slot);
        }
    }
}
