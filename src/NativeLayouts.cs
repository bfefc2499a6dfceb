/*
 * Declares fixed-size opaque value types that mirror native C++ and Win32 types, so managed code
 * can hold, copy and pass pointers to them without reading their contents. Each struct has one
 * private field that nothing reads, and its StructLayout Size sets how many bytes the runtime
 * reserves. That count has to agree with the native definition, or copies and offsets past the
 * struct go wrong. Several of these types appear elsewhere in the program only behind pointers,
 * such as IIOPxAddParameter, IParameterInfo and IOPxIGlobalBOMMessage.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using Microsoft.VisualC;

/// <summary>
/// A Win32 RECT holds four 32-bit edges, which gives 16 bytes. The declared int covers only the
/// first edge, and Size reserves the other 12 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
[UnsafeValueType]
internal struct tagRECT
{
    private int _storage;
}

namespace b
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    [DebugInfoInPDB]
    [MiscellaneousBits(64)]
    internal struct LanguageSupport
    {
        private long _storage;
    }
}

/// <summary>
/// Here and in the two types that follow, one 4-byte int is padded out by Size. In this type 12
/// bytes are reserved, 8 of them unnamed.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 12)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
internal struct OpaqueIntC
{
    private int _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 20)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
internal struct OpaqueIntB
{
    private int _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 20)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
internal struct OpaqueIntA
{
    private int _storage;
}

/// <summary>
/// UnsafeValueType marks the type for buffer-overrun checks on stack instances. Native code may
/// write anywhere in the 36 bytes, while the one 8-byte field describes only the start.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 36)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
[UnsafeValueType]
internal struct OpaqueBlockA
{
    private long _storage;
}

/// <summary>
/// Odd sizes such as 39 here and 43 below are used exactly as given. Any copy moves that many
/// bytes, so changing Size changes every copy.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 39)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
[UnsafeValueType]
internal struct OpaqueBlockB
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 43)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
[UnsafeValueType]
internal struct OpaqueBlockC
{
    private long _storage;
}

/// <summary>
/// Managed code holds only pointers to this type. As with the tree-list message type, a call would
/// go through the vtable pointer stored at offset 0.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
internal struct IUnknown
{
    private long _storage;
}

/// <summary>
/// The managed ParameterInfo class stores a pointer to this native type. It is a different type
/// from the ParameterEditor interface of the same name that the class implements.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
internal struct IParameterInfo
{
    private long _storage;
}

namespace std
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    [DebugInfoInPDB]
    [MiscellaneousBits(64)]
    internal struct OpaqueLongH
    {
        private long _storage;
    }
}

/// <summary>
/// The Win32 struct holds two pointers, to the exception record and to the context record, which
/// gives 2 × 8 = 16 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
internal struct _EXCEPTION_POINTERS
{
    private long _storage;
}

/// <summary>
/// Win32 handle tag type: a handle points to one of these, and only that address matters, never the
/// int inside. The same holds for HWND__ and HKEY__.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
internal struct HINSTANCE__
{
    private int _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
internal struct HWND__
{
    private int _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
internal struct _Row_Info
{
    private long _storage;
}

/// <summary>
/// This and the other _s__ types are C++ runtime descriptors for type information and for throwing
/// exceptions. They are built from 32-bit fields, so the declared int matches their element width.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 20)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
internal struct _s__RTTIClassHierarchyDescriptor
{
    private int _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 28)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
internal struct _s__ThrowInfo
{
    private int _storage;
}

namespace std
{
    /// <summary>
    /// In C++, bad_alloc derives from std::exception, and both are 24 bytes here. A bad_alloc
    /// therefore adds no bytes to its base.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    [DebugInfoInPDB]
    [MiscellaneousBits(64)]
    internal struct bad_alloc
    {
        private long _storage;
    }
}

/// <summary>
/// IOPxGlobalBOMMessage keeps a pointer to this type. It clears the pointer when disposed or
/// finalized and never frees it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
internal struct IOPxIGlobalBOMMessage
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
internal struct HKEY__
{
    private int _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 36)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
[UnsafeValueType]
internal struct _s__CatchableType
{
    private int _storage;
}

namespace IxreNor
{
    /// <summary>
    /// These IxreNor layouts are 4 to 20 bytes of 32-bit fields. Their sizes fix how many bytes lie
    /// behind a pointer to each one.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    [DebugInfoInPDB]
    [MiscellaneousBits(65)]
    internal struct _CellPosition
    {
        private int _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    [DebugInfoInPDB]
    [MiscellaneousBits(65)]
    [UnsafeValueType]
    internal struct _CellLeftDoubleClickData
    {
        private int _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 4)]
    [NativeCppClass]
    [DebugInfoInPDB]
    [MiscellaneousBits(65)]
    internal struct _ExpandCollapseData
    {
        private int _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    [DebugInfoInPDB]
    [MiscellaneousBits(65)]
    internal struct _MousePositionData
    {
        private int _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    [DebugInfoInPDB]
    [MiscellaneousBits(65)]
    internal struct _FilterNodeData
    {
        private int _storage;
    }
    [StructLayout(LayoutKind.Sequential, Size = 20)]
    [NativeCppClass]
    [DebugInfoInPDB]
    [MiscellaneousBits(65)]
    [UnsafeValueType]
    internal struct _CellRightClickData
    {
        private int _storage;
    }
}

namespace std
{
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [NativeCppClass]
    [DebugInfoInPDB]
    [MiscellaneousBits(64)]
    internal struct OpaqueBlockG
    {
        private long _storage;
    }
}

/// <summary>
/// This CLR hosting interface and the one below are used only through pointers, so 8 bytes is
/// enough to hold their vtable pointer.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
internal struct ICLRRuntimeHost
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
internal struct ICorRuntimeHost
{
    private long _storage;
}

/// <summary>
/// A GUID is 4 + 2 + 2 + 8 = 16 bytes, and __s_GUID below has the same size. The int field matches
/// the first 4-byte part.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
[UnsafeValueType]
internal struct _GUID
{
    private int _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
[UnsafeValueType]
internal struct __s_GUID
{
    private int _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 44)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
[UnsafeValueType]
internal struct OpaqueBlockD
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
internal struct OpaqueLongB
{
    private long _storage;
}

/// <summary>
/// IOPxAddParameterDialog.Impl.EventSink keeps a pointer to this native interface.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
internal struct IIOPxAddParameter
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
internal struct OpaqueLongA
{
    private long _storage;
}

namespace std
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    [DebugInfoInPDB]
    [MiscellaneousBits(64)]
    internal struct OpaqueLongI
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [NativeCppClass]
    [DebugInfoInPDB]
    [MiscellaneousBits(64)]
    internal struct OpaqueBlockF
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    [DebugInfoInPDB]
    [MiscellaneousBits(64)]
    internal struct exception
    {
        private long _storage;
    }

    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [NativeCppClass]
    [DebugInfoInPDB]
    [MiscellaneousBits(64)]
    internal struct OpaqueBlockH
    {
        private long _storage;
    }
}

/// <summary>
/// This and the other OpaqueLong types are 8-byte slots whose contents are never read here.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
internal struct OpaqueLongD
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 36)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
[UnsafeValueType]
internal struct _s__RTTIBaseClassDescriptor2
{
    private int _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 36)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
internal struct _s__RTTICompleteObjectLocator2
{
    private int _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
internal struct OpaqueLongE
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
internal struct OpaqueLongF
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
internal struct OpaqueLongG
{
    private long _storage;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(65)]
internal struct OpaqueLongC
{
    private long _storage;
}
