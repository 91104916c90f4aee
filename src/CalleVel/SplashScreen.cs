using Android.App;
using Android.Content;
using Android.OS;

namespace CalleVel
{
	/// <summary>
	/// NoHistory keeps the splash off the back stack, so pressing back from the menu leaves the
	/// app.
	/// </summary>
	[Activity (Label = "LGE 2015", Theme= "@style/Theme.Splash", MainLauncher = true, NoHistory=true, ConfigurationChanges=Android.Content.PM.ConfigChanges.Orientation|Android.Content.PM.ConfigChanges.ScreenSize)]			

	public class SplashScreen : Activity
	{


		protected override void OnCreate(Bundle bundle)
		{

			base.OnCreate(bundle);

			// this is to start your activity normally, you can remove it to stop the activity to start immediately
			var intent = new Intent(this, typeof(MainActivity));
			StartActivity(intent);

			// Finish closes the splash as soon as the menu starts.
			Finish ();

		}

	}

}
