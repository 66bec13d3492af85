// Stand-in for Unity's UnityScript runtime (Boo.Lang.dll, UnityScript.Lang.dll), which the Level1 scripts,
// compiled from UnityScript, still name: only what they call.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		// UnityScript's + on a string and any value
		public static string op_Addition(string lhs, object rhs) => lhs + rhs;
	}
}

namespace UnityScript.Lang
{
	// the scripts only import this namespace
	public static class Extensions { }
}
