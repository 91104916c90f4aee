#pragma warning disable 1591

namespace CalleVel {
	
	
	/// <summary>
	///  AUTO-GENERATED Resource class. DO NOT EDIT
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues() {
			global::AndroidHUD.Resource.Attribute.ahBarColor = 2130771971;
			global::AndroidHUD.Resource.Attribute.ahBarLength = 2130771979;
			global::AndroidHUD.Resource.Attribute.ahBarWidth = 2130771978;
			global::AndroidHUD.Resource.Attribute.ahCircleColor = 2130771976;
			global::AndroidHUD.Resource.Attribute.ahDelayMillis = 2130771975;
			global::AndroidHUD.Resource.Attribute.ahRadius = 2130771977;
			global::AndroidHUD.Resource.Attribute.ahRimColor = 2130771972;
			global::AndroidHUD.Resource.Attribute.ahRimWidth = 2130771973;
			global::AndroidHUD.Resource.Attribute.ahSpinSpeed = 2130771974;
			global::AndroidHUD.Resource.Attribute.ahText = 2130771968;
			global::AndroidHUD.Resource.Attribute.ahTextColor = 2130771969;
			global::AndroidHUD.Resource.Attribute.ahTextSize = 2130771970;
			global::AndroidHUD.Resource.Drawable.ic_errorstatus = 2130837508;
			global::AndroidHUD.Resource.Drawable.ic_successstatus = 2130837509;
			global::AndroidHUD.Resource.Drawable.roundedbg = 2130837511;
			global::AndroidHUD.Resource.Drawable.roundedbgdark = 2130837512;
			global::AndroidHUD.Resource.Id.loadingImage = 2131099651;
			global::AndroidHUD.Resource.Id.loadingProgressBar = 2131099649;
			global::AndroidHUD.Resource.Id.loadingProgressWheel = 2131099652;
			global::AndroidHUD.Resource.Id.textViewStatus = 2131099650;
			global::AndroidHUD.Resource.Layout.loading = 2130903041;
			global::AndroidHUD.Resource.Layout.loadingimage = 2130903042;
			global::AndroidHUD.Resource.Layout.loadingprogress = 2130903043;
			global::AndroidHUD.Resource.String.library_name = 2130968576;
			global::AndroidHUD.Resource.Styleable.ProgressWheel = global::CalleVel.Resource.Styleable.ProgressWheel;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahBarColor = 3;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahBarLength = 11;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahBarWidth = 10;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahCircleColor = 8;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahDelayMillis = 7;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahRadius = 9;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahRimColor = 4;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahRimWidth = 5;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahSpinSpeed = 6;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahText = 0;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahTextColor = 1;
			global::AndroidHUD.Resource.Styleable.ProgressWheel_ahTextSize = 2;
		}
		
		public partial class Attribute {
			
			// aapt resource value: 0x7f010003
			public const int ahBarColor = 2130771971;
			
			// aapt resource value: 0x7f01000b
			public const int ahBarLength = 2130771979;
			
			// aapt resource value: 0x7f01000a
			public const int ahBarWidth = 2130771978;
			
			// aapt resource value: 0x7f010008
			public const int ahCircleColor = 2130771976;
			
			// aapt resource value: 0x7f010007
			public const int ahDelayMillis = 2130771975;
			
			// aapt resource value: 0x7f010009
			public const int ahRadius = 2130771977;
			
			// aapt resource value: 0x7f010004
			public const int ahRimColor = 2130771972;
			
			// aapt resource value: 0x7f010005
			public const int ahRimWidth = 2130771973;
			
			// aapt resource value: 0x7f010006
			public const int ahSpinSpeed = 2130771974;
			
			// aapt resource value: 0x7f010000
			public const int ahText = 2130771968;
			
			// aapt resource value: 0x7f010001
			public const int ahTextColor = 2130771969;
			
			// aapt resource value: 0x7f010002
			public const int ahTextSize = 2130771970;
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		public partial class Drawable {
			
			// aapt resource value: 0x7f020000
			public const int VALLERO_Img = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int vallero_logo = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int vallero_logo_2 = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int ecpbld = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int ic_errorstatus = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int ic_successstatus = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int Icon = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int roundedbg = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int roundedbgdark = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int SplashScreen = 2130837513;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public partial class Id {
			
			// aapt resource value: 0x7f060007
			public const int btn_cecmsg = 2131099655;
			
			// aapt resource value: 0x7f060008
			public const int btn_htcurvpunjab = 2131099656;
			
			// aapt resource value: 0x7f060009
			public const int btn_htcurvsindh = 2131099657;
			
			// aapt resource value: 0x7f060006
			public const int imageView1 = 2131099654;
			
			// aapt resource value: 0x7f060003
			public const int loadingImage = 2131099651;
			
			// aapt resource value: 0x7f060001
			public const int loadingProgressBar = 2131099649;
			
			// aapt resource value: 0x7f060004
			public const int loadingProgressWheel = 2131099652;
			
			// aapt resource value: 0x7f060005
			public const int textView1 = 2131099653;
			
			// aapt resource value: 0x7f060002
			public const int textViewStatus = 2131099650;
			
			// aapt resource value: 0x7f060000
			public const int videoView1 = 2131099648;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public partial class Layout {
			
			// aapt resource value: 0x7f030000
			public const int Frm_Video = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int loading = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int loadingimage = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int loadingprogress = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int Main = 2130903044;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public partial class String {
			
			// aapt resource value: 0x7f040004
			public const int app_name = 2130968580;
			
			// aapt resource value: 0x7f040001
			public const int cecmsg = 2130968577;
			
			// aapt resource value: 0x7f040002
			public const int htcurvpunjab = 2130968578;
			
			// aapt resource value: 0x7f040003
			public const int htcurvsindh = 2130968579;
			
			// aapt resource value: 0x7f040000
			public const int library_name = 2130968576;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
		
		public partial class Style {
			
			// aapt resource value: 0x7f050000
			public const int Theme_Splash = 2131034112;
			
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
		
		public partial class Styleable {
			
			public static int[] ProgressWheel = new int[] {
					2130771968,
					2130771969,
					2130771970,
					2130771971,
					2130771972,
					2130771973,
					2130771974,
					2130771975,
					2130771976,
					2130771977,
					2130771978,
					2130771979};
			
			// aapt resource value: 3
			public const int ProgressWheel_ahBarColor = 3;
			
			// aapt resource value: 11
			public const int ProgressWheel_ahBarLength = 11;
			
			// aapt resource value: 10
			public const int ProgressWheel_ahBarWidth = 10;
			
			// aapt resource value: 8
			public const int ProgressWheel_ahCircleColor = 8;
			
			// aapt resource value: 7
			public const int ProgressWheel_ahDelayMillis = 7;
			
			// aapt resource value: 9
			public const int ProgressWheel_ahRadius = 9;
			
			// aapt resource value: 4
			public const int ProgressWheel_ahRimColor = 4;
			
			// aapt resource value: 5
			public const int ProgressWheel_ahRimWidth = 5;
			
			// aapt resource value: 6
			public const int ProgressWheel_ahSpinSpeed = 6;
			
			// aapt resource value: 0
			public const int ProgressWheel_ahText = 0;
			
			// aapt resource value: 1
			public const int ProgressWheel_ahTextColor = 1;
			
			// aapt resource value: 2
			public const int ProgressWheel_ahTextSize = 2;
			
			static Styleable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable() {
			}
		}
	}
}
