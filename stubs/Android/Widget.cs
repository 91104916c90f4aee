// Stand-in for the Mono.Android views that the app's layouts hold: only the members it calls.
using System;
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

	public class VideoView : View
	{
		public event EventHandler Prepared;
		public event EventHandler<MediaPlayer.ErrorEventArgs> Error;

		public void SetMediaController (MediaController controller) { }

		public void SetVideoURI (Android.Net.Uri uri) { }

		public bool RequestFocus () => true;

		public void Start () { }
	}
}

namespace Android.Media
{
	public class MediaPlayer
	{
		public class ErrorEventArgs : EventArgs { }
	}
}
