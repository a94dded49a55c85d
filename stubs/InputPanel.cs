// Stand-in for the handheld's soft keyboard (Microsoft.WindowsCE.Forms.InputPanel): a device that
// is not here. It only remembers whether it was enabled.
namespace Microsoft.WindowsCE.Forms
{
	public class InputPanel
	{
		public InputPanel()
		{
		}

		public bool Enabled { get; set; }
	}
}
