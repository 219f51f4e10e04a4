// Stand-in for Android: views, widgets, the pager, the web view, colours, HTML text, toasts and the log, as the
// app calls them. A view keeps what a device would draw (text, visibility, background) for a launcher to show.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Android.Content;
using Android.Graphics;
using Android.Views;

namespace Android.Views
{
	/// <summary>
	/// Only Visible and Gone exist here; Android also has Invisible, valued 4.
	/// </summary>
	public enum ViewStates { Visible = 0, Gone = 8 }

	public class View : Java.Lang.Object
	{
		public Context Context { get; internal set; }
		public int Id { get; set; }
		public ViewStates Visibility { get; set; }
		public bool Focusable { get; set; } = true;
		public bool Clickable { get; set; }
		/// <summary>What the background shows: a colour as #RRGGBB or #AARRGGBB, or a drawable's name.</summary>
		public string Background { get; private set; }
		public Java.Lang.Object Tag { get; set; }

		public event EventHandler Click;

		public bool PerformClick()
		{
			Click?.Invoke(this, EventArgs.Empty);
			return Click != null;
		}

		public void SetBackgroundColor(Color color) => Background = color.ToString();

		public void SetBackgroundResource(int resid)
		{
			Context.Resources.FileOf(resid);
			Background = Context.Resources.GetResourceEntryName(resid);
		}

		public virtual View FindViewById(int id) => Id == id ? this : null;
		public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);
	}

	public class ViewGroup : View
	{
		readonly List<View> children = new List<View>();

		public int ChildCount => children.Count;
		public View GetChildAt(int index) => children[index];
		public void AddView(View child) => children.Add(child);
		public void RemoveAllViews() => children.Clear();

		public override View FindViewById(int id) =>
			base.FindViewById(id) ?? children.Select(child => child.FindViewById(id)).FirstOrDefault(found => found != null);
	}

	public class InflateException : Exception
	{
		public InflateException(string message) : base(message) { }
	}

	public interface IMenuItem
	{
		int ItemId { get; }
		string Title { get; }
	}

	public interface IMenu
	{
		IMenuItem Add(int groupId, int itemId, int order, string title);
		int Size();
		IMenuItem GetItem(int index);
	}

	class Menu : IMenu
	{
		readonly List<IMenuItem> items = new List<IMenuItem>();

		public IMenuItem Add(int groupId, int itemId, int order, string title)
		{
			var item = new MenuItem(itemId, title);
			items.Add(item);
			return item;
		}

		public int Size() => items.Count;
		public IMenuItem GetItem(int index) => items[index];

		record MenuItem(int ItemId, string Title) : IMenuItem;
	}
}

namespace Android.Widget
{
	using Android.Views;

	public class TextView : View
	{
		public enum BufferType { Spannable = 1 }

		string text = "";

		public string Text { get => text; set => text = value ?? ""; }
		public void SetText(Java.Lang.ICharSequence text, BufferType type) => Text = text?.ToString();
	}

	public class Button : TextView { }

	public class EditText : TextView { }

	public abstract class BaseAdapter : Java.Lang.Object
	{
		public abstract int Count { get; }
		public abstract Java.Lang.Object GetItem(int position);
		public abstract long GetItemId(int position);
		public abstract View GetView(int position, View convertView, ViewGroup parent);
	}

	/// <summary>Builds a row for each position through its adapter when the adapter is set.</summary>
	public class ListView : ViewGroup
	{
		BaseAdapter adapter;

		public BaseAdapter Adapter
		{
			get => adapter;
			set
			{
				adapter = value;
				RemoveAllViews();
				// Every row is built at once, with no view passed for reuse, unlike Android's
				// ListView, which builds only the rows on screen and hands scrolled-off rows back
				// for reuse.
				for (int position = 0; position < (value?.Count ?? 0); position++)
					AddView(value.GetView(position, null, this));
			}
		}
	}

	public class NumberPicker : View
	{
		public interface IOnValueChangeListener
		{
			void OnValueChange(NumberPicker picker, int oldVal, int newVal);
		}

		IOnValueChangeListener listener;
		int minValue, maxValue, value;

		public int MinValue { get => minValue; set { minValue = value; Value = this.value; } }
		public int MaxValue { get => maxValue; set { maxValue = value; Value = this.value; } }
		/// <summary>
		/// Out-of-range values are always clamped here, whether WrapSelectorWheel is set or not;
		/// Android wraps them around when the wheel wraps.
		/// </summary>
		public int Value { get => value; set => this.value = Math.Clamp(value, minValue, maxValue); }
		public bool WrapSelectorWheel { get; set; }

		public void SetOnValueChangedListener(IOnValueChangeListener onValueChangedListener) => listener = onValueChangedListener;

		/// <summary>The user turns the wheel to newVal; the listener is told.</summary>
		public void Move(int newVal)
		{
			int oldVal = value;
			Value = newVal;
			listener?.OnValueChange(this, oldVal, value);
		}
	}

	public class DatePicker : View
	{
		/// <summary>The picked date, at midnight.</summary>
		public DateTime DateTime { get; private set; } = DateTime.Today;

		/// <param name="month">Counted from 0, as on Android.</param>
		public void UpdateDate(int year, int month, int dayOfMonth) => DateTime = new DateTime(year, month + 1, dayOfMonth);
	}

