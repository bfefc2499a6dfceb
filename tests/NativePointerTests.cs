/*
 * Checks that the native-pointer wrappers keep their constructor's pointer in a private field, and
 * that the BOM message wrapper zeroes that field on Dispose and on finalization.
 */
using System;
using System.Reflection;
using System.Reflection.Emit;
using Xunit;

public unsafe class NativePointerTests
{
    // Reads a private pointer field through IL, since Mono crashes on FieldInfo.GetValue of a pointer.
    private static IntPtr Field(object owner, string name)
    {
        FieldInfo field = owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
        // The final true skips visibility checks, so this IL may load the private field; the
        // pointer it loads is returned as an IntPtr.
        var read = new DynamicMethod("read", typeof(IntPtr), new[] { typeof(object) }, owner.GetType(), true);
        ILGenerator il = read.GetILGenerator();
        il.Emit(OpCodes.Ldarg_0);
        il.Emit(OpCodes.Castclass, owner.GetType());
        il.Emit(OpCodes.Ldfld, field);
        il.Emit(OpCodes.Ret);
        return (IntPtr)read.Invoke(null, new[] { owner });
    }

    [Fact]
    public void BomMessageLetsGoOfNativeMessageWhenDisposedOrFinalized()
    {
        var native = new IntPtr(0x1000);
        var disposed = new IOPxGlobalBOMMessage((IOPxIGlobalBOMMessage*)native);
        var finalized = new IOPxGlobalBOMMessage((IOPxIGlobalBOMMessage*)native);
        Assert.Equal(native, Field(disposed, "m_message"));

        disposed.Dispose();
        // The finalizer is run directly, since a test cannot make the collector run it on time.
        typeof(IOPxGlobalBOMMessage).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(finalized, null);
        // Calling Finalize by hand does not stop the collector's own later call, so suppressing it
        // keeps the finalizer from running twice.
        GC.SuppressFinalize(finalized);

        Assert.Equal(IntPtr.Zero, Field(disposed, "m_message"));
        Assert.Equal(IntPtr.Zero, Field(finalized, "m_message"));
    }

    [Fact]
    public void ParameterEditorAndAddParameterDialogHoldTheirNativePointers()
    {
        var native = new IntPtr(0x2000);
        // Typing info as the host interface also checks that ParameterInfo implements it, and
        // Field still finds the private field through the runtime type.
        Autodesk.Inventor.Forms.ParameterEditor.IParameterInfo info = new ParameterInfo((IParameterInfo*)native);
        var sink = new IOPxAddParameterDialog.Impl.EventSink((IIOPxAddParameter*)native);

        Assert.Equal(native, Field(info, "m_parameterInfo"));
        Assert.Equal(native, Field(sink, "m_addParameter"));
    }
}
