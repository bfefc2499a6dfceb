/*
 * Declares opaque native layouts for a dialog (8 bytes) and its nested Impl (16 bytes). It also
 * declares a managed EventSink that keeps the add-parameter interface pointer it receives at
 * construction.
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
internal struct IOPxAddParameterDialog
{
    private long _storage;

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    [DebugInfoInPDB]
    [MiscellaneousBits(65)]
    internal struct Impl
    {
        private long _storage;

        public class EventSink
        {
            private unsafe IIOPxAddParameter* m_addParameter;

            /// <summary>
            /// The pointer is stored as given, with no null check and no ownership. The native
            /// object must outlive the sink.
            /// </summary>
            public unsafe EventSink(IIOPxAddParameter* addParameter)
            {
                m_addParameter = addParameter;
            }
        }
    }
}
