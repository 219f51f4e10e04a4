// Stand-in for Android: the app's resources, looked up through its Resource class and read from the files that
// the build copies beside it, and the inflaters that build views and menus from them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Widget;

namespace Android.Content.Res
{
	public class Resources
	{
		static readonly Dictionary<Assembly, Resources> loaded = new Dictionary<Assembly, Resources>();
		readonly Dictionary<int, (string Type, string Name)> entries = new Dictionary<int, (string, string)>();
		readonly Dictionary<(string Type, string Name), int> ids = new Dictionary<(string, string), int>();

		/// <summary>The folder that holds the app's assembly, its Resources and its Assets.</summary>
		internal readonly string Folder;

		Resources(Assembly app)
		{
			Folder = Path.GetDirectoryName(app.Location);
			Type resource = app.GetTypes().FirstOrDefault(type => type.Name == "Resource" && !type.IsNested);
			foreach (Type kind in resource?.GetNestedTypes() ?? Type.EmptyTypes)
				foreach (FieldInfo field in kind.GetFields().Where(field => field.IsLiteral))
				{
					var entry = (kind.Name.ToLowerInvariant(), field.Name);
					entries[(int)field.GetRawConstantValue()] = entry;
					ids[entry] = (int)field.GetRawConstantValue();
				}
		}

		internal static Resources Of(Assembly app)
		{
			lock (loaded)
			{
				if (!loaded.TryGetValue(app, out Resources resources))
					loaded[app] = resources = new Resources(app);
				return resources;
			}
		}

		public class NotFoundException : Exception
		{
			public NotFoundException(string message) : base(message) { }
		}

		(string Type, string Name) Entry(int resid) =>
			entries.TryGetValue(resid, out var entry) ? entry : throw new NotFoundException($"Resource ID #0x{resid:x}");

		public string GetResourceEntryName(int resid) => Entry(resid).Name;
		/// <summary>
		/// defPackage is ignored here and name must be the bare entry name, unlike Android, which
		/// also resolves a name written as type/entry or package:type/entry.
		/// </summary>
		public int GetIdentifier(string name, string defType, string defPackage) => ids.TryGetValue((defType, name), out int id) ? id : 0;

		/// <summary>The file of a layout, menu or drawable: Resources/TYPE/NAME.*</summary>
		internal string FileOf(int resid)
		{
			var (type, name) = Entry(resid);
			string folder = Path.Combine(Folder, "Resources", type);
			return (Directory.Exists(folder) ? Directory.GetFiles(folder, name + ".*").FirstOrDefault() : null)
				?? throw new NotFoundException($"Resource ID #0x{resid:x}: no file {type}/{name}");
		}

		/// <summary>
		/// The element's text comes back exactly as written, unlike Android, which resolves
		/// backslash escapes and quotes in string resources.
		/// </summary>
		public string GetString(int id) => Value("string", id).Value;
		public string[] GetStringArray(int id) => Value("string-array", id).Elements("item").Select(item => item.Value).ToArray();

		XElement Value(string element, int id)
		{
			string name = GetResourceEntryName(id);
			string folder = Path.Combine(Folder, "Resources", "values");
			return (Directory.Exists(folder) ? Directory.GetFiles(folder, "*.xml") : Array.Empty<string>())
				.SelectMany(file => XElement.Load(file).Elements(element))
				.FirstOrDefault(value => (string)value.Attribute("name") == name)
				?? throw new NotFoundException($"{element} resource ID #0x{id:x} ({name})");
		}
	}
}

namespace Android.Views
{
	public class LayoutInflater
	{
		static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";
		static readonly string[] Containers = { "LinearLayout", "RelativeLayout", "FrameLayout", "ScrollView", "TableLayout", "TableRow" };
		readonly Context context;

		public LayoutInflater(Context context)
		{
			this.context = context;
		}

		public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

		public View Inflate(int resource, ViewGroup root, bool attachToRoot)
		{
			View view = Build(XElement.Load(context.Resources.FileOf(resource)));
			if (!attachToRoot)
				return view;
			root.AddView(view);
			return root;
		}

		View Build(XElement element)
		{
			Resources resources = context.Resources;
			string name = element.Name.LocalName;
			Type type = Containers.Contains(name) ? typeof(ViewGroup) : typeof(View).Assembly.GetTypes().FirstOrDefault(t =>
				typeof(View).IsAssignableFrom(t) && (t.Name == name || t.FullName.Equals(name, StringComparison.OrdinalIgnoreCase)));
			if (type == null)
				throw new InflateException($"Binary XML file: Error inflating class {name}");
			var view = (View)Activator.CreateInstance(type);
			view.Context = context;
			// Only id and text are applied, so attributes such as visibility have no effect, and
			// tags such as include or merge fail with InflateException; Android handles both.
			string id = (string)element.Attribute(AndroidNs + "id");
			if (id != null)
				view.Id = resources.GetIdentifier(id.Substring(id.IndexOf('/') + 1), "id", null);
			string text = (string)element.Attribute(AndroidNs + "text");
			if (text != null && view is TextView textView)
				textView.Text = text.StartsWith("@string/") ? resources.GetString(resources.GetIdentifier(text.Substring(8), "string", null)) : text;
			foreach (XElement child in element.Elements())
				((ViewGroup)view).AddView(Build(child));
			return view;
		}
	}

	public class MenuInflater
	{
		static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";
		readonly Context context;

		public MenuInflater(Context context)
		{
			this.context = context;
		}

		/// <summary>Adds an item for each item element of the menu file, with its id and title.</summary>
		public void Inflate(int menuRes, IMenu menu)
		{
			Resources resources = context.Resources;
			foreach (XElement item in XElement.Load(resources.FileOf(menuRes)).Elements("item"))
			{
				string id = (string)item.Attribute(AndroidNs + "id");
				// The title goes in as written, so an @string/ reference shows literally, unlike
				// Android, which resolves it to the string.
				menu.Add(0, resources.GetIdentifier(id.Substring(id.IndexOf('/') + 1), "id", null), 0, (string)item.Attribute(AndroidNs + "title"));
			}
		}
	}
}
