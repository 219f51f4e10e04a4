using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;

namespace CheckIt
{
	public class QuestionAdapter: BaseAdapter
    {
		List<Question> questionData;
		string[] questionTexts;
		Activity context;
		
		public QuestionAdapter(Activity context, List<Question> questionData, string[] questionTexts): base ()
        {
			this.context = context;
			this.questionTexts = questionTexts;
			this.questionData = questionData;
        }
		
		public override long GetItemId (int position)
        {
            return position;
        }
        public override Java.Lang.Object GetItem (int position)
        {
            // Always returns null, so callers must use questionData by position.
            return null;
        }
        public override int Count
        {
            get { return questionData.Count; }
        }
		
		public override View GetView (int position, View convertView, ViewGroup parent)
        {
			View view = convertView;
			
			// A recycled convertView is reused, so the text, the colours and the button's Tag (its position)
			// are set on every call; the click handler is added only when a new cell is inflated.
			if (view == null) 
			{
				view = context.LayoutInflater.Inflate (Resource.Layout.AnswerCell, parent, false);
			}
			Button btnAnswer = view.FindViewById<Button> (Resource.Id.btnAnswer);				
			TextView textQuestion = view.FindViewById<TextView> (Resource.Id.txtQuestion);
			textQuestion.Text = questionTexts[position];
			btnAnswer.Tag = position;
			
			//xamarin doesnt support addTarget methods used to refresh the data inside each cell of listview
			//so if we check and set buttons color and text inside the adapter it wont be dynamic becuase the 
			//adapter is already created. For example when we click direclty in the button the state of the answer 
			//doesnt change since the buttons color+text are not refreshed.
			//as a solution the button click event will be handled inside the adapter - meaning 
			//the color and text will be refreshed first than set the state of the answer which is used to display it on the list.

			btnAnswer.Clickable = true;
			
			// Answer codes are 0 = No, 1 = Yes, 2 = Not Sure and -1 = unanswered. Any other
			// value leaves the button's text and colour as they were.
			switch(questionData[position].Answer)
			{
				case 0:
					btnAnswer.Text = "No";
					btnAnswer.SetBackgroundColor (Color.ParseColor ("#58595b"));
					break;
				case 1:
					btnAnswer.Text = "Yes";
					btnAnswer.SetBackgroundColor (Color.ParseColor ("#8cc449"));
					break;
				case 2:
					btnAnswer.Text = "Not Sure";
					btnAnswer.SetBackgroundColor (Color.ParseColor ("#cccccc"));
					break;
				case -1:
					btnAnswer.Text = "---";
					btnAnswer.SetBackgroundColor (Color.ParseColor ("#cccccc"));
					break;
			}
			
			// Each tap cycles the answer: unanswered → Yes → No → Not Sure → Yes. The button's Tag
			// holds the position that the cell shows now, so a recycled cell edits its new item.
			if (convertView == null)
			{
				btnAnswer.Click += (object sender, EventArgs args) => 
				{
						Button btn = (Button)sender;
						
						switch(questionData[(int)btn.Tag].Answer)
						{
							case -1:
								btn.SetBackgroundColor (Color.ParseColor ("#8cc449"));
								btn.Text = "Yes";
								questionData[(int)btn.Tag].Answer = 1;
								break;
							case 0:
								btn.SetBackgroundColor (Color.ParseColor ("#cccccc"));
								btn.Text = "Not Sure";
								questionData[(int)btn.Tag].Answer = 2;
								break;
							case 1:
								btn.SetBackgroundColor (Color.ParseColor ("#58595b"));
								btn.Text = "No";
								questionData[(int)btn.Tag].Answer = 0;
								break;
							case 2:
								btn.SetBackgroundColor (Color.ParseColor ("#8cc449"));
								btn.Text = "Yes";
								questionData[(int)btn.Tag].Answer = 1;
								break;
						}
				};			
			}
			return (view);
		}
	}
}
