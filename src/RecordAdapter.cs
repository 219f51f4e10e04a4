/*
 * Binds a list of check-up records to rows built from GridCell, one row per record showing
 * systolic, diastolic, pulse and time. Row backgrounds alternate between gray and red.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace CheckIt
{
	public class RecordAdapter: BaseAdapter
    {
		List<CheckUpRecord> items;
		Activity context;
		
		public RecordAdapter(Activity context, List<CheckUpRecord> items): base ()
        {
			this.context = context;
			this.items = items;
        }
		
		public override long GetItemId (int position)
        {
            return position;
        }
        /// <summary>
        /// Rows are read straight from items by position, so no item object is returned and the id
        /// is simply the position.
        /// </summary>
        public override Java.Lang.Object GetItem (int position)
        {
            return null;
        }
        public override int Count
        {
            get { return items.Count; }
        }
		
		public override View GetView (int position, View convertView, ViewGroup parent)
        {
			View view = convertView;
			
			if (view == null) 
			{
				view = context.LayoutInflater.Inflate (Resource.Layout.GridCell, parent, false);
			}			
			
			TextView txtSys = view.FindViewById<TextView> (Resource.Id.sysValue);
			txtSys.Text = items[position].SYS.ToString();
			
			TextView txtDia = view.FindViewById<TextView> (Resource.Id.diaValue);
			txtDia.Text = items[position].DIA.ToString();
			
			TextView txtPulse = view.FindViewById<TextView> (Resource.Id.pulseValue);
			txtPulse.Text = items[position].Pulse.ToString();
			
			TextView txtDate = view.FindViewById<TextView> (Resource.Id.lblDate);
			// The \r\n puts the month and day on one line and the hour, minute and AM/PM on the
			// next.
			txtDate.Text = items[position].Date.ToString ("MMM dd\r\n hh:mm tt");

			// Backgrounds are set in both branches because a recycled row keeps its previous ones.
			// Even positions (0, 2, …) get gray and odd positions get red.
			if (position% 2 == 0){
				txtSys.SetBackgroundResource(Resource.Drawable.grayRound1);
				txtDia.SetBackgroundResource(Resource.Drawable.grayRound2);
				txtPulse.SetBackgroundResource(Resource.Drawable.grayRound3);
				txtDate.SetBackgroundResource(Resource.Drawable.grayRound);
			}
			else
			{				
				txtSys.SetBackgroundResource(Resource.Drawable.redRound1);
				txtDia.SetBackgroundResource(Resource.Drawable.redRound2);
				txtPulse.SetBackgroundResource(Resource.Drawable.redRound3);
				txtDate.SetBackgroundResource(Resource.Drawable.redRound);				
			}
			
			return (view);
		}
	}
}
