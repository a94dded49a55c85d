// Stand-in for the handheld's notification LEDs (OpenNETCF.WindowsCE.Notification.Led): a device
// that is not here. It reports two LEDs, index 1 being the vibrator, and keeps the state each was
// last set to.
namespace OpenNETCF.WindowsCE.Notification
{
	public class Led
	{
		public enum LedState
		{
			Off,
			On
		}

		private LedState[] states = new LedState[2];

		public int Count
		{
			get { return states.Length; }
		}

		public void SetLedStatus(int led, LedState state)
		{
			states[led] = state;
		}
	}
}
