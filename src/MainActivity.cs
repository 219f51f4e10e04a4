/*
 * Entry screen: on launch it loads a saved profile and goes straight to the profile screen, or,
 * when there is no saved file, it offers a sign-up dialog. The dialog collects name, date of
 * birth, height and weight, and its date field opens a managed DatePickerDialog whose choice is
 * written back as text. Saving builds a new UserData, stores it in the shared holder and on file,
 * then opens the profile.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Graphics;
using System.IO;

namespace CheckIt
{
	[Activity (Label = "CheckIt", MainLauncher = true, Icon = "@drawable/icon", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class MainActivity : Activity
	{		
		View dialogView;
		const int DATE_DIALOG_ID = 0;
		TextView txtDob;

		/// <summary>
		/// Seeds the date picker with today until the user picks a date; after that it keeps the
		/// last choice.
		/// </summary>
		DateTime date = DateTime.Now;
		
		AlertDialog alertDlg;
		
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);			
						
			string filePath = UserData.GetFilePath(); 
			// The file is loaded into the holder before the profile screen starts, because that
			// screen reads the holder. This screen then finishes, so Back from the profile leaves the
			// app, and the return skips the sign-up layout.
			if(File.Exists(filePath))
			{
				Intent i = new Intent(this, typeof(MyProfileActivity));
				UserData u = UserData.getUserDataFromFile();
				UserData.SetUserdata(u);
				StartActivity(i);
				Finish();
				return;
			}

			SetContentView(Resource.Layout.BeginScreen);
			Button buttonGetStarted = FindViewById<Button>(Resource.Id.btnGetStarted);
			buttonGetStarted.Click += new EventHandler (buttonGetStarted_Click);
		}

		private void buttonGetStarted_Click (object sender, EventArgs e)
		{
			View v = FindViewById(Resource.Id.mainView);
			v.SetBackgroundColor(Color.ParseColor("#000000"));
			
			AlertDialog.Builder dlg = new AlertDialog.Builder(this);      
			dialogView = this.LayoutInflater.Inflate(Resource.Layout.aboutMe, null);
			dlg.SetView(dialogView);
			
			txtDob = dialogView.FindViewById<EditText>(Resource.Id.txtDob);
			// Not focusable, so a tap opens the date picker instead of the keyboard.
			txtDob.Focusable = false;
			txtDob.Click += new EventHandler(txtDob_Click);
			
			Button btnSave = dialogView.FindViewById<Button> (Resource.Id.btnSave);
			btnSave.Click += new EventHandler (btnSave_Click);
			
			alertDlg = dlg.Create();
			alertDlg.Show();
		}
		
		private void UpdateDisplay()
		{
		    txtDob.Text = date.ToString("MMMM dd, yyyy");
		}

	    void OnDateSet(object sender, DatePickerDialog.DateSetEventArgs e)
	    {
	        date = e.Date;
	        UpdateDisplay();
	    }
		
		private void txtDob_Click (object sender, EventArgs e)
		{			
			ShowDialog(DATE_DIALOG_ID);
		}
		
		
		/// <summary>
		/// Android calls this only the first time ShowDialog gets an id and reuses that dialog
		/// afterwards. The month is passed minus one because the picker counts months from 0, while
		/// DateTime counts from 1.
		/// </summary>
		protected override Dialog OnCreateDialog(int id)
        {
			switch (id)
            {
			     case DATE_DIALOG_ID:
                     return new DatePickerDialog(this, OnDateSet, date.Year, date.Month-1, date.Day);
            }
            return null;
         }
		
		public override void OnBackPressed()
		{
			Finish();
		}

		private void btnSave_Click (object sender, EventArgs e)
		{
			EditText editTextName = dialogView.FindViewById<EditText>(Resource.Id.editName);
			EditText editDob = dialogView.FindViewById<EditText>(Resource.Id.txtDob);
			EditText editHeigthFeet = dialogView.FindViewById<EditText>(Resource.Id.editHeightFeet);
			EditText editHeigthInch = dialogView.FindViewById<EditText>(Resource.Id.editHeigthInch);
			EditText editWeight = dialogView.FindViewById<EditText>(Resource.Id.editWeigth);
			
			
			// The single & evaluates all five checks, and every field must be non-empty before
			// anything is saved.
			if( editDob.Text != string.Empty & editHeigthFeet.Text!=string.Empty & editHeigthInch.Text!=string.Empty &  editTextName.Text!=string.Empty & editWeight.Text!=string.Empty)
			{
				// UserDetails = { ... } without new sets properties on the object that UserData's
				// constructor already made, so that object must exist. Convert.ToDateTime parses
				// the text that UpdateDisplay wrote, and the number conversions throw
				// FormatException on text that is not a number.
				UserData.SetUserdata( new UserData()
				{			
					UserDetails = 
					{				
						Name = editTextName.Text,
						Dob = Convert.ToDateTime(editDob.Text),
						HeightFeet = Convert.ToInt16(editHeigthFeet.Text),
						HeigthInch = Convert.ToInt16(editHeigthInch.Text),
						Weight = Convert.ToDouble( editWeight.Text)
					}
				});

				UserData.SaveUserDataToFile();				

				// Unlike the load path, this screen is not finished, so it stays beneath the
				// profile.
				Intent i = new Intent(this, typeof(MyProfileActivity));
				StartActivity(i);
				
				alertDlg.Dismiss();	
			}	
			else
			{
				Toast.MakeText(this, "Enter All Values.", ToastLength.Long).Show();	
			}
		}
	}
}
