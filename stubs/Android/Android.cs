// Stand-in for the Android platform and its launcher: no device can be had here, so the views
// come from the layout files, and what the screen would show is written to the console.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.OS
{
	public class Bundle
	{
	}
}

namespace Android.Content.PM
{
	public enum ScreenOrientation { Landscape }
}

namespace Android.Media { }

namespace Android.Net
{
	public class Uri
	{
		string text;

		public static Uri Parse (string text) => new Uri { text = text };

		public override string ToString () => text;
	}
}

namespace Android.Views
{
	public class View
	{
		public int Id { get; set; }
		public event EventHandler Click;

		public void PerformClick () => Click?.Invoke (this, EventArgs.Empty);

		public void SetBackgroundResource (int resId) => Console.WriteLine ("background " + resId);
	}
}

namespace Android.Widget
{
	public class Button : View
	{
	}

	public class ImageButton : View
	{
	}

	public class MediaController
	{
		public MediaController (Context context)
		{
		}
	}

	public class VideoView : View
	{
		Net.Uri uri;

		public void SetMediaController (MediaController controller)
		{
		}

		public void SetVideoURI (Net.Uri uri) => this.uri = uri;

		public void Start () => Console.WriteLine ("play " + uri);

		public void Pause () => Console.WriteLine ("pause " + uri);
	}
}

namespace Android.Content
{
	public class Context
	{
		internal static XDocument Load (string path) => XDocument.Load (Path.Combine (AppContext.BaseDirectory, path));

		internal static FieldInfo[] Fields (string kind) => typeof (Context).Assembly.GetType ("alash.Resource+" + kind).GetFields ();

		internal static string Name (string kind, int id) => Fields (kind).First (f => (int)f.GetValue (null) == id).Name;

		public Context ApplicationContext => this;

		public string PackageName => Load ("Properties/AndroidManifest.xml").Root.Attribute ("package").Value;

		public string GetString (int resId)
		{
			return Load ("Resources/values/strings.xml").Root.Elements ("string").First (e => e.Attribute ("name").Value == Name ("String", resId)).Value;
		}

		public void StartActivity (Intent intent)
		{
			// Runs the new activity's OnCreate before returning, and only prints an intent with no
			// component, unlike Android, which starts activities asynchronously and resolves
			// implicit intents to other apps.
			if (intent.Component == null)
				Console.WriteLine ("start " + intent);
			else
				App.Activity.Start (intent);
		}
	}

	public class Intent
	{
		public const string ActionView = "android.intent.action.VIEW", ActionSend = "android.intent.action.SEND";
		public const string ExtraSubject = "android.intent.extra.SUBJECT", ExtraText = "android.intent.extra.TEXT";
		internal Type Component;
		string action, type;
		Net.Uri uri;
		Dictionary<string, string> extras = new Dictionary<string, string> ();

		public Intent (Context context, Type component)
		{
			Component = component;
		}

		public Intent (string action, Net.Uri uri = null)
		{
			this.action = action;
			this.uri = uri;
		}

		public void PutExtra (string name, string value) => extras[name] = value;

		public string GetStringExtra (string name) => extras.GetValueOrDefault (name);

		public void SetType (string type) => this.type = type;

		public static Intent CreateChooser (Intent target, string title)
		{
			var chooser = new Intent ("android.intent.action.CHOOSER");
			chooser.PutExtra ("android.intent.extra.TITLE", title);
			chooser.PutExtra ("android.intent.extra.INTENT", target.ToString ());
			return chooser;
		}

		public override string ToString ()
		{
			var parts = new[] { action, uri?.ToString (), type }.Concat (extras.Select (e => e.Key + "=" + e.Value));
			return string.Join (" ", parts.Where (p => p != null));
		}
	}
}

namespace Android.App
{
	public class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public string Theme { get; set; }
		public bool MainLauncher { get; set; }
		public Content.PM.ScreenOrientation ScreenOrientation { get; set; }
	}

	public class Application : Context
	{
	}

	public class Activity : Context
	{
		public static Stack<Activity> BackStack = new Stack<Activity> ();
		Dictionary<string, View> views = new Dictionary<string, View> ();

		public Intent Intent { get; set; }
		/// <summary>
		/// Gives a new object on each read in this stub, unlike Android, which returns the one
		/// Application of the process.
		/// </summary>
		public Application Application => new Application ();

		internal static void Start (Intent intent)
		{
			var activity = (Activity)Activator.CreateInstance (intent.Component);
			activity.Intent = intent;
			BackStack.Push (activity);
			activity.OnCreate (null);
			Console.WriteLine (activity.GetType ().Name + ": " + string.Join (" ", activity.views.Keys));
		}

		protected virtual void OnCreate (Bundle savedInstanceState)
		{
		}

		public virtual void OnBackPressed () => Finish ();

		public void Finish ()
		{
			// Pops the top of the back stack whichever activity calls it, unlike Android, which
			// finishes the calling activity.
			BackStack.Pop ();
			Console.WriteLine ("finish " + GetType ().Name);
		}

		public void SetContentView (int layoutResId)
		{
			XNamespace android = "http://schemas.android.com/apk/res/android";
			foreach (var id in Load ("Resources/layout/" + Name ("Layout", layoutResId) + ".xml").Descendants ().Attributes (android + "id")) {
				var tag = id.Parent.Name.LocalName.Split ('.').Last ();
				var view = (View)Activator.CreateInstance (typeof (Context).Assembly.GetTypes ().First (t => t.Name == tag));
				var name = id.Value.Split ('/')[1];
				view.Id = (int)Fields ("Id").First (f => f.Name == name).GetValue (null);
				views[name] = view;
			}
		}

		/// <summary>
		/// Throws when no view has the id in this stub, unlike Android, which returns null.
		/// </summary>
		public T FindViewById<T> (int id) where T : View => (T)views.Values.First (v => v.Id == id);

		public static void Main ()
		{
			var launcher = typeof (Context).Assembly.GetTypes ().First (t => t.GetCustomAttribute<ActivityAttribute> ()?.MainLauncher == true);
			Start (new Intent (null, launcher));
			string line;
			while (BackStack.Count > 0 && (line = Console.ReadLine ()) != null) {
				if (line == "back")
					BackStack.Peek ().OnBackPressed ();
				else
					BackStack.Peek ().views[line].PerformClick ();
			}
		}
	}
}
