// Stand-in for the web host that the app's video URLs name: serves the files of a folder over
// HTTP, each under any path whose last segment, URL-decoded, is its name; 404 otherwise.
// Usage: dotnet run --project stubs/MediaServer -- FOLDER [PREFIX]
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace MediaServer
{
	public static class Server
	{
		public const string DefaultPrefix = "http://127.0.0.1:8089/";

		/// <summary>Starts serving FOLDER at PREFIX; stop it with the listener's Stop.</summary>
		public static HttpListener Start (string folder, string prefix = DefaultPrefix)
		{
			var listener = new HttpListener ();
			listener.Prefixes.Add (prefix);
			listener.Start ();
			Task.Run (async () => {
				while (listener.IsListening) {
					var context = await listener.GetContextAsync ();
					_ = Task.Run (() => Serve (context, folder));
				}
			});
			return listener;
		}

		static void Serve (HttpListenerContext context, string folder)
		{
			string path = Path.Combine (folder, Path.GetFileName (Uri.UnescapeDataString (context.Request.Url.AbsolutePath)));
			using var response = context.Response;
			if (!File.Exists (path)) {
				response.StatusCode = 404;
				return;
			}
			using var file = File.OpenRead (path);
			response.ContentLength64 = file.Length;
			file.CopyTo (response.OutputStream);
		}

		static void Main (string [] args)
		{
			string prefix = args.Length > 1 ? args [1] : DefaultPrefix;
			Start (args [0], prefix);
			Console.WriteLine ($"serving {Path.GetFullPath (args [0])} at {prefix}");
			Thread.Sleep (Timeout.Infinite);
		}
	}
}
