// The start: plays the phone's part. It launches the app on the stand-in device, then reads
// lines: a view id name (btn_cecmsg ...) taps that button on the screen shown, "back" finishes
// the top activity. Between lines it runs the main loop. It ends at the end of input or when
// no activity is left.
using System;
using Android;

var device = new Device (typeof (CalleVel.MainActivity).Assembly);
var idle = TimeSpan.FromSeconds (30);
device.Launch ();
device.RunLoop (idle);
string line;
while (device.Screen != null && (line = Console.ReadLine ()) != null) {
	if (line.Trim () == "back")
		device.Back ();
	else
		device.Tap (line.Trim ());
	device.RunLoop (idle);
}
