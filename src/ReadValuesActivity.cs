/*
 * Records one blood pressure reading. Three number pickers give the systolic, diastolic and pulse
 * values, and a tappable date line lets the user replace the current time through a calendar
 * dialog. Saving appends a CheckUpRecord with the next free id to the shared UserData, writes it
 * to file and returns to the profile.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System.Linq;

namespace CheckIt
{
	[Activity (Label = "Save Blood Pressure")]			
	public class ReadValuesActivity : BaseActivity
	{	
		/// <summary>
		/// These three hold the picker values only from the moment Save is pressed.
		/// </summary>
		int sys;
		int dia;
		int pulse;
		/// <summary>
		/// Set to the opening time in OnCreate and replaced by selectDateBtn_Click, so saving
		/// without choosing a date records when the screen was opened.
		/// </summary>
		DateTime recordDate;
		NumberPicker numberpickerSys;
		NumberPicker numberpickerDia;
		NumberPicker numberpickerPulse;
		View dialogView;
		AlertDialog alertDlg;
		
		public ReadValuesActivity ()
		{
		}

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.ReadValuesView);			
			
			numberpickerSys = FindViewById<NumberPicker> (Resource.Id.numberpickerSYS);
			// MaxValue is set before Value because a NumberPicker clamps Value into its current
			// range. Each picker starts at its top value (200, 100, 120) and wraps past 0.
			numberpickerSys.MaxValue = 200;
			numberpickerSys.MinValue = 0;
			numberpickerSys.WrapSelectorWheel = true;
			numberpickerSys.Value = 200;
			numberpickerSys.SetOnValueChangedListener( new NumberPickerListener("sys"));
			
			numberpickerDia = FindViewById<NumberPicker> (Resource.Id.numberpickerDIA);
			numberpickerDia.MaxValue = 100;
			numberpickerDia.MinValue = 0;
			numberpickerDia.WrapSelectorWheel = true;
			numberpickerDia.Value = 100;
			numberpickerDia.SetOnValueChangedListener( new NumberPickerListener("dia") );
			
			numberpickerPulse = FindViewById<NumberPicker> (Resource.Id.numberpickerPulse);			
			numberpickerPulse.MaxValue = 120;
			numberpickerPulse.MinValue = 0;
			numberpickerPulse.WrapSelectorWheel = true;
			numberpickerPulse.Value = 120;
			numberpickerPulse.SetOnValueChangedListener( new NumberPickerListener("pulse"));
			
			Button btnSave = FindViewById<Button> (Resource.Id.btnSave);
			btnSave.Click += new EventHandler (buttonSaveBloodPressure_Click);
			
			TextView txtDate = FindViewById<TextView> (Resource.Id.txtDate);
			txtDate.Text = DateTime.Now.ToString("MMM dd yyyy @ hh:mm tt");
			recordDate = DateTime.Now;
			txtDate.Click += new EventHandler(textViewDate_Click);
		}		

		private void textViewDate_Click (object sender, EventArgs e)
		{
			AlertDialog.Builder dlg = new AlertDialog.Builder(this);      
			// A new layout and dialog are built on each tap, and the select button is looked up in
			// that new view, so dialogView and alertDlg point at the latest one.
			dialogView = this.LayoutInflater.Inflate(Resource.Layout.Calendar, null);
			dlg.SetView(dialogView);			
			alertDlg = dlg.Create();
			alertDlg.Show();
			
			Button btnDateSelect = dialogView.FindViewById<Button>(Resource.Id.btnSelectDate);
			btnDateSelect.Click += new EventHandler(selectDateBtn_Click);
		}
		
		private void selectDateBtn_Click(object sender, EventArgs e)
		{
			DatePicker cd = dialogView.FindViewById<DatePicker>(Resource.Id.datePicker1);
			TimePicker ct = dialogView.FindViewById<TimePicker>(Resource.Id.timePicker1);
			TextView txt = FindViewById<TextView> (Resource.Id.txtDate);
			
			// The chosen hour and minute are added to the picker's date; hour 14 and minute 30
			// display as 02:30 PM.
			DateTime date = cd.DateTime;
			date = date.AddHours(ct.CurrentHour.IntValue());
			date = date.AddMinutes(ct.CurrentMinute.DoubleValue());
			
			recordDate = date;
			txt.Text = date.ToString("MMM dd yyyy @ hh:mm tt");
			
			// Each date tap inflates and builds a new dialog, so this one is dismissed, not kept.
			alertDlg.Dismiss();
		}
		
		private void buttonSaveBloodPressure_Click (object sender, EventArgs e)
		{			
			sys = numberpickerSys.Value;
			dia = numberpickerDia.Value;
			pulse = numberpickerPulse.Value;	
			

			TextView txt = FindViewById<TextView> (Resource.Id.txtDate);						
			UserData u = UserData.GetUserdata();
			
			int nextRecordId = 0;
			
			// Ids continue from the highest existing RecordId, not from the count: ids 0, 1 and 4
			// give 5, and an empty list starts at 0.
			if (u.CheckUpRecords.Count > 0)
			{
				nextRecordId = u.CheckUpRecords.OrderByDescending(r=>r.RecordId).FirstOrDefault().RecordId + 1;				
			}
			
			u.CheckUpRecords.Add( new CheckUpRecord()
			{
				RecordId = nextRecordId,
				Date = recordDate,
				SYS = sys,
				DIA = dia,
				Pulse = pulse		
			} );

			// The record was added to the holder's own list. SetUserdata and then
			// SaveUserDataToFile store it before the profile opens and rereads the holder.
			UserData.SetUserdata(u);
			UserData.SaveUserDataToFile();
			
			Intent i = new Intent(this, typeof(MyProfileActivity));
			StartActivity(i);
		}
			
		public class NumberPickerListener: Java.Lang.Object, NumberPicker.IOnValueChangeListener
        {
			private string _valueType;
			
			public NumberPickerListener(string valueType)
			{
				_valueType = valueType;
			}

			void NumberPicker.IOnValueChangeListener.OnValueChange (NumberPicker picker, int oldVal, int newVal)
            {		
			}
        }	
	}
}
