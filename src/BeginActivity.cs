/*
 * Shows the BeginScreen layout and nothing else; unlike MainActivity, which shows the same layout,
 * it attaches no handlers.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace CheckIt
{
	[Activity (Label = "BeginActivity")]			
	public class BeginActivity : Activity
	{
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.BeginScreen);
		}
	}
}
