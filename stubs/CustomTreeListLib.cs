// Stand-in for the outside tree-list control library: a tree that raises the messages it is given.
using System;

namespace CustomTreeListLib
{
    /// <summary>
    /// The tree's message sink.
    /// </summary>
    public interface ITreeListMessage
    {
    }

    /// <summary>
    /// A tree message: its number and a pointer to the native payload that goes with it, or zero.
    /// </summary>
    public delegate void TreeControlDotNETMessage(int message, IntPtr data);

    public interface ITreeControlDotNET
    {
        event TreeControlDotNETMessage Message;
    }

    public static class TreeListFactory
    {
        public static ITreeControlDotNET CreateTreeList(ITreeListMessage sink)
        {
            return new StandInTree();
        }
    }

    /// <summary>
    /// Stand-in tree; <see cref="RaiseMessage"/> stands in for what a user does in a tree.
    /// </summary>
    public class StandInTree : ITreeControlDotNET
    {
        public event TreeControlDotNETMessage Message;

        public void RaiseMessage(int message, IntPtr data)
        {
            Message?.Invoke(message, data);
        }
    }
}
