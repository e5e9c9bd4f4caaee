// Stand-in for the Boo runtime: the namespaces that src/ imports and takes nothing from. An empty
// namespace counts only inside its own compilation, so src/Assembly-CSharp.csproj compiles this file.
namespace Boo.Lang.Compiler.TypeSystem
{
}
