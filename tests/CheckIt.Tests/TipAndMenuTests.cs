/*
 * Runs each tip button and each menu item from a saved profile, checking which screen opens, which
 * page loads and any toast shown. Ids are passed as their names and turned back into resource ids
 * by Id.
 */
using System;
using Android.Webkit;
using Android.Widget;
using Xunit;

namespace CheckIt.Tests
{
	public class TipAndMenuTests : AppTest
	{
		[Theory]
		[InlineData(nameof(Resource.Id.btnCheckPressure), "checkMyBloodPressure.html", "Check my blood pressure")]
		[InlineData(nameof(Resource.Id.btnLowerCholesterol), "lowerCholesterol.html", "Lower my cholesterol")]
		[InlineData(nameof(Resource.Id.btnQuestionDoctor), "questionForMyDoc.html", "Questions for my doctor")]
		[InlineData(nameof(Resource.Id.btnQuitSmoking), "quittingSmoking.html", "Quit smoking")]
		[InlineData(nameof(Resource.Id.btnEatRight), "eatingResources.html", "Eat right")]
		public void EachTipOpensItsPageFromTheAssets(string button, string page, string heading)
		{
			SaveProfile();
			Start(typeof(MainActivity));
			Click(Resource.Id.btnGetTip);
			Click(Id(button));

			Assert.IsType<TipActivity>(Top);
			var web = View<WebView>(Resource.Id.webView1);
			Assert.Equal("file:///android_asset/TipsHtmlContent/" + page, web.Url);
			// The page text begins with the heading on its own line.
			Assert.StartsWith(heading + "\n", web.Page);
		}

		[Theory]
		[InlineData(nameof(Resource.Id.menuReminders), typeof(MyTipsActivity), "Go To Reminders")]
		[InlineData(nameof(Resource.Id.menuTips), typeof(MyTipsActivity), null)]
		[InlineData(nameof(Resource.Id.menuRecords), typeof(RecordGridActivity), null)]
		[InlineData(nameof(Resource.Id.menuCheck), typeof(ReadValuesActivity), null)]
		[InlineData(nameof(Resource.Id.menuProfile), typeof(MyProfileActivity), null)]
		public void EachMenuItemDoesItsPart(string item, Type screen, string toast)
		{
			SaveProfile();
			Start(typeof(MainActivity));
			Click(Resource.Id.btnGetTip);

			Choose(Id(item));

			// Reminders lands on MyTipsActivity and shows a toast; no other item shows one, so
			// Toast.Last stays null for them.
			Assert.IsType(screen, Top);
			Assert.Equal(toast, Toast.Last);
			// Every screen reached this way carries the same five-item menu.
			Assert.Equal(5, Top.Menu.Size());
		}
	}
}
