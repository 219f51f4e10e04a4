using System;
using System.IO;
using System.Linq;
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

		/// <summary>A signed-up profile (Ann, born 1980-03-05, 5' 7'', 150 lbs) held and in the file.</summary>
		protected static void SaveProfile(params CheckUpRecord[] records)
		{
			var profile = new UserData { UserDetails = { Name = "Ann", Dob = new DateTime(1980, 3, 5), HeightFeet = 5, HeigthInch = 7, Weight = 150 } };
			profile.CheckUpRecords.AddRange(records);
			UserData.SetUserdata(profile);
			UserData.SaveUserDataToFile();
		}

		protected static Activity Start(Type activity) => Activity.Launch(new Intent(null, activity));

		protected static Activity Top => Activity.Top;

		protected static int Id(string name) => (int)typeof(Resource.Id).GetField(name).GetRawConstantValue();

		/// <summary>The view in the foreground: in the shown dialog if there is one.</summary>
		protected static T View<T>(int id) where T : View =>
			Top.ShownDialog?.FindViewById<T>(id) ?? Top.FindViewById<T>(id);

		/// <summary>Chooses the options-menu item with that id.</summary>
		protected static void Choose(int itemId) =>
			Assert.True(Top.OnOptionsItemSelected(Enumerable.Range(0, Top.Menu.Size()).Select(Top.Menu.GetItem).Single(item => item.ItemId == itemId)));

		protected static void Click(int id) => Assert.True(View<View>(id).PerformClick());
	}
}
