// Stand-in for the Mono.Android API that the app calls: only those members. Activities run on
// the stand-in Device (Device.cs), which plays the part of the phone.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.App
{
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public string Theme { get; set; }
		public bool MainLauncher { get; set; }
		public bool NoHistory { get; set; }
		public Content.PM.ConfigChanges ConfigurationChanges { get; set; }
		public Content.PM.ScreenOrientation ScreenOrientation { get; set; }
	}

	public class Activity : Context
	{
		internal Device Device;
		internal List<View> Views = new List<View> ();

		public Intent Intent { get; set; }

		protected internal virtual void OnCreate (Bundle savedInstanceState) { }

		public void SetContentView (int layoutResID) => Views = Device.Inflate (layoutResID);

		public T FindViewById<T> (int id) where T : View => (T)Views.Find (v => v.Id == id);

		public void StartActivity (Intent intent) => Device.Post (_ => Device.Start (intent), null);

		public void Finish () => Device.Finish (this);
	}
}

namespace Android.Content
{
	public abstract class Context { }

	public class Intent
	{
		readonly Dictionary<string, string> extras = new Dictionary<string, string> ();

		/// <summary>
		/// The packageContext argument is ignored in this stub, unlike Android, which takes the
		/// component's package from it.
		/// </summary>
		public Intent (Context packageContext, Type type) => Type = type;

		internal Type Type { get; }

		public Intent PutExtra (string name, string value) { extras [name] = value; return this; }

		public string GetStringExtra (string name) => extras.GetValueOrDefault (name);
	}
}

namespace Android.Content.PM
{
	public enum ScreenOrientation { Landscape = 0 }

	[Flags]
	public enum ConfigChanges { Orientation = 128, ScreenSize = 1024 }
}

namespace Android.OS
{
	public class Bundle { }
}

namespace Android.Net
{
	public class Uri
	{
		readonly string text;

		Uri (string text) => this.text = text;

		public static Uri Parse (string uriString) => new Uri (uriString);

		public override string ToString () => text;
	}
}

namespace Android.Runtime
{
	public static class ResourceIdManager
	{
		// The ids in Resource.Designer.cs are fixed at build time here: nothing to update.
		public static void UpdateIdValues () { }
	}
}
