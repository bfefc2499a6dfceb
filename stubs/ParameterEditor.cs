// Stand-in for the CAD host's parameter editor: only the interface that src/ implements.
namespace Autodesk.Inventor.Forms.ParameterEditor
{
    public interface IParameterInfo
    {
    }
}
