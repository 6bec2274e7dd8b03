// Stand-in for the XML-RPC.NET library (CookComputing.XmlRpc), which no package registry here
// serves. XenObject.cs imports its namespace but calls none of its members, so this declares
// the namespace alone. It is compiled into the library, since a namespace with no types does not
// cross to another assembly.
namespace CookComputing.XmlRpc
{
}
