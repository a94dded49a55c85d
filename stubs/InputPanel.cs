// Stand-in for the handheld's soft keyboard (Microsoft.WindowsCE.Forms.InputPanel): a device that
// is not here. It only remembers whether it was enabled; like the real one it is a component, which
// its form disposes.
namespace Microsoft.WindowsCE.Forms
{
	public class InputPanel : System.ComponentModel.Component
	{
		public InputPanel()
		{
		}

		public bool Enabled { get; set; }
	}
}
