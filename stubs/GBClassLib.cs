// Stand-in for the outside global BOM library: only the message interface that src/ implements.
namespace GBClassLib
{
    public interface IGlobalBOMMessage
    {
    }
}
