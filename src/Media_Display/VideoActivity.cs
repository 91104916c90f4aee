using System;
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System.Net;
using System.IO;
using AndroidHUD;
using Android.Media;
using Resource = CalleVel.Resource;

namespace Media_Display
{
	[Activity (Label = "Local Government Election 2015", ScreenOrientation = Android.Content.PM.ScreenOrientation.Landscape)]			
	public class VideoActivity : Activity
	{

		//=======================Code for Paly/download offline video
		private void PlayVideo(string localpath, string videoToPlay)
		{
			//** CHECK TO SEE IF FILE EXISTS 
			if (File.Exists(localpath))
			{

				// Frm_Video must contain videoView1, or FindViewById returns null and the calls
				// below throw.
				var myVideoView = FindViewById<VideoView>(Resource.Id.videoView1);
				var mediaController = new MediaController(this);
				mediaController.SetAnchorView(myVideoView);


				//Define the URI for the last video to be played locally
				Android.Net.Uri uri = Android.Net.Uri.Parse(localpath);

				myVideoView.SetMediaController(mediaController);
				myVideoView.SetVideoURI(uri);

				myVideoView.RequestFocus();
				myVideoView.Start();
				// Play the video if corrupted it will delete the video and play the videoToPlay from URI.

				// Once only: the stream that follows has its own Error handler.
				EventHandler<MediaPlayer.ErrorEventArgs> onError = null;
				onError = delegate
				{
					myVideoView.Error -= onError;
					File.Delete(localpath);

					PlayVideo(localpath, videoToPlay);
				};
				myVideoView.Error += onError;

			}
			else
			{

				var myVideoView = FindViewById<VideoView>(Resource.Id.videoView1);
				var mediaController = new MediaController(this);
				mediaController.SetAnchorView(myVideoView);

				Android.Net.Uri viduri = Android.Net.Uri.Parse(videoToPlay);

				myVideoView.SetMediaController(mediaController);
				myVideoView.SetVideoURI(viduri);


				// A progress of -1 shows a spinner instead of a percentage. It stays up until the
				// Prepared handler dismisses it.
				AndHUD.Shared.Show(this, "Loading Please wait", -1, MaskType.Clear);

				// Start is called only after Prepared, so playback waits until the stream is
				// ready.
				myVideoView.Prepared += (sender, e) =>
				{
					// Hide the Progress BAR as the video has started URI
					myVideoView.RequestFocus();

					myVideoView.Start();

					AndHUD.Shared.Dismiss();

				};

				// If the stream can't be played, the spinner comes down.
				myVideoView.Error += (sender, e) => AndHUD.Shared.Dismiss();

				//Download file asynchronsouly
				var webClient = new WebClient();
				// The copy is written to a file of its own and moved to the local path only once it
				// is complete, so later launches of this video take the local branch, and a download
				// that fails or is cut short is not played as the copy.
				string partpath = localpath + "." + Guid.NewGuid() + ".part";
				webClient.DownloadFileCompleted += (sender, e) =>
				{
					if (e.Error == null)
						File.Move(partpath, localpath, true);
					else
						File.Delete(partpath);
				};
				webClient.DownloadFileAsync(new System.Uri(videoToPlay), partpath);

			}


		}
		private void DownloadFile(string localpath, string videoToPlay)
		{
			var webClient = new WebClient();
			webClient.DownloadFileAsync(new System.Uri(localpath), videoToPlay);
			webClient.DownloadProgressChanged += (sender, e) =>
			{
				AndHUD.Shared.Show(this, e.ProgressPercentage.ToString() + "%", e.ProgressPercentage, MaskType.Black);

			};

			//once the file is downloaded play it.
			webClient.DownloadFileCompleted += (sender, e) =>
			{
				AndHUD.Shared.Dismiss();

				if (File.Exists(localpath))
				{
					PlayVideo(localpath, videoToPlay);
				}
				else
				{
					DownloadFile(videoToPlay, localpath);
				}

			};
		}

		//======================================================================
		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			SetContentView(Resource.Layout.Frm_Video);

			// we get the video streaming address and the local address (if exists)

			var localpath = Intent.GetStringExtra("FilePath");
			var videoToPlay = Intent.GetStringExtra("Videourlpath");

			//we start playing the vidoe
			PlayVideo(localpath, videoToPlay);

		}


	}
}
