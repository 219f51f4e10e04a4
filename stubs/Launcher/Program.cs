// The device's part for the app on this machine: starts its launcher activity (or the one named), then turns
// each typed command into a tap, typing or a key and prints the screen. No logic of the app's is here.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Support.V4.View;
using Android.Views;
using Android.Webkit;
using Android.Widget;

// Finds the activity class to start in the app's assembly, by the name given as the first argument
// or else by the launcher flag, and returns 1 if none matches. It starts that activity, prints the
// screen, then reads commands until no activity is left, input ends or quit is typed. Each line is
// split into at most three words, so the last word of type keeps its spaces. Do acts on the shown
// dialog's views if there is one, otherwise on the activity's. An error prints its message after
// "!" and the screen is not printed again, and Print clears the last toast so that each toast is
// shown once.
Assembly app = typeof(CheckIt.MainActivity).Assembly;
Type start = app.GetTypes().FirstOrDefault(type => typeof(Activity).IsAssignableFrom(type) &&
	(args.Length > 0 ? type.Name == args[0] : type.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true));
if (start == null)
{
	Console.WriteLine("No activity " + string.Join(" ", args));
	return 1;
}
Resources resources = Activity.Launch(new Intent(null, start)).Resources;
Print();
string line;
while (Activity.Top != null && (line = Console.ReadLine()) != null && line.Trim() != "quit")
{
	if (line.Trim().Length == 0)
		continue;
	try
	{
		Do(line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries));
	}
	catch (Exception e)
	{
		Console.WriteLine("! " + (e is TargetInvocationException ? e.InnerException : e).Message);
		continue;
	}
	if (Activity.Top != null)
		Print();
}
return 0;

void Do(string[] command)
{
	Activity activity = Activity.Top;
	Dialog dialog = activity.ShownDialog;
	View root = dialog?.ContentView ?? activity.ContentView;
	string Arg(int index) => command.Length > index ? command[index] : throw new ArgumentException($"{command[0]}: missing argument");
	DateTime Date(string text, string format) => DateTime.ParseExact(text, format, CultureInfo.InvariantCulture);
	switch (command[0])
	{
		case "click":
			Find(root, Arg(1), command.Length > 2 ? int.Parse(command[2]) : 0).PerformClick();
			break;
		case "type":
			(Find(root, Arg(1)) as EditText ?? throw new ArgumentException(command[1] + " is not an EditText")).Text = command.Length > 2 ? command[2] : "";
			break;
		case "pick":
			View view = Find(root, Arg(1));
			if (view is NumberPicker numberPicker)
			{
				int value = int.Parse(Arg(2));
				if (value < numberPicker.MinValue || value > numberPicker.MaxValue)
					throw new ArgumentException($"{value} is outside {numberPicker.MinValue}-{numberPicker.MaxValue}");
				numberPicker.Move(value);
			}
			else if (view is DatePicker datePicker)
			{
				DateTime date = Date(Arg(2), "yyyy-MM-dd");
				datePicker.UpdateDate(date.Year, date.Month - 1, date.Day);
			}
			else if (view is TimePicker timePicker)
			{
				DateTime time = Date(Arg(2), "HH:mm");
				timePicker.CurrentHour = new Java.Lang.Integer(time.Hour);
				timePicker.CurrentMinute = new Java.Lang.Integer(time.Minute);
			}
			else
				throw new ArgumentException(command[1] + " is not a picker");
			break;
		case "date":
			var dateDialog = dialog as DatePickerDialog ?? throw new ArgumentException("no date picker dialog is shown");
			DateTime picked = Date(Arg(1), "yyyy-MM-dd");
			dateDialog.DatePicker.UpdateDate(picked.Year, picked.Month - 1, picked.Day);
			dateDialog.PressOk();
			break;
		case "menu":
			IMenuItem item = Enumerable.Range(0, activity.Menu?.Size() ?? 0).Select(activity.Menu.GetItem)
				.FirstOrDefault(i => i.ItemId == resources.GetIdentifier(Arg(1), "id", null)) ?? throw new ArgumentException("no menu item " + command[1]);
			activity.OnOptionsItemSelected(item);
			break;
		case "page":
			var pager = Views(root).OfType<ViewPager>().FirstOrDefault() ?? throw new ArgumentException("no pager is shown");
			int page = int.Parse(Arg(1));
			if (page < 0 || page >= (pager.Adapter?.Count ?? 0))
				throw new ArgumentException($"no page {page}");
			pager.CurrentItem = page;
			break;
		case "back":
			if (dialog != null)
				dialog.Dismiss();
			else
				activity.OnBackPressed();
			break;
		default:
			throw new ArgumentException("unknown command " + command[0]);
	}
}

// The visible views under root, in tree order.
System.Collections.Generic.IEnumerable<View> Views(View root)
{
	if (root == null || root.Visibility != ViewStates.Visible)
		yield break;
	yield return root;
	if (root is ViewGroup group)
		for (int i = 0; i < group.ChildCount; i++)
			foreach (View view in Views(group.GetChildAt(i)))
				yield return view;
}

// The nth visible view with that id: in a list, n is the row.
View Find(View root, string id, int nth = 0)
{
	int resid = resources.GetIdentifier(id, "id", null);
	return Views(root).Where(view => resid != 0 && view.Id == resid).ElementAtOrDefault(nth) ?? throw new ArgumentException($"no view {id}" + (nth > 0 ? " in row " + nth : ""));
}

void Print()
{
	Activity activity = Activity.Top;
	Console.WriteLine($"== {activity.Title} ({activity.GetType().Name})");
	Show(activity.ContentView, 1, null);
	if (activity.ShownDialog != null)
	{
		Console.WriteLine("-- dialog");
		Show(activity.ShownDialog.ContentView, 1, null);
	}
	if (activity.Menu?.Size() > 0)
		Console.WriteLine("menu: " + string.Join(", ", Enumerable.Range(0, activity.Menu.Size()).Select(activity.Menu.GetItem)
			.Select(item => $"{resources.GetResourceEntryName(item.ItemId)} ({item.Title})")));
	if (Toast.Last != null)
		Console.WriteLine("toast: " + Toast.Last);
	Toast.Last = null;
	Console.WriteLine();
}

void Show(View view, int depth, string row)
{
	if (view == null || view.Visibility != ViewStates.Visible)
		return;
	string indent = new string(' ', 2 * depth);
	string id = view.Id != 0 ? " " + resources.GetResourceEntryName(view.Id) : "";
	string text = view switch
	{
		TextView textView => textView.Text,
		NumberPicker picker => $"{picker.Value} ({picker.MinValue}-{picker.MaxValue})",
		DatePicker picker => picker.DateTime.ToString("yyyy-MM-dd"),
		TimePicker picker => $"{picker.CurrentHour.IntValue():00}:{picker.CurrentMinute.IntValue():00}",
		ViewPager pager => $"page {pager.CurrentItem} of {pager.Adapter?.Count ?? 0}",
		WebView web => web.Url + "\n" + web.Page,
		_ => ""
	};
	if (id != "" || text != "" || row != null)
		Console.WriteLine($"{indent}{row}{view.GetType().Name}{id}" + (text == "" ? "" : ": ") + text.Replace("\r", "").Replace("\n", "\n" + indent + "  ")
			+ (view.Background != null ? $" [{view.Background}]" : ""));
	if (view is ViewGroup group)
		for (int i = 0; i < group.ChildCount; i++)
			Show(group.GetChildAt(i), depth + 1, view is ListView ? $"row {i}: " : null);
}
