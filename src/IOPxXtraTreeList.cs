/*
 * Declares opaque native layouts for a tree list (16 bytes) and its control (8 bytes). Managed
 * code relies only on their sizes.
 */
using std;

using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Microsoft.VisualC;
using System.Runtime;

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
internal struct IOPxXtraTreeList
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
internal struct IOPxXtraTreeListControl
{
    private long _storage;
}
