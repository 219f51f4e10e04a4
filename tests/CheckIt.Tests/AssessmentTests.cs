/*
 * Each test saves a profile, opens an assessment from the main screen and taps the answer button
 * in the rows of the question list. The tests check the screen's title, first question and shown
 * age, and that an answer button cycles through three labels. They also check that saving writes
 * the answers to the file as numbers, that a recycled row takes on its new question, and that an
 * answer reaches only the opened assessment's list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using Android.Widget;
using Xunit;

namespace CheckIt.Tests
{
	public class AssessmentTests : AppTest
	{
		static List<Button> AnswerButtons() => Enumerable.Range(0, View<ListView>(Resource.Id.lstQuestion).ChildCount)
			.Select(row => View<ListView>(Resource.Id.lstQuestion).GetChildAt(row).FindViewById<Button>(Resource.Id.btnAnswer)).ToList();

		[Fact]
		public void AnswersCycleAndAreSavedInTheAssessmentsOwnList()
		{
			SaveProfile();
			Start(typeof(MainActivity));
			Click(Resource.Id.btnBloodPressure);
			Assert.Equal("Blood Pressure Assessment", Top.Title);
			// Whole years since 1980, with one year fewer while this year's birthday is still
			// ahead.
			Assert.Equal(DateTime.Today.Year - 1980 - (DateTime.Today < new DateTime(DateTime.Today.Year, 3, 5) ? 1 : 0) + " years", View<TextView>(Resource.Id.txtAge).Text);
			List<Button> buttons = AnswerButtons();
			Assert.All(buttons, button => Assert.Equal("---", button.Text));

			var cycle = new List<string>();
			for (int tap = 0; tap < 4; tap++)
			{
				buttons[0].PerformClick();
				cycle.Add(buttons[0].Text);
			}
			Assert.Equal(new[] { "Yes", "No", "Not Sure", "Yes" }, cycle);
			// The first button moves from Yes to No, the second shows Yes after one tap and the
			// third shows Not Sure after three taps. The saved 0, 1, 2 therefore store No as 0,
			// Yes as 1 and Not Sure as 2.
			buttons[0].PerformClick();
			buttons[1].PerformClick();
			for (int tap = 0; tap < 3; tap++)
				buttons[2].PerformClick();
			Click(Resource.Id.btnSave);

			Assert.IsType<MyProfileActivity>(Top);
			UserData saved = UserData.getUserDataFromFile();
			Assert.Equal(new[] { 0, 1, 2 }, saved.BloodPressureDetails.Take(3).Select(question => question.Answer));
			// Answers given on this screen must not reach any other assessment's list.
			Assert.Empty(saved.LifeStyleDetails);
			Click(Resource.Id.btnBloodPressure);
			Assert.Equal(new[] { "No", "Yes", "Not Sure" }, AnswerButtons().Take(3).Select(button => button.Text));
		}

		[Fact]
		public void ARecycledCellShowsAndAnswersItsNewQuestion()
		{
			SaveProfile();
			Start(typeof(MainActivity));
			Click(Resource.Id.btnLifeStyle);
			ListView list = View<ListView>(Resource.Id.lstQuestion);
			View cell = list.GetChildAt(0);
			cell.FindViewById<Button>(Resource.Id.btnAnswer).PerformClick();

			// Scrolling, the list hands the first question's cell back to the adapter for the second.
			Assert.Same(cell, list.Adapter.GetView(1, cell, list));
			Assert.Equal("Do you drink more than one or two alcoholic drinks a day?", cell.FindViewById<TextView>(Resource.Id.txtQuestion).Text);
			// The reused cell must drop the first question's answer and show the second question
			// as unanswered.
			Assert.Equal("---", cell.FindViewById<Button>(Resource.Id.btnAnswer).Text);
			cell.FindViewById<Button>(Resource.Id.btnAnswer).PerformClick();
			// The tap before reuse answered question 0 and the tap after answered question 1, each
			// with Yes, which is stored as 1.
			Assert.Equal(new[] { 1, 1 }, UserData.GetUserdata().LifeStyleDetails.Take(2).Select(question => question.Answer));
		}

		[Theory]
		[InlineData(nameof(Resource.Id.btnLifeStyle), "LifeStyle Assessment", "Do you smoke?")]
		[InlineData(nameof(Resource.Id.btnFamilyHistory), "Family History Assessment", "Do you smoke?")]
		[InlineData(nameof(Resource.Id.btnCholesterol), "Cholesterol Assessment", "Has a doctor told you that your cholesterol is high?")]
		[InlineData(nameof(Resource.Id.btnBloodPressure), "Blood Pressure Assessment", "Do you smoke?")]
		public void EachAssessmentShowsItsTitleQuestionsAndList(string button, string title, string firstQuestion)
		{
			SaveProfile();
			Start(typeof(MainActivity));
			// The profile is taken before the screen opens, so the check below needs the screen to
			// write into this same held profile.
			UserData profile = UserData.GetUserdata();
			Click(Id(button));

			Assert.Equal(title, Top.Title);
			Assert.Equal(firstQuestion, View<TextView>(Resource.Id.txtQuestion).Text);
			AnswerButtons()[0].PerformClick();
			var lists = new Dictionary<string, List<Question>> {
				["LifeStyle Assessment"] = profile.LifeStyleDetails, ["Family History Assessment"] = profile.FamilyHistoryDetails,
				["Cholesterol Assessment"] = profile.CholesterolDetails, ["Blood Pressure Assessment"] = profile.BloodPressureDetails };
			// The opened assessment's first answer must be 1, from one tap; every other list must
			// yield null, so an answer written to the wrong assessment fails here.
			Assert.All(lists, list => Assert.Equal(list.Key == title ? 1 : null, list.Value.FirstOrDefault()?.Answer));
		}
	}
}
