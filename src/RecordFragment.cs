/*
 * Shows one check-up record in the profile pager, reading its date and values from the fragment
 * arguments that RecentRecordAdapter fills.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Content;
using Java.Text;
using Java.Util;
using Android.Support.V4.App;


namespace CheckIt
{
	public class RecordFragment : Android.Support.V4.App.Fragment {
		
		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
			View view = inflater.Inflate (Resource.Layout.RecoredCell, container, false);
			TextView txtDate = view.FindViewById<TextView> (Resource.Id.lblDate);
			TextView txtSYS = view.FindViewById<TextView> (Resource.Id.sys);
			TextView txtDIA = view.FindViewById<TextView> (Resource.Id.dia);
			TextView txtPulse = view.FindViewById<TextView> (Resource.Id.pulse);

			// These keys must match the ones RecentRecordAdapter writes. Bundle.GetInt returns 0
			// for a missing key, and GetString returns null.
			Bundle recordData = Arguments;
			
			txtDate.Text = recordData.GetString("date");   
			txtSYS.Text = recordData.GetInt("sys").ToString();  
			txtDIA.Text = recordData.GetInt("dia").ToString();   
			txtPulse.Text = recordData.GetInt("pulse").ToString();   				
				            
            return view;
        }
	}
}
