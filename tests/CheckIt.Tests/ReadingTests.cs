/*
 * Drives the blood-pressure reading screens through the shared test base. Each test saves a
 * profile with chosen readings, starts an activity, and then checks either what the views show or
 * what was written back to the profile file. Two fixed records are saved in this order: November
 * with id 0, then December with id 4. That lets the tests tell saved order from display order and
 * see how a new id follows the existing ones.
 */
using System;
using System.Linq;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using Xunit;

namespace CheckIt.Tests
{
	public class ReadingTests : AppTest
	{
		/// <summary>
		/// The ids 0 and 4 leave a gap, so the next id can be told apart from a record count, which
		/// would be 2.
		/// </summary>
		static readonly CheckUpRecord November = new CheckUpRecord { RecordId = 0, Date = new DateTime(2026, 11, 2, 14, 30, 0), SYS = 135, DIA = 85, Pulse = 72 };
		static readonly CheckUpRecord December = new CheckUpRecord { RecordId = 4, Date = new DateTime(2026, 12, 1, 8, 5, 0), SYS = 120, DIA = 80, Pulse = 60 };

		[Fact]
		public void MyProfileWithoutReadingsHidesThePagerAndItsHeading()
		{
			SaveProfile();
			Start(typeof(MainActivity));

			// With no readings, the pager and its last-measurement heading are Gone rather than
			// shown empty, while the warning text is still filled.
			Assert.Equal(ViewStates.Gone, View<ViewPager>(Resource.Id.viewpager).Visibility);
			Assert.Equal(ViewStates.Gone, View<TextView>(Resource.Id.txtLastMeasurement).Visibility);
			Assert.Equal("Your daily habits may put you at risk.Talk to your doctor about changing them.Visit tips section for tools.",
				View<TextView>(Resource.Id.txtWarning).Text);
		}

		[Fact]
		public void MyProfileShowsTheNewestReadingFirst()
		{
			SaveProfile(November, December);
			Start(typeof(MainActivity));

			var pager = View<ViewPager>(Resource.Id.viewpager);
			// The tuple compares visibility and page count in one assertion.
			Assert.Equal((ViewStates.Visible, 2), (pager.Visibility, pager.Adapter.Count));
			// Page 0 is December although November was saved first, so the pager puts the newest
			// reading first; the values are SYS, DIA and pulse.
			Assert.Equal(new[] { "December 01, 2026", "120", "80", "60" }, Page(pager));
			pager.CurrentItem = 1;
			Assert.Equal(new[] { "November 02, 2026", "135", "85", "72" }, Page(pager));
		}

		/// <summary>
		/// Reads the date and the three value labels from the pager, in the order the assertions
		/// list them.
		/// </summary>
		static string[] Page(ViewPager pager) =>
			new[] { Resource.Id.lblDate, Resource.Id.sys, Resource.Id.dia, Resource.Id.pulse }.Select(id => pager.FindViewById<TextView>(id).Text).ToArray();

		[Fact]
		public void ARecordedReadingGetsThePickedDateAndTheNextId()
		{
			SaveProfile(November, December);
			Start(typeof(MainActivity));
			Choose(Resource.Id.menuCheck);
			Assert.IsType<ReadValuesActivity>(Top);

			View<NumberPicker>(Resource.Id.numberpickerSYS).Move(142);
			View<NumberPicker>(Resource.Id.numberpickerDIA).Move(91);
			View<NumberPicker>(Resource.Id.numberpickerPulse).Move(66);
			Click(Resource.Id.txtDate);
			// DatePicker months count from zero, so month 11 is December, which is why the label
			// below reads Dec 24 2026.
			View<DatePicker>(Resource.Id.datePicker1).UpdateDate(2026, 11, 24);
			// 21:05 is shown in 12-hour form as 09:05 PM.
			View<TimePicker>(Resource.Id.timePicker1).CurrentHour = new Java.Lang.Integer(21);
			View<TimePicker>(Resource.Id.timePicker1).CurrentMinute = new Java.Lang.Integer(5);
			Click(Resource.Id.btnSelectDate);
			// Pressing the select button must close the date dialog before the label is checked.
			Assert.Null(Top.ShownDialog);
			Assert.Equal("Dec 24 2026 @ 09:05 PM", View<TextView>(Resource.Id.txtDate).Text);
			Click(Resource.Id.btnSave);

			Assert.IsType<MyProfileActivity>(Top);
			CheckUpRecord saved = UserData.getUserDataFromFile().CheckUpRecords.Last();
			// With ids 0 and 4 already saved, the new record gets id 5 and is appended last in the
			// file.
			Assert.Equal((5, new DateTime(2026, 12, 24, 21, 5, 0), 142, 91, 66), (saved.RecordId, saved.Date, saved.SYS, saved.DIA, saved.Pulse));
			// Back on the profile screen, the pager's first page is the new reading because it has
			// the newest date.
			Assert.Equal("December 24, 2026", View<TextView>(Resource.Id.lblDate).Text);
		}

		[Fact]
		public void TheFirstReadingGetsIdZero()
		{
			SaveProfile();
			// Opening the reading screen directly and saving without touching it stores the
			// pickers' starting values.
			Start(typeof(ReadValuesActivity));

			Click(Resource.Id.btnSave);

			CheckUpRecord saved = Assert.Single(UserData.getUserDataFromFile().CheckUpRecords);
			// 200, 100 and 120 are the SYS, DIA and pulse pickers' starting values; with no
			// earlier record the id is 0.
			Assert.Equal((0, 200, 100, 120), (saved.RecordId, saved.SYS, saved.DIA, saved.Pulse));
		}

		[Fact]
		public void RecordsListEveryReadingOnAlternatingBackgrounds()
		{
			SaveProfile(November, December);
			Start(typeof(RecordGridActivity));

			// The header comes from the saved profile: the name, the weight in pounds, and the
			// height in feet and inches.
			Assert.Equal(new[] { "Ann", "w: 150 lbs", "h: 5'7''" }, new[] { Resource.Id.txtName, Resource.Id.txtWeight, Resource.Id.txtHeight }
				.Select(id => View<TextView>(id).Text));
			var list = View<ListView>(Resource.Id.lstQuestion);
			Assert.Equal(2, list.ChildCount);
			// Each cell becomes its text plus its background name, so one array checks both.
			string[] Row(int row) => new[] { Resource.Id.lblDate, Resource.Id.sysValue, Resource.Id.diaValue, Resource.Id.pulseValue }
				.Select(id => list.GetChildAt(row).FindViewById<TextView>(id)).Select(cell => cell.Text + " " + cell.Background).ToArray();
			// Unlike the pager, the rows keep saved order, oldest first. The date cell puts the
			// time on a second line, row 0 uses the gray set and row 1 the red set.
			Assert.Equal(new[] { "Nov 02\r\n 02:30 PM grayRound", "135 grayRound1", "85 grayRound2", "72 grayRound3" }, Row(0));
			Assert.Equal(new[] { "Dec 01\r\n 08:05 AM redRound", "120 redRound1", "80 redRound2", "60 redRound3" }, Row(1));
		}
	}
}
