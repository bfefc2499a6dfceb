/*
 * Declares opaque 8-byte layouts for a native value-list editor and its nested Impl. In each, the
 * Size attribute rather than the single field fixes the byte count.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using std;

using Microsoft.VisualC;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
internal struct IOPxValueListEditor
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    [DebugInfoInPDB]
    [MiscellaneousBits(65)]
    internal struct Impl
    {
        private long _storage;
    }
}
