// Stand-in for the AndHUD library: the progress HUD is kept and written to standard output.
using System;
using Android.Content;

namespace AndroidHUD
{
	public enum MaskType { Clear, Black }

	public class AndHUD
	{
		public static AndHUD Shared { get; } = new AndHUD ();

		/// <summary>The status shown, or null when the HUD is dismissed.</summary>
		public string Status { get; private set; }

		public void Show (Context context, string status, int progress, MaskType maskType)
		{
			Status = status;
			Console.WriteLine ($"HUD: {status}");
		}

		public void Dismiss ()
		{
			Status = null;
			Console.WriteLine ("HUD dismissed");
		}
	}

	// The library's resource ids, which the app's Resource.Designer.cs sets.
	public class Resource
	{
		public class Attribute
		{
			public static int ahBarColor, ahBarLength, ahBarWidth, ahCircleColor, ahDelayMillis, ahRadius,
				ahRimColor, ahRimWidth, ahSpinSpeed, ahText, ahTextColor, ahTextSize;
		}

		public class Drawable
		{
			public static int ic_errorstatus, ic_successstatus, roundedbg, roundedbgdark;
		}

		public class Id
		{
			public static int loadingImage, loadingProgressBar, loadingProgressWheel, textViewStatus;
		}

		public class Layout
		{
			public static int loading, loadingimage, loadingprogress;
		}

		public class String
		{
			public static int library_name;
		}

		public class Styleable
		{
			public static int[] ProgressWheel;
			public static int ProgressWheel_ahBarColor, ProgressWheel_ahBarLength, ProgressWheel_ahBarWidth,
				ProgressWheel_ahCircleColor, ProgressWheel_ahDelayMillis, ProgressWheel_ahRadius, ProgressWheel_ahRimColor,
				ProgressWheel_ahRimWidth, ProgressWheel_ahSpinSpeed, ProgressWheel_ahText, ProgressWheel_ahTextColor,
				ProgressWheel_ahTextSize;
		}
	}
}
