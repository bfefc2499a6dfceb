/*
 * Declares two opaque native layouts, an editor of 8 bytes and its control of 16. StructLayout
 * Size reserves those bytes, and managed code never reads them.
 */
using std;

using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Microsoft.VisualC;
using System.Runtime;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
internal struct IOPxBOMEditor
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
internal struct IOPxBOMEditorControl
{
    private long _storage;
}
