// Stand-in for the Office host at compile time: the slip program only names the Word interop
// namespace in a using alias, so it holds a single type.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
    [ComImport, Guid("00020970-0000-0000-C000-000000000046")]
    public interface Application
    {
    }
}
