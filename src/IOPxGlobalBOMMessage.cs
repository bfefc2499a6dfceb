using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using std;
using GBClassLib;

using Microsoft.VisualC;

internal partial class IOPxGlobalBOMMessage : IGlobalBOMMessage
{
    private unsafe IOPxIGlobalBOMMessage* m_message;

    /// <summary>
    /// Keeps the native message pointer as passed; the caller owns the native object.
    /// </summary>
    public unsafe IOPxGlobalBOMMessage(IOPxIGlobalBOMMessage* message)
    {
        m_message = message;
    }
    private unsafe IOPxGlobalBOMMessage()
    {
        m_message = null;
    }
    ~IOPxGlobalBOMMessage()
    {
        Dispose(false);
    }
    /// <summary>
    /// Lets go of the native message on explicit disposal; the caller owns it, so it is not freed.
    /// </summary>
    private unsafe void ReleaseOnDispose()
    {
        m_message = null;
    }
    /// <summary>
    /// Lets go of the native message on finalization; as in <see cref="ReleaseOnDispose"/>, it is
    /// not freed.
    /// </summary>
    private unsafe void ReleaseOnFinalize()
    {
        m_message = null;
    }
    /// <summary>
    /// With this attribute, corrupted-state exceptions raised during cleanup can be caught inside
    /// the cleanup calls instead of skipping them.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // Explicit disposal and finalization take different cleanup paths, and only one of the two
        // ever runs per call.
        if (disposing)
        {
            ReleaseOnDispose();
            return;
        }
        ReleaseOnFinalize();
    }
    public void Dispose()
    {
        Dispose(true);
        // Finalization is skipped after explicit disposal so the cleanup does not run a second
        // time.
        GC.SuppressFinalize(this);
    }
}
