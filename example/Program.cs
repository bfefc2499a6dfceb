using System;
using System.Runtime.InteropServices;
using CustomTreeListLib;

/// <summary>
/// Does the native side's part: hands the tree-list bridge a native message sink and registers the
/// module's cleanup, then raises the messages given on the command line through the tree.
/// </summary>
internal static unsafe class Program
{
    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    private delegate void OnMessageSlot(IntPtr self, int message, IntPtr data);

    private static void Main(string[] args)
    {
        b.ModuleUninitializer._ModuleUninitializer.AddHandler((s, e) => Console.WriteLine("cleanup added first"));
        b.ModuleUninitializer._ModuleUninitializer.AddHandler((s, e) => Console.WriteLine("cleanup added last"));

        // The native sink: an object whose first 8 bytes point to a one-slot vtable.
        OnMessageSlot slot = (self, message, data) => Console.WriteLine($"native tree got message {message}");
        IntPtr vtable = Marshal.AllocHGlobal(IntPtr.Size);
        IntPtr sink = Marshal.AllocHGlobal(8);
        Marshal.WriteIntPtr(vtable, Marshal.GetFunctionPointerForDelegate(slot));
        Marshal.WriteIntPtr(sink, vtable);

        var bridge = new IOPxXtraTreeListMessage((IOPxITreeListMessage*)sink);
        var tree = (StandInTree)bridge.Tree();
        foreach (string arg in args)
            tree.RaiseMessage(int.Parse(arg), IntPtr.Zero);
        bridge.Dispose();
        tree.RaiseMessage(-1, IntPtr.Zero);

        Marshal.FreeHGlobal(sink);
        Marshal.FreeHGlobal(vtable);
        GC.KeepAlive(slot);
    }
}
