/*
 * Shows one yes/no assessment for the stored user: a header with name, weight, height and age,
 * then a list of questions whose answers are edited in place. The profile screen picks the
 * assessment through the "assessment" extra, which selects both the user's answer list and the
 * question texts. QuestionAdapter changes Answer on the Question objects of that list, and those
 * objects belong to the UserData holder, so saving only has to write the holder to file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace CheckIt
{
	[Activity (Label = "LifeStyleActivity")]			
	public class LifeStyleActivity : BaseActivity
	{
		/// <summary>
		/// Starts empty, so an extra that matches no case leaves an empty list and no rows.
		/// Otherwise it is replaced by a list owned by the user data.
		/// </summary>
		List<Question> questions = new List<Question>();

		public LifeStyleActivity ()
		{
		}

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			this.SetContentView (Resource.Layout.LifeStyleView);	
			
			UserData u = UserData.GetUserdata();
						
			//-------------------------------------------
			TextView txtName = FindViewById<TextView> (Resource.Id.txtName);
			TextView txtWeight = FindViewById<TextView> (Resource.Id.txtWeight);
			TextView txtHeight = FindViewById<TextView> (Resource.Id.txtHeight);
			TextView txtAge = FindViewById<TextView> (Resource.Id.txtAge);
			TextView txtheader = FindViewById<TextView> (Resource.Id.txtHeader);

			txtName.Text = u.UserDetails.Name;	
			txtWeight.Text = "w: " + u.UserDetails.Weight.ToString() + " lbs";				
			// Prints feet and inches in the form 5' 10''.
			txtHeight.Text = "h: " + u.UserDetails.HeightFeet.ToString() + "' " + u.UserDetails.HeigthInch + "''";
			
			DateTime dobConv = u.UserDetails.Dob;
			
			// difference in whole years: one less until this year's birthday
			int ageInYears = DateTime.Now.Year - dobConv.Year;
			// Worked case: for someone born in June and checked in March 30 years later, the year
			// difference is 30, then drops to 29 because this year's birthday is still ahead.
			if (DateTime.Now.Date < dobConv.Date.AddYears(ageInYears))
				ageInYears--;
			
			txtAge.Text = ageInYears + " years";
			//-------------------------------------------
						
			string assessmentType = Intent.GetStringExtra("assessment");
			string[] questionTexts = new string[0];
						
			// The list is assigned, not copied, and that is what lets answers given in the adapter
			// reach the saved profile.
			switch(assessmentType)
			{
				case "BloodPressure":
					Title = "Blood Pressure Assessment";
					questions = u.BloodPressureDetails;
					questionTexts = this.Resources.GetStringArray (Resource.Array.LifeStyleQuestions);
					txtheader.Text = this.Resources.GetString(Resource.String.BloodPressureArenticsHeader);
					break;
				case "Cholesterol":
					Title = "Cholesterol Assessment";
					questions = u.CholesterolDetails;
					questionTexts = this.Resources.GetStringArray (Resource.Array.CholesterolQuestions);
					txtheader.Text = this.Resources.GetString(Resource.String.BloodPressureArenticsHeader);
					break;
				case "FamilyHistory":
					Title = "Family History Assessment";
					questions = u.FamilyHistoryDetails;
					questionTexts = this.Resources.GetStringArray (Resource.Array.LifeStyleQuestions);
					txtheader.Text = this.Resources.GetString(Resource.String.BloodPressureArenticsHeader);
					break;
				case "LifeStyle":
					Title = "LifeStyle Assessment";
					questions = u.LifeStyleDetails;
					questionTexts = this.Resources.GetStringArray (Resource.Array.LifeStyleQuestions);
					txtheader.Text = this.Resources.GetString(Resource.String.BloodPressureArenticsHeader);
					break;
			}
			
			//if there are not any recorded questions - just show some empty ones
			if (questions.Count == 0)
			{				
				// With no stored answers, adds one unanswered placeholder per question text to the
				// assessment's own list.
				questions.AddRange(GetQuestions(questionTexts.Count()));
			}
			
			// The adapter pairs each Question with the text at the same index, so the stored
			// answers and the question array are read side by side.
			QuestionAdapter questionAdapter =
				new QuestionAdapter (this, questions, questionTexts);
			ListView listView = FindViewById<ListView> (Resource.Id.lstQuestion);
			listView.Adapter = questionAdapter;	
						
			Button btnSave = FindViewById<Button> (Resource.Id.btnSave);
			btnSave.Click += new EventHandler (saveAnswers_Click);
		}
		
		/// <summary>
		/// Builds questionCount placeholders numbered from 1, each with Answer -1, the adapter's
		/// unanswered code. For 3 it gives numbers 1, 2 and 3; for 0 it gives an empty list.
		/// </summary>
		private List<Question> GetQuestions(int questionCount)
		{
			List<Question> q = new List<Question>();
			
			for(int i =0;i<questionCount;i++)
			{
				q.Add(new Question{ QuestionNo = (i+1), Answer = -1});
			}
			
			return q;
		}

		private void saveAnswers_Click (object sender, EventArgs e)
		{
			UserData u = UserData.GetUserdata();
			// The shown list is the assessment's own list in the profile, so the whole profile is
			// written to file before returning to the profile screen.
			UserData.SetUserdata(u);
			UserData.SaveUserDataToFile();
			
			Intent i = new Intent(this, typeof(MyProfileActivity));
			StartActivity(i);
			
		}
	}
}
