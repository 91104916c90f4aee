using System;
using System.IO;
using Android;
using Android.Widget;
using CalleVel;
using Media_Display;
using Xunit;

/// <summary>
/// The app on the stand-in device, as the Phone example joins them, with a temporary HOME and
/// the app's https requests routed to this machine.
/// </summary>
public sealed class AppTests : IDisposable
{
	static readonly TimeSpan Wait = TimeSpan.FromSeconds (30);
	readonly string home = Directory.CreateTempSubdirectory ().FullName;
	readonly TextWriter stdout = Console.Out;
	readonly StringWriter screen = new StringWriter ();
	readonly Device device;

	public AppTests ()
	{
		Environment.SetEnvironmentVariable ("HOME", home);
		Environment.SetEnvironmentVariable ("MEDIA_HOST", "http://127.0.0.1:8090/");
		Console.SetOut (screen);
		device = new Device (typeof (MainActivity).Assembly);
		device.Launch ();
		device.RunLoop (Wait);
	}

	public void Dispose ()
	{
		Console.SetOut (stdout);
		Directory.Delete (home, true);
	}

	string Documents (string file) => Path.Combine (home, "Documents", file);

	[Fact]
	public void LaunchShowsTheMenuAndFinishesTheSplash ()
	{
		Assert.IsType<MainActivity> (device.Screen);
		Assert.Contains ("finished SplashScreen", screen.ToString ());
		device.Back ();
		Assert.Null (device.Screen);
	}

	[Theory]
	[InlineData ("btn_cecmsg", "MyFile1.mp4", "https://ia801507.us.archive.org/5/items/Chp11/Chp%201-1.mp4")]
	[InlineData ("btn_htcurvpunjab", "MyFile2.mp4", "https://ia601508.us.archive.org/20/items/VALLEROSindh/VALLERO_Punjab.mp4")]
	[InlineData ("btn_htcurvsindh", "MyFile3.mp4", "https://archive.org/download/VALLEROSindh/VALLERO_Sindh.mp4")]
	public void EachMenuButtonOpensTheVideoScreenWithItsFileAndUrl (string button, string file, string url)
	{
		Assert.True (device.Tap (button));
		device.RunLoop (Wait);
		var video = Assert.IsType<VideoActivity> (device.Screen);
		Assert.Equal (Documents (file), video.Intent.GetStringExtra ("FilePath"));
		Assert.Equal (url, video.Intent.GetStringExtra ("Videourlpath"));
		Assert.NotNull (video.FindViewById<VideoView> (CalleVel.Resource.Id.videoView1));
	}
}
