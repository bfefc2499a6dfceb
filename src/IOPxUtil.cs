/*
 * Declares an opaque IOPxUtil scope with four nested array layouts, plus a tree-list message type.
 * Each is sized to match its native counterpart, and managed code reads none of their fields.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using Microsoft.VisualC;
using std;

/// <summary>
/// Unlike its nested types, this struct has neither StructLayout nor fields, so its only role here
/// is to enclose them.
/// </summary>
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
internal struct IOPxUtil
{
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    [DebugInfoInPDB]
    [MiscellaneousBits(64)]
    [CLSCompliant(false)]
    public struct UIntArray
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    [DebugInfoInPDB]
    [MiscellaneousBits(64)]
    [CLSCompliant(false)]
    public struct IntArray
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    [DebugInfoInPDB]
    [MiscellaneousBits(64)]
    [CLSCompliant(false)]
    public struct StringArray
    {
        private long _storage;
    }

    /// <summary>
    /// IntArrayArray is 24 bytes while each single array is 16, so the two kinds cannot be
    /// exchanged in a native copy.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    [DebugInfoInPDB]
    [MiscellaneousBits(64)]
    [CLSCompliant(false)]
    public struct IntArrayArray
    {
        private long _storage;
    }
}

/// <summary>
/// IOPxXtraTreeListMessage holds a pointer to this type and calls the function in slot 0 of the
/// vtable found at its offset 0.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
internal struct IOPxITreeListMessage
{
    private long _storage;
}
