/*
 * Covers first-time sign-up and later starts. The form refuses to save until every field is
 * filled, then writes the profile to userdata.bin under the test home folder and opens the profile
 * screen. A later start with only the file on disk loads it back into memory.
 */
using System;
using System.IO;
using Android.App;
using Android.Widget;
using Xunit;

namespace CheckIt.Tests
{
	public class SignUpTests : AppTest
	{
		[Fact]
		public void SignUpSavesTheProfileOnlyWhenEveryFieldIsFilled()
		{
			Start(typeof(MainActivity));
			Click(Resource.Id.btnGetStarted);
			// Get Started leads to the sign-up form, whose main view has a black background.
			Assert.Equal("#000000", Top.FindViewById(Resource.Id.mainView).Background);

			Click(Resource.Id.btnSave);
			Assert.Equal("Enter All Values.", Toast.Last);
			// A refused save shows a toast and writes no file.
			Assert.False(File.Exists(UserData.GetFilePath()));

			View<EditText>(Resource.Id.editName).Text = "Ann";
			Click(Resource.Id.txtDob);
			var picker = Assert.IsType<DatePickerDialog>(Top.ShownDialog);
			// The date dialog opens on today's date.
			Assert.Equal(DateTime.Today, picker.DatePicker.DateTime);
			// Month 2 counts from zero, so the field reads March 05, 1980.
			picker.DatePicker.UpdateDate(1980, 2, 5);
			picker.PressOk();
			Assert.Equal("March 05, 1980", View<EditText>(Resource.Id.txtDob).Text);
			View<EditText>(Resource.Id.editHeightFeet).Text = "5";
			View<EditText>(Resource.Id.editHeigthInch).Text = "7";
			View<EditText>(Resource.Id.editWeigth).Text = "150.5";
			Click(Resource.Id.btnSave);

			Assert.IsType<MyProfileActivity>(Top);
			Assert.Equal(Path.Combine(Home, "userdata.bin"), UserData.GetFilePath());
			UserDetails saved = UserData.getUserDataFromFile().UserDetails;
			// Feet and inches come back as whole numbers, while the weight keeps its fraction.
			Assert.Equal(("Ann", new DateTime(1980, 3, 5), 5, 7, 150.5), (saved.Name, saved.Dob, saved.HeightFeet, saved.HeigthInch, saved.Weight));
			Assert.Null(Activity.Stack[0].ShownDialog);
		}

		[Fact]
		public void LaterStartLoadsTheProfileAndOpensMyProfile()
		{
			SaveProfile();
			// Clearing the in-memory copy makes the start read the profile back from the file.
			UserData.SetUserdata(null);

			Start(typeof(MainActivity));

			Assert.IsType<MyProfileActivity>(Top);
			Assert.Equal("Ann", UserData.GetUserdata().UserDetails.Name);
			Assert.Equal(5, Top.Menu.Size());

			Top.OnBackPressed();
			// Back leaves no activity, so MainActivity does not stay beneath the profile screen.
			Assert.Empty(Activity.Stack);
		}
	}
}
