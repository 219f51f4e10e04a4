/*
 * Feeds check-up records to a ViewPager, one RecordFragment per record, in the order of the list
 * it is given.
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
using Android.Views;
using Android.Widget;

namespace CheckIt
{
	public class RecentRecordAdapter : FragmentPagerAdapter  
	{
		List<CheckUpRecord> _checkUpRecords;
		
        public RecentRecordAdapter (FragmentManager fn, List<CheckUpRecord> checkUpRecords) : base(fn)    
        {
            _checkUpRecords = checkUpRecords;
        }

        public override int Count
        {
            get { return _checkUpRecords.Count(); }
        }
	
		public override long GetItemId (int position)
        {
            return position;
        }
 
        /// <summary>
        /// Values are passed as fragment arguments under the keys date, sys, dia and pulse, which
        /// RecordFragment reads back; the date is already formatted as text. FragmentPagerAdapter
        /// calls this only when its FragmentManager holds no fragment for the position.
        /// </summary>
        public override Android.Support.V4.App.Fragment GetItem (int position)
        {          
            RecordFragment rf = new RecordFragment();
        	Bundle fragmentArgs = new Bundle();
			
			CheckUpRecord rec = _checkUpRecords[position];
			
        	fragmentArgs.PutString("date",rec.Date.ToString("MMMM dd, yyyy"));
			fragmentArgs.PutInt("sys",rec.SYS);
			fragmentArgs.PutInt("dia",rec.DIA);
			fragmentArgs.PutInt("pulse",rec.Pulse);
			
			rf.Arguments = fragmentArgs;
			return rf;
        }
	}
}
