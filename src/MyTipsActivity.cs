/*
 * Menu of health tips: each of five buttons opens TipActivity with a key that tells it which tip
 * to show. The shared options menu comes from BaseActivity, which this screen extends.
 */
using System;
using Android.App;
using Android.Content;
using Android.Media;
using Android.Views;
using Android.Widget;
using Android.Net;

namespace CheckIt
{
	[Activity (Label = "MyTips")]			
	public class MyTipsActivity : BaseActivity
	{
		public MyTipsActivity ()
		{
		}

		/// <summary>
		/// Android.OS.Bundle is written in full because Android.OS is not among this file's usings.
		/// </summary>
		protected override void OnCreate (Android.OS.Bundle bundle)
		{
			base.OnCreate (bundle);

			this.SetContentView(Resource.Layout.HealthTipsView);
			
			Button btnCheckPressure = FindViewById<Button> (Resource.Id.btnCheckPressure);
			btnCheckPressure.Click += new EventHandler (buttonCheckPressure_Click);
			
			Button btnLowerCholesterol = FindViewById<Button> (Resource.Id.btnLowerCholesterol);
			btnLowerCholesterol.Click += new EventHandler (buttonLowerCholesterol_Click);
			
			Button btnQuestionDoctor = FindViewById<Button> (Resource.Id.btnQuestionDoctor);
			btnQuestionDoctor.Click += new EventHandler (buttonQuestionDoctor_Click);
			
			Button btnQuitSmoking = FindViewById<Button> (Resource.Id.btnQuitSmoking);
			btnQuitSmoking.Click += new EventHandler (buttonQuitSmoking_Click);
			
			Button btnEatRight = FindViewById<Button> (Resource.Id.btnEatRight);
			btnEatRight.Click += new EventHandler (buttonEatRight_Click);			
		}

		private void buttonEatRight_Click (object sender, EventArgs e)
		{
			ShowTip("EatRight");
		}

		private void buttonQuitSmoking_Click (object sender, EventArgs e)
		{
			ShowTip("QuitSmoking");
		}

		private void buttonQuestionDoctor_Click (object sender, EventArgs e)
		{
			ShowTip("QuestionDoctor");
		}

		private void buttonLowerCholesterol_Click (object sender, EventArgs e)
		{
			ShowTip("LowerCholesterol");
		}

		private void buttonCheckPressure_Click (object sender, EventArgs e)
		{
			ShowTip("BloodPressure");
		}
		
		/// <summary>
		/// Every button goes through this helper, so the tip key always travels under the single
		/// extra name "TipType". Adding a tip means adding a button, a handler and a key string.
		/// </summary>
		private void ShowTip(string tipType)
		{
			Intent i = new Intent(this, typeof(TipActivity));
			i.PutExtra("TipType", tipType);
			
			StartActivity(i);
		}
	}
}
