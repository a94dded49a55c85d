using System.IO;

namespace DorsaVia.Windows.Forms
{
	/// <summary>
	/// Plays a wave sound from a stream; Play returns at once, since no caller waits for the end.
	/// </summary>
	class Sound
	{
		System.Media.SoundPlayer player;

		public Sound(Stream stream)
		{
			player = new System.Media.SoundPlayer(stream);
		}

		public void Play()
		{
			player.Play();
		}
	}
}
