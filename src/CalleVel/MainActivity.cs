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
	/// <summary>
	/// The label's leading spaces are part of the title text shown in the action bar.
	/// </summary>
	[Activity (Label = "    Local Government Election 2015")]
	public class MainActivity : Activity
	{
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.Main);


			// Each menu button passes a local file name and a streaming URL; VideoActivity plays
			// the local file if it exists, otherwise streams the URL and saves it to that file.
			Button cecmsg = FindViewById<Button> (Resource.Id.btn_cecmsg);
			cecmsg.Click += delegate {			
				string path = System.Environment.GetFolderPath (System.Environment.SpecialFolder.MyDocuments); // Documents folder
				// Each video needs its own file name, or one download would overwrite and be
				// played in place of another.
				string file = "MyFile1.mp4";
				// fullpath 
				string fullpath = Path.Combine(path, file);

				var url = @"https://ia801507.us.archive.org/5/items/Chp11/Chp%201-1.mp4";
					var activity2 = new Intent(this, typeof(VideoActivity));
					// The extra keys "FilePath" and "Videourlpath" must match the keys
					// VideoActivity reads.
					activity2.PutExtra("FilePath", fullpath);
					activity2.PutExtra("Videourlpath", url);

					StartActivity(activity2);

					// The intent already holds the string, so clearing the local does not change
					// what VideoActivity receives.
					url = null;

			};

			//----------------Punjab Video1
			Button htcurvpubjab = FindViewById<Button> (Resource.Id.btn_htcurvpunjab);
			htcurvpubjab.Click += delegate {
				string path = System.Environment.GetFolderPath (System.Environment.SpecialFolder.MyDocuments); // Documents folder
				string file = "MyFile2.mp4";
				// fullpath 
				string fullpath = Path.Combine(path, file);
				var urlpunjab = @"https://ia601508.us.archive.org/20/items/VALLEROSindh/VALLERO_Punjab.mp4";

				var activity3 = new Intent(this, typeof(VideoActivity));
				activity3.PutExtra("FilePath", fullpath);//Punjab Video
				activity3.PutExtra("Videourlpath", urlpunjab);
				StartActivity(activity3);


			};
			////----------------Sindh Video2
			Button htcurvsindh = FindViewById<Button> (Resource.Id.btn_htcurvsindh);
			htcurvsindh.Click += delegate {
				string path = System.Environment.GetFolderPath (System.Environment.SpecialFolder.MyDocuments); // Documents folder
				string file = "MyFile3.mp4";
				// fullpath 
				string fullpath = Path.Combine(path, file);
				var urlsindh = @"https://archive.org/download/VALLEROSindh/VALLERO_Sindh.mp4";//Sindh Video

				var activity4 = new Intent(this, typeof(VideoActivity));
				activity4.PutExtra("FilePath", fullpath);
				activity4.PutExtra("Videourlpath", urlsindh);

				StartActivity(activity4);

			};

		}
	}
}
