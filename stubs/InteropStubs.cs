// Stand-in for Internet Explorer's COM interop assemblies Interop.SHDocVw.dll and
// Microsoft.mshtml.dll, which no package registry serves. Program.cs names their namespaces in
// its using lines but uses no member of them, so the two namespaces are declared here empty.
namespace SHDocVw
{
}

namespace mshtml
{
}
