/*
 * Shows one bundled HTML tip page in a web view, picked by the "TipType" string extra of the
 * Intent that started the activity.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Webkit;
namespace CheckIt
{
	[Activity (Label = "TipActivity")]			
	public class TipActivity : BaseActivity
	{
		public TipActivity ()
		{
		}
		protected override void OnCreate (Bundle bundle)
		{
           
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.Tip);
			var webView1 = FindViewById<WebView> (Resource.Id.webView1);
			string opt = Intent.GetStringExtra("TipType");
			// An absent (null) extra, or one that matches none of the five cases, loads nothing
			// and leaves the web view blank; the case labels must match exactly, including letter
			// case.
			switch (opt)
			{
				case "BloodPressure":
					webView1.LoadUrl ("file:///android_asset/TipsHtmlContent/checkMyBloodPressure.html");
					break;
				case "LowerCholesterol":
					webView1.LoadUrl ("file:///android_asset/TipsHtmlContent/lowerCholesterol.html");
					break;
				case "QuestionDoctor":
					webView1.LoadUrl ("file:///android_asset/TipsHtmlContent/questionForMyDoc.html");
					break;
				case "QuitSmoking":
					webView1.LoadUrl ("file:///android_asset/TipsHtmlContent/quittingSmoking.html");
					break;
				case "EatRight":
					webView1.LoadUrl ("file:///android_asset/TipsHtmlContent/eatingResources.html");
					break;
			}
		}
	}
}
