// Stand-in for the phone: it launches the app's MainLauncher activity, runs the main loop on
// the thread that drives it, inflates layouts from the app's Resources folder, and writes the
// screen to standard output.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Android
{
	/// <summary>The thread that launches, taps or runs the loop becomes the main thread: posted work runs there.</summary>
	public sealed class Device : SynchronizationContext
	{
		static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
		readonly Assembly app;
		readonly Type resource, ids;
		readonly Dictionary<string, string> strings;
		readonly Queue<(SendOrPostCallback, object)> work = new Queue<(SendOrPostCallback, object)> ();
		readonly List<Activity> activities = new List<Activity> ();
		int operations;

		public Device (Assembly app)
		{
			this.app = app;
			resource = app.GetTypes ().Single (t => t.Name == "Resource" && !t.IsNested);
			ids = resource.GetNestedType ("Id");
			strings = XDocument.Load (Path.Combine (AppContext.BaseDirectory, "Resources", "values", "Strings.xml")).Root.Elements ("string")
				.ToDictionary (s => "@string/" + (string)s.Attribute ("name"), s => s.Value);
			Environment.GetFolderPath (Environment.SpecialFolder.MyDocuments, Environment.SpecialFolderOption.Create);
			WebRequest.RegisterPrefix ("https:", new MediaRoute ());
		}

		/// <summary>Sends the app's https requests to this machine: MEDIA_HOST, by default http://127.0.0.1:8089/.</summary>
		sealed class MediaRoute : IWebRequestCreate
		{
			public WebRequest Create (System.Uri uri) =>
				WebRequest.Create (new System.Uri (new System.Uri (Environment.GetEnvironmentVariable ("MEDIA_HOST") ?? "http://127.0.0.1:8089/"), uri.PathAndQuery));
		}

		/// <summary>The top activity not finished: the screen shown, or null when none is left.</summary>
		public Activity Screen => activities.LastOrDefault ();

		public void Launch ()
		{
			SetSynchronizationContext (this);
			Start (new Intent (null, app.GetTypes ().Single (t => t.GetCustomAttribute<ActivityAttribute> ()?.MainLauncher == true)));
		}

		/// <summary>Taps the button with this id name on the screen shown; false when there is none.</summary>
		public bool Tap (string idName)
		{
			SetSynchronizationContext (this);
			var field = ids.GetField (idName);
			if (field != null && Screen?.FindViewById<View> ((int)field.GetValue (null)) is Button button)
				return button.PerformClick ();
			Console.WriteLine ($"no button {idName} on the screen");
			return false;
		}

		public void Back () => Screen?.Finish ();

		/// <summary>Runs posted work until none is queued or pending, or the timeout passes; true when idle.</summary>
		public bool RunLoop (TimeSpan timeout)
		{
			SetSynchronizationContext (this);
			var end = DateTime.UtcNow + timeout;
			while (true) {
				(SendOrPostCallback callback, object state) next;
				lock (work) {
					TimeSpan left;
					while (work.Count == 0 && operations > 0 && (left = end - DateTime.UtcNow) > TimeSpan.Zero)
						Monitor.Wait (work, left);
					if (work.Count == 0 || DateTime.UtcNow >= end)
						return work.Count == 0 && operations == 0;
					next = work.Dequeue ();
				}
				next.callback (next.state);
			}
		}

		public override void Post (SendOrPostCallback d, object state)
		{
			lock (work) {
				work.Enqueue ((d, state));
				Monitor.PulseAll (work);
			}
		}

		public override void OperationStarted ()
		{
			lock (work)
				operations++;
		}

		public override void OperationCompleted ()
		{
			lock (work) {
				operations--;
				Monitor.PulseAll (work);
			}
		}

		internal void Start (Intent intent)
		{
			var activity = (Activity)Activator.CreateInstance (intent.Type);
			activity.Device = this;
			activity.Intent = intent;
			activities.Add (activity);
			Console.WriteLine ($"started {Describe (activity)}");
			activity.OnCreate (null);
		}

		internal void Finish (Activity activity)
		{
			if (activities.Remove (activity))
				Console.WriteLine ($"finished {Describe (activity)}");
		}

		internal List<View> Inflate (int layoutId)
		{
			string name = resource.GetNestedType ("Layout").GetFields ().Single (f => (int)f.GetValue (null) == layoutId).Name;
			var views = new List<View> ();
			foreach (var element in XDocument.Load (Path.Combine (AppContext.BaseDirectory, "Resources", "layout", name + ".axml")).Root.DescendantsAndSelf ()) {
				var type = typeof (View).Assembly.GetType ("Android.Widget." + element.Name.LocalName) ?? typeof (View);
				var view = (View)Activator.CreateInstance (type);
				string id = ((string)element.Attribute (android + "id"))?.Split ('/') [1];
				if (id != null)
					view.Id = (int)ids.GetField (id).GetValue (null);
				if (view is Button) {
					string text = (string)element.Attribute (android + "text") ?? "";
					Console.WriteLine ($"  [{id}] {strings.GetValueOrDefault (text, text)}");
				}
				views.Add (view);
			}
			return views;
		}

		static string Describe (Activity activity) => $"{activity.GetType ().Name} \"{activity.GetType ().GetCustomAttribute<ActivityAttribute> ().Label}\"";
	}
}
