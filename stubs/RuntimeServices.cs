// A small replacement for Boo.Lang's RuntimeServices, which no registry serves here: only the member
// that the scripts in src/ call, written from those callers.
namespace Boo.Lang.Runtime
{
	public class RuntimeServices
	{
		/// <summary>
		/// The two strings joined, as the scripts' converted string concatenation expects.
		/// </summary>
		public static string op_Addition(string lhs, string rhs) {
			return lhs + rhs;
		}
	}
}
