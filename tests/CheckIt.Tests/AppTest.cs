using System;
using System.IO;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CheckIt.Tests
{
	/// <summary>Each test starts the app as the launcher does, with a fresh HOME and no profile held.</summary>
	public abstract class AppTest : IDisposable
	{
		protected readonly string Home = Directory.CreateTempSubdirectory("checkit").FullName;
		readonly string oldHome = Environment.GetEnvironmentVariable("HOME");

		protected AppTest()
		{
			Environment.SetEnvironmentVariable("HOME", Home);
			Environment.SetEnvironmentVariable("XDG_DOCUMENTS_DIR", Home);
			UserData.SetUserdata(null);
			Activity.Stack.Clear();
			Toast.Last = null;
		}

		public void Dispose()
		{
			Environment.SetEnvironmentVariable("HOME", oldHome);
			Directory.Delete(Home, true);
		}

		protected static Activity Start(Type activity) => Activity.Launch(new Intent(null, activity));

		protected static Activity Top => Activity.Top;

		/// <summary>The view in the foreground: in the shown dialog if there is one.</summary>
		protected static T View<T>(int id) where T : View =>
			Top.ShownDialog?.FindViewById<T>(id) ?? Top.FindViewById<T>(id);

		protected static void Click(int id) => Assert.True(View<View>(id).PerformClick());
	}
}
