/*
 * Shows the main screen with three buttons, each of which opens VideoActivity for one video. A
 * click joins a fixed file name to the Documents folder and passes that path under "FilePath" with
 * a remote address under "Videourlpath". VideoActivity plays the file at that path when it exists,
 * and otherwise streams the address while saving a copy there.
 */
using System;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using System.IO;
using System.Net.NetworkInformation;

using Media_Display;


namespace CalleVel
{
	[Activity (Label = "    Local Government Election 2015")]
	public class MainActivity : Activity
	{
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			// The layout must be set before the buttons are looked up, or FindViewById returns
			// null and subscribing to Click throws.
			SetContentView (Resource.Layout.Main);


			Button cecmsg = FindViewById<Button> (Resource.Id.btn_cecmsg);
			cecmsg.Click += delegate {			
				string path = System.Environment.GetFolderPath (System.Environment.SpecialFolder.MyDocuments); // Documents folder
				// Each button uses its own file name because VideoActivity plays whatever file
				// already sits at the path, so a shared name would replay another button's saved
				// video.
				string file = "MyFile1.mp4";
				// fullpath 
				string fullpath = Path.Combine(path, file);

				var url = @"https://ia801507.us.archive.org/5/items/Chp11/Chp%201-1.mp4";
					var intent = new Intent(this, typeof(VideoActivity));
					// These extra keys must match the names VideoActivity reads in OnCreate.
					intent.PutExtra("FilePath", fullpath);
					intent.PutExtra("Videourlpath", url);

					StartActivity(intent);

					url = null;

			};

			//----------------Punjab Video1
			Button htcurvpunjab = FindViewById<Button> (Resource.Id.btn_htcurvpunjab);
			htcurvpunjab.Click += delegate {
				string path = System.Environment.GetFolderPath (System.Environment.SpecialFolder.MyDocuments); // Documents folder
				string file = "MyFile2.mp4";
				// fullpath 
				string fullpath = Path.Combine(path, file);
				var urlpunjab = @"https://ia601508.us.archive.org/20/items/VALLEROSindh/VALLERO_Punjab.mp4";

				var intent = new Intent(this, typeof(VideoActivity));
				intent.PutExtra("FilePath", fullpath);//Punjab Video
				intent.PutExtra("Videourlpath", urlpunjab);
				StartActivity(intent);


			};
			////----------------Sindh Video2
			Button htcurvsindh = FindViewById<Button> (Resource.Id.btn_htcurvsindh);
			htcurvsindh.Click += delegate {
				string path = System.Environment.GetFolderPath (System.Environment.SpecialFolder.MyDocuments); // Documents folder
				string file = "MyFile3.mp4";
				// fullpath 
				string fullpath = Path.Combine(path, file);
				var urlsindh = @"https://archive.org/download/VALLEROSindh/VALLERO_Sindh.mp4";//Sindh Video

				var intent = new Intent(this, typeof(VideoActivity));
				intent.PutExtra("FilePath", fullpath);
				intent.PutExtra("Videourlpath", urlsindh);

				StartActivity(intent);

			};

		}
	}
}
