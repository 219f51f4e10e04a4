// Stand-in for Android: activities, dialogs, intents and bundles as the app calls them, with the device's
// activity stack kept here so a launcher or a test can drive the app on plain .NET.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.App
{
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public string Icon { get; set; }
		public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
	}

	public class Activity : Context
	{
		/// <summary>The device's activity stack, bottom first; the last one is in the foreground.</summary>
		public static readonly List<Activity> Stack = new List<Activity>();
		public static Activity Top => Stack.LastOrDefault();

		readonly Dictionary<int, Dialog> managedDialogs = new Dictionary<int, Dialog>();
		internal readonly List<Dialog> ShownDialogs = new List<Dialog>();

		public Intent Intent { get; set; }
		public string Title { get; set; }
		/// <summary>The options menu that OnCreateOptionsMenu filled, or null when it showed none.</summary>
		public IMenu Menu { get; private set; }
		/// <summary>The view that SetContentView made, the screen's root.</summary>
		public View ContentView { get; private set; }
		public Dialog ShownDialog => ShownDialogs.LastOrDefault();
		public LayoutInflater LayoutInflater => new LayoutInflater(this);
		public MenuInflater MenuInflater => new MenuInflater(this);

		/// <summary>Starts an activity as the device does: creates it, gives it the intent and its label, puts it
		/// on top of the stack, then calls OnCreate and OnCreateOptionsMenu.</summary>
		public static Activity Launch(Intent intent)
		{
			// On the device the personal folder is the app's home; .NET on Linux would take $HOME/Documents.
			Environment.SetEnvironmentVariable("XDG_DOCUMENTS_DIR", Environment.GetEnvironmentVariable("HOME"));
			var activity = (Activity)Activator.CreateInstance(intent.ActivityType);
			activity.Intent = intent;
			activity.Title = intent.ActivityType.GetCustomAttribute<ActivityAttribute>()?.Label ?? intent.ActivityType.Name;
			Stack.Add(activity);
			activity.OnCreate(null);
			var menu = new Menu();
			if (activity.OnCreateOptionsMenu(menu))
				activity.Menu = menu;
			return activity;
		}

		protected virtual void OnCreate(Bundle savedInstanceState) { }
		public virtual bool OnCreateOptionsMenu(IMenu menu) => true;
		public virtual bool OnOptionsItemSelected(IMenuItem item) => false;
		public virtual void OnBackPressed() => Finish();
		protected virtual Dialog OnCreateDialog(int id) => null;

		public void StartActivity(Intent intent) => Launch(intent);
		public void Finish() => Stack.Remove(this);
		public void SetContentView(int layoutResID) => ContentView = LayoutInflater.Inflate(layoutResID, null);
		public View FindViewById(int id) => ContentView?.FindViewById(id);
		public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

		/// <summary>A managed dialog: made by OnCreateDialog the first time, shown again after.</summary>
		public void ShowDialog(int id)
		{
			if (!managedDialogs.TryGetValue(id, out Dialog dialog))
				managedDialogs[id] = dialog = OnCreateDialog(id) ?? throw new ArgumentException("Activity#onCreateDialog did not create a dialog for id " + id);
			dialog.Show();
		}
	}

	public class Dialog
	{
		readonly Activity owner;

		public Dialog(Context context)
		{
			owner = (Activity)context;
		}

		/// <summary>The view the dialog shows.</summary>
		public View ContentView { get; private set; }
		public void SetContentView(View view) => ContentView = view;
		public T FindViewById<T>(int id) where T : View => (T)ContentView?.FindViewById(id);

		public void Show()
		{
			owner.ShownDialogs.Remove(this);
			owner.ShownDialogs.Add(this);
		}

		public void Dismiss() => owner.ShownDialogs.Remove(this);
	}

	public class AlertDialog : Dialog
	{
		protected AlertDialog(Context context) : base(context) { }

		public class Builder
		{
			readonly Context context;
			View view;

			public Builder(Context context)
			{
				this.context = context;
			}

			public Builder SetView(View view)
			{
				this.view = view;
				return this;
			}

			public AlertDialog Create()
			{
				var dialog = new AlertDialog(context);
				dialog.SetContentView(view);
				return dialog;
			}
		}
	}

	public class DatePickerDialog : AlertDialog
	{
		readonly EventHandler<DateSetEventArgs> callBack;

		/// <param name="monthOfYear">Counted from 0, as on Android.</param>
		public DatePickerDialog(Context context, EventHandler<DateSetEventArgs> callBack, int year, int monthOfYear, int dayOfMonth) : base(context)
		{
			this.callBack = callBack;
			DatePicker = new DatePicker { Context = context };
			DatePicker.UpdateDate(year, monthOfYear, dayOfMonth);
			SetContentView(DatePicker);
		}

		public DatePicker DatePicker { get; }

		/// <summary>The user presses OK: the handler gets the picked date, then the dialog closes.</summary>
		public void PressOk()
		{
			callBack?.Invoke(this, new DateSetEventArgs(DatePicker.DateTime));
			Dismiss();
		}

		public class DateSetEventArgs : EventArgs
		{
			public DateSetEventArgs(DateTime date)
			{
				Date = date;
			}

			public DateTime Date { get; }
		}
	}
}

namespace Android.Content
{
	public abstract class Context : Java.Lang.Object
	{
		/// <summary>The resources of the app that this context belongs to.</summary>
		public Resources Resources => Resources.Of(GetType().Assembly);
	}

	public class Intent
	{
		readonly Dictionary<string, string> extras = new Dictionary<string, string>();

		public Intent(Context packageContext, Type type)
		{
			ActivityType = type;
		}

		/// <summary>The activity class that the intent starts.</summary>
		public Type ActivityType { get; }

		public Intent PutExtra(string name, string value)
		{
			extras[name] = value;
			return this;
		}

		public string GetStringExtra(string name) => extras.TryGetValue(name, out string value) ? value : null;
	}
}

namespace Android.Content.PM
{
	public enum ScreenOrientation { Portrait = 1 }
}

namespace Android.OS
{
	public class Bundle
	{
		readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public void PutString(string key, string value) => values[key] = value;
		public void PutInt(string key, int value) => values[key] = value;
		public string GetString(string key) => values.TryGetValue(key, out object value) ? value as string : null;
		public int GetInt(string key) => values.TryGetValue(key, out object value) && value is int i ? i : 0;
	}
}

namespace Android.Runtime
{
	public static class ResourceIdManager
	{
		/// <summary>On a device this rebases the ids of resource libraries; an app without any, as here, has
		/// nothing to rebase.</summary>
		public static void UpdateIdValues() { }
	}
}

namespace Android.Support.V4.App
{
	public class FragmentActivity : Android.App.Activity
	{
		public FragmentManager SupportFragmentManager => new FragmentManager(this);
	}

	public class FragmentManager
	{
		internal readonly Android.App.Activity Activity;

		public FragmentManager(Android.App.Activity activity)
		{
			Activity = activity;
		}
	}

	public class Fragment : Java.Lang.Object
	{
		public Bundle Arguments { get; set; }
		public virtual Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
	}

	public abstract class FragmentPagerAdapter : Android.Support.V4.View.PagerAdapter
	{
		readonly FragmentManager manager;

		protected FragmentPagerAdapter(FragmentManager fm)
		{
			manager = fm;
		}

		public abstract Fragment GetItem(int position);
		public virtual long GetItemId(int position) => position;

		internal override Android.Views.View InstantiatePage(ViewGroup container, int position) =>
			GetItem(position).OnCreateView(manager.Activity.LayoutInflater, container, null);
	}
}