	public class TimePicker : View
	{
		public Java.Lang.Integer CurrentHour { get; set; } = new Java.Lang.Integer(DateTime.Now.Hour);
		public Java.Lang.Integer CurrentMinute { get; set; } = new Java.Lang.Integer(DateTime.Now.Minute);
	}

	public enum ToastLength { Short = 0, Long = 1 }

	public class Toast
	{
		/// <summary>The text of the last toast shown.</summary>
		public static string Last;

		string text;

		public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast { text = text };
		public void Show() => Last = text;
	}
}

namespace Android.Support.V4.View
{
	using Android.Views;

	public abstract class PagerAdapter : Java.Lang.Object
	{
		public abstract int Count { get; }
		internal abstract View InstantiatePage(ViewGroup container, int position);
	}

	/// <summary>Shows the page at its current item as its one child.</summary>
	public class ViewPager : ViewGroup
	{
		PagerAdapter adapter;
		int currentItem;

		public PagerAdapter Adapter
		{
			get => adapter;
			set
			{
				adapter = value;
				CurrentItem = 0;
			}
		}

		public int CurrentItem
		{
			get => currentItem;
			set
			{
				// The page is rebuilt on every set, even to the same item, and only that page is
				// kept, unlike Android's ViewPager, which also keeps its neighbouring pages alive.
				RemoveAllViews();
				currentItem = Math.Clamp(value, 0, Math.Max(0, (adapter?.Count ?? 0) - 1));
				if (adapter?.Count > 0)
					AddView(adapter.InstantiatePage(this, currentItem));
			}
		}
	}
}

namespace Android.Webkit
{
	public class WebView : View
	{
		const string AssetPrefix = "file:///android_asset/";

		public string Url { get; private set; }
		/// <summary>The loaded page's text as shown.</summary>
		public string Page { get; private set; }

		public void LoadUrl(string url)
		{
			// Only asset URLs load here, and any other URL shows the not-available text, unlike
			// Android, which fetches it.
			string path = url.StartsWith(AssetPrefix) ? System.IO.Path.Combine(Context.Resources.Folder, "Assets", url.Substring(AssetPrefix.Length)) : null;
			Url = url;
			Page = File.Exists(path) ? Android.Text.Html.FromHtml(File.ReadAllText(path)).ToString() : "Webpage not available";
		}
	}
}

namespace Android.Graphics
{
	public struct Color
	{
		readonly uint argb;

		Color(uint argb)
		{
			this.argb = argb;
		}

		/// <summary>Parses #RRGGBB and #AARRGGBB.</summary>
		public static Color ParseColor(string colorString)
		{
			// Colour names such as red are rejected here, unlike Android's parseColor, which also
			// accepts a set of named colours.
			if (colorString == null || colorString[0] != '#' || (colorString.Length != 7 && colorString.Length != 9))
				throw new ArgumentException("Unknown color");
			uint value = Convert.ToUInt32(colorString.Substring(1), 16);
			return new Color(colorString.Length == 7 ? value | 0xFF000000 : value);
		}

		public override string ToString() => argb >> 24 == 0xFF ? "#" + (argb & 0xFFFFFF).ToString("X6") : "#" + argb.ToString("X8");
	}
}

namespace Android.Text
{
	public interface ISpanned : Java.Lang.ICharSequence { }

	public class SpannedString : Java.Lang.Object, ISpanned
	{
		readonly string text;

		public SpannedString(string text)
		{
			this.text = text;
		}

		public override string ToString() => text;
	}

	public static class Html
	{
		/// <summary>The text without its tags: block ends become line breaks, entities are decoded.</summary>
		public static ISpanned FromHtml(string source)
		{
			string text = Regex.Replace(source, @"<(head|script|style)[\s\S]*?</\1>", "", RegexOptions.IgnoreCase);
			text = Regex.Replace(text, @"<(br|/p|/h\d|/li|/div)\b[^>]*>", "\n", RegexOptions.IgnoreCase);
			text = Regex.Replace(Regex.Replace(text, "<[^>]*>", ""), @"[ \t\r]*\n\s*", "\n");
			return new SpannedString(WebUtility.HtmlDecode(Regex.Replace(text, @"[ \t]+", " ").Trim()));
		}
	}
}

namespace Android.Util
{
	public static class Log
	{
		public static int Error(string tag, string msg)
		{
			Console.Error.WriteLine("E/" + tag + ": " + msg);
			// This prints to standard error and returns 0, unlike Android, which writes to the log
			// and returns the number of bytes written.
			return 0;
		}
	}
}

namespace Java.Lang
{
	public class Object
	{
		public static implicit operator Object(int value) => new Integer(value);
		public static explicit operator int(Object value) => ((Integer)value).IntValue();
	}

	public interface ICharSequence { }

	public sealed class Integer : Object
	{
		readonly int value;

		public Integer(int value)
		{
			this.value = value;
		}

		public int IntValue() => value;
		public double DoubleValue() => value;
	}
}

// Namespaces that the app imports and never calls into.
namespace Android.Media { class Namespace { } }
namespace Android.Net { class Namespace { } }
namespace Java.Text { class Namespace { } }
namespace Java.Util { class Namespace { } }
