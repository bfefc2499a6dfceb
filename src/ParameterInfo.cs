/*
 * Wraps a pointer to a native IParameterInfo as a managed parameter-info object. The class keeps
 * the pointer but does not own it.
 */
using System.Runtime.CompilerServices;

internal class ParameterInfo : Autodesk.Inventor.Forms.ParameterEditor.IParameterInfo
{
    private unsafe IParameterInfo* m_parameterInfo;

    public unsafe ParameterInfo(IParameterInfo* parameterInfo)
    {
        m_parameterInfo = parameterInfo;
    }
}
