/*
 * Declares a 40-byte opaque std layout and two empty types, CopyOps and MoveOps. Each has a static
 * Assign that takes target and source pointers and has an empty body, so calling either one leaves
 * the target unchanged.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

namespace std
{
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    [DebugInfoInPDB]
    [MiscellaneousBits(64)]
    [UnsafeValueType]
    internal struct OpaqueBlockE
    {
        private long _storage;
    }

    [NativeCppClass]
    [DebugInfoInPDB]
    [MiscellaneousBits(64)]
    internal struct CopyOps
    {
        [SpecialName]
        public static unsafe void Assign(CopyOps* target, CopyOps* source)
        {
        }
    }

    [NativeCppClass]
    [DebugInfoInPDB]
    [MiscellaneousBits(64)]
    internal struct MoveOps
    {
        [SpecialName]
        public static unsafe void Assign(MoveOps* target, MoveOps* source)
        {
        }
    }
}
