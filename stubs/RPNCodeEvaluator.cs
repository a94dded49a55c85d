// Stand-in for the maker's key computation, which is a licence check and is not here. It computes
// no key, so every key typed into the About dialog is refused.
namespace DorsaVia.Windows.Forms
{
	public static class RPNCodeEvaluator
	{
		public static string CalculateCode(string username, string RPN)
		{
			return null;
		}
	}
}
