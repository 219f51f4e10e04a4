/*
 * Gives each screen that derives from it one shared options menu, inflated from LayoutMenu, and
 * sends each chosen item to a screen. Deriving from FragmentActivity gives subclasses
 * SupportFragmentManager, which the profile screen's pager needs.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;

namespace CheckIt
{
	[Activity (Label = "BaseActivity")]			
	public class BaseActivity : FragmentActivity
	{
		public BaseActivity ()
		{
		}

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
		}

		public override bool OnCreateOptionsMenu (IMenu menu)
		{
			MenuInflater.Inflate (Resource.Layout.LayoutMenu, menu);
			return base.OnCreateOptionsMenu (menu);
		}

		/// <summary>
		/// Each known item starts its screen and returns true to mark the tap handled. The
		/// reminders item only shows a toast, and any other id goes to the base handler.
		/// </summary>
		public override bool OnOptionsItemSelected (IMenuItem item)
		{
			switch (item.ItemId) {
			case Resource.Id.menuProfile:
				Intent i1 = new Intent (this, typeof(MyProfileActivity));
				StartActivity (i1);
				return true;
			case Resource.Id.menuReminders:
				Toast.MakeText (this, "Go To Reminders", ToastLength.Short).Show ();
				return true;
			case Resource.Id.menuRecords:
				Intent i2 = new Intent (this, typeof(RecordGridActivity));
				StartActivity (i2);
				return true;
			case Resource.Id.menuTips:
				Intent i3 = new Intent (this, typeof(MyTipsActivity));
				StartActivity (i3);
				return true;
			case Resource.Id.menuCheck:
				Intent i4 = new Intent (this, typeof(ReadValuesActivity));
				StartActivity (i4);
				return true;
			
			default:
				return base.OnOptionsItemSelected (item);
			}
		}
	}
}
