using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Android;
using Android.Widget;
using AndroidHUD;
using CalleVel;
using Media_Display;
using Xunit;

/// <summary>
/// The app on the stand-in device, as the Phone example joins them, with a temporary HOME and
/// the app's https requests routed to a media server on this machine.
/// </summary>
public sealed class AppTests : IDisposable
{
	/// <summary>
	/// Port 8090, not the server's default 8089; through MEDIA_HOST, the Device sends the app's
	/// https requests here.
	/// </summary>
	const string Host = "http://127.0.0.1:8090/";
	static readonly TimeSpan Wait = TimeSpan.FromSeconds (30);
	readonly string home = Directory.CreateTempSubdirectory ().FullName;
	readonly TextWriter stdout = Console.Out;
	readonly StringWriter screen = new StringWriter ();
	readonly Device device;
	HttpListener server;

	public AppTests ()
	{
		// This must come before the Device is built, because its constructor creates the documents
		// folder; Documents below expects that folder at HOME/Documents.
		Environment.SetEnvironmentVariable ("HOME", home);
		Environment.SetEnvironmentVariable ("MEDIA_HOST", Host);
		// This is set before Launch so that the "started" and "finished" lines are captured too.
		Console.SetOut (screen);
		device = new Device (typeof (MainActivity).Assembly);
		device.Launch ();
		// The splash screen's work is posted, so MainActivity becomes the screen only after the
		// loop runs.
		device.RunLoop (Wait);
	}

	public void Dispose ()
	{
		// server stays null in tests that serve nothing.
		server?.Stop ();
		Console.SetOut (stdout);
		// The recursive delete also removes the Documents and served folders.
		Directory.Delete (home, true);
	}

	string Documents (string file) => Path.Combine (home, "Documents", file);

	/// <summary>Serves a small MP4 file under this name, and returns its bytes.</summary>
	byte [] Serve (string name)
	{
		string folder = Directory.CreateDirectory (Path.Combine (home, "served")).FullName;
		// The size 0,0,0,24 is followed by "ftyp" at bytes 4 to 7, so the VideoView check passes;
		// the name is appended so each file's bytes differ. "Chp 1-1.mp4" gives 12 + 11 = 23
		// bytes.
		byte [] video = [0, 0, 0, 24, .. "ftypisom"u8, .. Encoding.UTF8.GetBytes (name)];
		File.WriteAllBytes (Path.Combine (folder, name), video);
		// The server matches on the decoded last segment, so the URL segment "Chp%201-1.mp4" finds
		// the file "Chp 1-1.mp4".
		server = MediaServer.Server.Start (folder, Host);
		return video;
	}

	[Fact]
	public void LaunchShowsTheMenuAndFinishesTheSplash ()
	{
		Assert.IsType<MainActivity> (device.Screen);
		Assert.Contains ("finished SplashScreen", screen.ToString ());
		// The splash is already finished, so finishing the menu leaves no activity.
		device.Back ();
		Assert.Null (device.Screen);
	}

	[Theory]
	[InlineData ("btn_cecmsg", "MyFile1.mp4", "https://ia801507.us.archive.org/5/items/Chp11/Chp%201-1.mp4")]
	[InlineData ("btn_htcurvpunjab", "MyFile2.mp4", "https://ia601508.us.archive.org/20/items/VALLEROSindh/VALLERO_Punjab.mp4")]
	[InlineData ("btn_htcurvsindh", "MyFile3.mp4", "https://archive.org/download/VALLEROSindh/VALLERO_Sindh.mp4")]
	public void EachMenuButtonOpensTheVideoScreenWithItsFileAndUrl (string button, string file, string url)
	{
		// Tap is true only when the button exists and has a Click handler.
		Assert.True (device.Tap (button));
		device.RunLoop (Wait);
		var video = Assert.IsType<VideoActivity> (device.Screen);
		Assert.Equal (Documents (file), video.Intent.GetStringExtra ("FilePath"));
		Assert.Equal (url, video.Intent.GetStringExtra ("Videourlpath"));
		Assert.NotNull (video.FindViewById<VideoView> (CalleVel.Resource.Id.videoView1));
	}

	[Fact]
	public void WithNoCopyTheVideoStreamsBehindTheHudAndIsSaved ()
	{
		byte [] video = Serve ("Chp 1-1.mp4");
		device.Tap ("btn_cecmsg");
		device.RunLoop (Wait);
		Assert.Null (AndHUD.Shared.Status);
		// The HUD line comes right before the playing line. The playing line shows the https URL,
		// although the bytes came from the local server.
		Assert.Contains ("HUD: Loading Please wait" + Environment.NewLine + "VideoView: playing https://ia801507.us.archive.org/5/items/Chp11/Chp%201-1.mp4", screen.ToString ());
		Assert.Equal (video, File.ReadAllBytes (Documents ("MyFile1.mp4")));
	}

	[Fact]
	public void AGoodCopyPlaysWithNoHudAndNoServer ()
	{
		// This 8-byte copy passes the ftyp check. No server is started, so a fetch would fail.
		File.WriteAllBytes (Documents ("MyFile2.mp4"), [0, 0, 0, 8, .. "ftyp"u8]);
		device.Tap ("btn_htcurvpunjab");
		device.RunLoop (Wait);
		Assert.DoesNotContain ("HUD", screen.ToString ());
		Assert.Contains ("VideoView: playing " + Documents ("MyFile2.mp4"), screen.ToString ());
	}

	[Fact]
	public void ABadCopyIsDeletedThenStreamedAndSavedAgain ()
	{
		byte [] video = Serve ("VALLERO_Sindh.mp4");
		// This copy fails the ftyp check.
		File.WriteAllText (Documents ("MyFile3.mp4"), "not a video");
		device.Tap ("btn_htcurvsindh");
		device.RunLoop (Wait);
		Assert.Contains ("VideoView: playing https://archive.org/download/VALLEROSindh/VALLERO_Sindh.mp4", screen.ToString ());
		Assert.Equal (video, File.ReadAllBytes (Documents ("MyFile3.mp4")));
	}

	[Theory]
	[InlineData (false)]
	[InlineData (true)]
	public void AStreamThatFailsOrIsCutShortLeavesNoHudAndNoCopy (bool cutShort)
	{
		// This server promises 1000 bytes, sends 12 and aborts. Without cutShort, nothing listens
		// at Host.
		if (cutShort) {
			server = new HttpListener ();
			server.Prefixes.Add (Host);
			server.Start ();
			Task.Run (() => {
				while (server.IsListening) {
					var response = server.GetContext ().Response;
					response.ContentLength64 = 1000;
					response.OutputStream.Write ([0, 0, 0, 24, .. "ftypisom"u8]);
					response.Abort ();
				}
			});
		}
		device.Tap ("btn_cecmsg");
		device.RunLoop (Wait);
		Assert.Null (AndHUD.Shared.Status);
		Assert.False (File.Exists (Documents ("MyFile1.mp4")));
	}
}
