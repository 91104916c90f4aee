// Stand-in for the Mono.Android views that the app's layouts hold: only the members it calls.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Media;

namespace Android.Views
{
	public class View
	{
		public int Id { get; set; }
	}
}

namespace Android.Widget
{
	using Android.Views;

	public class Button : View
	{
		public event EventHandler Click;

		public bool PerformClick ()
		{
			Click?.Invoke (this, EventArgs.Empty);
			return Click != null;
		}
	}

	public class MediaController : View
	{
		public MediaController (Context context) { }

		public void SetAnchorView (View view) { }
	}

	/// <summary>
	/// Opens its video off the main thread and posts the outcome to the main loop: Prepared when it
	/// can be read and is an MP4 (bytes 4 to 7 are the box type "ftyp"), else Error.
	/// </summary>
	public class VideoView : View
	{
		string uri;
		bool prepared, startWanted, playing;

		public event EventHandler Prepared;
		public event EventHandler<MediaPlayer.ErrorEventArgs> Error;

		public void SetMediaController (MediaController controller) { }

		public void SetVideoURI (Android.Net.Uri uri)
		{
			string text = this.uri = uri.ToString ();
			prepared = startWanted = playing = false;
			var loop = SynchronizationContext.Current;
			loop.OperationStarted ();
			Task.Run (() => {
				bool playable;
				try {
					using var stream = new System.Uri (text, UriKind.RelativeOrAbsolute) is { IsAbsoluteUri: true, Scheme: "http" or "https" }
						? WebRequest.Create (text).GetResponse ().GetResponseStream ()
						: File.OpenRead (text);
					var head = new byte [8];
					stream.ReadExactly (head);
					playable = Encoding.ASCII.GetString (head, 4, 4) == "ftyp";
				} catch (Exception) {
					playable = false;
				}
				loop.Post (_ => Opened (playable), null);
				loop.OperationCompleted ();
			});
		}

		void Opened (bool playable)
		{
			if (!playable) {
				Console.WriteLine ($"VideoView: can't play {uri}");
				Error?.Invoke (this, new MediaPlayer.ErrorEventArgs ());
				return;
			}
			prepared = true;
			Prepared?.Invoke (this, EventArgs.Empty);
			if (startWanted)
				Start ();
		}

		public bool RequestFocus () => true;

		/// <summary>Plays at once when prepared, else as soon as it is.</summary>
		public void Start ()
		{
			startWanted = true;
			if (prepared && !playing) {
				playing = true;
				Console.WriteLine ($"VideoView: playing {uri}");
			}
		}
	}
}

namespace Android.Media
{
	public class MediaPlayer
	{
		public class ErrorEventArgs : EventArgs { }
	}
}
