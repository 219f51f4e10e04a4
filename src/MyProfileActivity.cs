/*
 * Home screen for a stored user: it shows recent blood pressure records in a swipeable pager, a
 * fixed warning text, and buttons leading to the four assessments and to the tips. It reads the
 * shared UserData holder once, in OnCreate. Each assessment button opens LifeStyleActivity with an
 * "assessment" extra that names which answer list to edit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Text;
using Android.Views;
using Android.Widget;
using Java.Lang;

namespace CheckIt
{
	[Activity (Label = "My Profile")]			
	public class MyProfileActivity : BaseActivity
	{
		UserData u;
		
		List<string> lstRecentRec = new List<string>();
		
		ViewPager _viewPager;

		public MyProfileActivity ()
		{
		}

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.ProfileView);
			
			u = UserData.GetUserdata();
			// A missing holder is replaced by a new UserData kept only in this field; the holder
			// itself is not set.
			u = u == null? new UserData(): u;
			
			// Sorted newest first, so the pager's first page is the latest reading, because the
			// adapter maps page positions straight to this list's indices.
			List<CheckUpRecord> checkUpRecords = ( from m in u.CheckUpRecords
												orderby m.Date descending
												select m ).ToList();
						
			//if there are some check up records
			//add a view pager and add the records
			if (checkUpRecords.Count > 0){
				//Set View Pager
				_viewPager = FindViewById<ViewPager> (Resource.Id.viewpager);	
				_viewPager.Adapter = new RecentRecordAdapter (this.SupportFragmentManager,checkUpRecords);
			}
			else
			{									
				_viewPager = FindViewById<ViewPager> (Resource.Id.viewpager);
				// With no records, both the pager and its heading are hidden rather than left
				// empty.
				_viewPager.Visibility = ViewStates.Gone;
				TextView txtLastMeasurement = FindViewById<TextView> (Resource.Id.txtLastMeasurement);
				txtLastMeasurement.Visibility = ViewStates.Gone;
			}
			//-------------------------------------------
							
			TextView txtWarning = FindViewById<TextView> (Resource.Id.txtWarning);
			
			// Html.FromHtml turns the font tag into a coloured span, and the Spannable buffer type
			// keeps that styling in the text view.
			txtWarning.SetText (Html.FromHtml ("Your daily habits may put you at risk." +
					"Talk to your doctor about changing them.Visit" +
					"<font color='#2222ee'> tips section</font> for tools." ),
               								TextView.BufferType.Spannable);	
			//--------------
			
			
			Button buttonLifeStyle = FindViewById<Button> (Resource.Id.btnLifeStyle);
			buttonLifeStyle.Click += new EventHandler (buttonLifeStyle_Click);
			
			Button buttonFamilyHistory = FindViewById<Button> (Resource.Id.btnFamilyHistory);
			buttonFamilyHistory.Click += new EventHandler (buttonFamilyHistory_Click);			
			
			Button buttonCholesterol = FindViewById<Button> (Resource.Id.btnCholesterol);
			buttonCholesterol.Click += new EventHandler (buttonCholesterol_Click);
			
			Button buttonBloodPressure = FindViewById<Button> (Resource.Id.btnBloodPressure);
			buttonBloodPressure.Click += new EventHandler (buttonBloodPressure_Click);
			
			Button buttonGetTip = FindViewById<Button> (Resource.Id.btnGetTip);	
			buttonGetTip.Click += new EventHandler (buttonGetTip_Click);
		}

		private void buttonGetTip_Click (object sender, EventArgs e)
		{
			Intent i = new Intent(this, typeof(MyTipsActivity));
			StartActivity(i);
		}

		private void buttonBloodPressure_Click (object sender, EventArgs e)
		{
			Intent i = new Intent(this, typeof(LifeStyleActivity));
			// The value must match one of the case labels in LifeStyleActivity's switch; any other
			// value shows an empty list there.
			i.PutExtra("assessment", "BloodPressure");
			StartActivity(i);
		}

		private void buttonCholesterol_Click (object sender, EventArgs e)
		{
			Intent i = new Intent(this, typeof(LifeStyleActivity));
			i.PutExtra("assessment", "Cholesterol");
			StartActivity(i);
		}

		private void buttonFamilyHistory_Click(object sender, EventArgs e)
		{
			Intent i = new Intent(this, typeof(LifeStyleActivity));
			i.PutExtra("assessment", "FamilyHistory");
			StartActivity(i);
		}

		private void buttonLifeStyle_Click (object sender, EventArgs e)
		{
			Intent i = new Intent(this, typeof(LifeStyleActivity));
			i.PutExtra("assessment", "LifeStyle");
			StartActivity(i);
		}
	}
}
