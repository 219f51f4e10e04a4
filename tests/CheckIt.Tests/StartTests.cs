/*
 * Checks the welcome screen shown when no profile is saved, reached through MainActivity or
 * BeginActivity, and that back closes it.
 */
using Android.Widget;
using Xunit;

namespace CheckIt.Tests
{
	public class StartTests : AppTest
	{
		[Fact]
		public void FirstStartShowsTheWelcomeScreen()
		{
			Start(typeof(MainActivity));

			Assert.IsType<MainActivity>(Top);
			Assert.Equal("Get Started", View<Button>(Resource.Id.btnGetStarted).Text);
			Assert.NotNull(Top.FindViewById(Resource.Id.mainView));
		}

		[Fact]
		public void BackOnTheWelcomeScreenClosesIt()
		{
			Start(typeof(MainActivity));

			Top.OnBackPressed();

			// Once the only activity has finished, nothing is on top.
			Assert.Null(Top);
		}

		[Fact]
		public void BeginActivityShowsTheWelcomeLayout()
		{
			Start(typeof(BeginActivity));

			Assert.IsType<BeginActivity>(Top);
			Assert.Equal("Get Started", View<Button>(Resource.Id.btnGetStarted).Text);
		}
	}
}
