/*
 * Lists every stored check-up record under the same user header as the assessment screen, reading
 * both from the shared UserData holder.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace CheckIt
{
	[Activity (Label = "Records")]			
	public class RecordGridActivity : BaseActivity
	{
		public RecordGridActivity ()
		{
		}		

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			this.SetContentView (Resource.Layout.RecordGridView);			
			
			
			UserData u = UserData.GetUserdata();
						
			//-------------------------------------------
			TextView txtName = FindViewById<TextView> (Resource.Id.txtName);
			TextView txtWeight = FindViewById<TextView> (Resource.Id.txtWeight);
			TextView txtHeight = FindViewById<TextView> (Resource.Id.txtHeight);
			TextView txtAge = FindViewById<TextView> (Resource.Id.txtAge);
			

			txtName.Text = u.UserDetails.Name;	
			txtWeight.Text = "w: " + u.UserDetails.Weight.ToString() + " lbs";				
			// Unlike the assessment screen, no space follows the foot mark, giving 5'10''.
			txtHeight.Text = "h: " + u.UserDetails.HeightFeet.ToString() + "'" + u.UserDetails.HeigthInch + "''";
			
			DateTime dobConv = u.UserDetails.Dob;
			
			// difference in whole years: one less until this year's birthday
			int ageInYears = DateTime.Now.Year - dobConv.Year;
			if (DateTime.Now.Date < dobConv.Date.AddYears(ageInYears))
				ageInYears--;
			
			txtAge.Text = ageInYears + " years";
			//-------------------------------------------
									
			List<CheckUpRecord> records = UserData.GetUserdata().CheckUpRecords;
			
			// The adapter receives the holder's list as stored, unsorted, whereas the profile
			// pager sorts newest first, so rows follow the list's own order.
			RecordAdapter recordAdapter =
				new RecordAdapter (this, records);
				
			// The list view id lstQuestion is looked up in RecordGridView, the layout set above.
			ListView listView = FindViewById<ListView> (Resource.Id.lstQuestion);
			listView.Adapter = recordAdapter;				
		}
	}
}
