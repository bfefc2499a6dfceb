using System;
using System.Runtime.InteropServices;


using CustomTreeListLib;
using IxreNor;


internal partial class IOPxXtraTreeListMessage : ITreeListMessage
{
    private ITreeControlDotNET m_tree;
    private unsafe IOPxITreeListMessage* m_message;

    /// <summary>
    /// The tree is created with this object as its message sink, so the factory may call back into
    /// a partly built instance.
    /// </summary>
    public unsafe IOPxXtraTreeListMessage(IOPxITreeListMessage* message)
    {
        m_message = message;
        m_tree = TreeListFactory.CreateTreeList(this);
        // This subscription keeps this object reachable from the tree until it is removed.
        m_tree.Message += new TreeControlDotNETMessage(this.OnMessage);
    }
    /// <summary>
    /// Same setup as the public constructor, but with no native pointer to forward to.
    /// </summary>
    private unsafe IOPxXtraTreeListMessage()
    {
        this.m_message = null;
        m_tree = TreeListFactory.CreateTreeList(this);
        m_tree.Message += new TreeControlDotNETMessage(this.OnMessage);
    }
    public ITreeControlDotNET Tree()
    {
        return m_tree;
    }
    /// <summary>
    /// Forwards a tree message and its data to the native sink: slot 0 of its vtable,
    /// void OnMessage(int message, void* data), called with the thiscall convention.
    /// </summary>
    private unsafe void OnMessage(int message, IntPtr data)
    {
        if (m_message != null)
        {
            ((delegate* unmanaged[Thiscall]<IOPxITreeListMessage*, int, IntPtr, void>)(*(IntPtr**)m_message)[0])(m_message, message, data);
        }
    }
    /// <summary>
    /// Removes the subscription that the constructors add, so the tree no longer reaches this object.
    /// </summary>
    private void UnsubscribeFromTree()
    {
        m_tree.Message -= new TreeControlDotNETMessage(this.OnMessage);
    }
    /// <summary>
    /// Cleanup runs only on explicit disposal; a finalizer call with false does nothing here.
    /// </summary>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            UnsubscribeFromTree();
        }
    }
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
