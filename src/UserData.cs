/*
 * Holds all of the app's per-user data in one object graph: profile details, four lists of
 * question answers, a reminder and blood pressure check-up records. A static field keeps one
 * shared instance in memory; GetUserdata creates an empty one on first use, and SetUserdata
 * replaces it. SaveUserDataToFile writes that shared instance as XML to userdata.bin in the
 * personal folder. getUserDataFromFile reads the file back into a new instance without touching
 * the shared field, so callers pass its result to SetUserdata.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Android.Util;
using System.Collections.Generic;
using Android.OS;
namespace CheckIt
{
	[Serializable()]
	public class UserData
	{
		public UserData()
		{
			this.UserDetails = new UserDetails ();
			LifeStyleDetails = new List<Question> ();
			FamilyHistoryDetails = new List<Question> ();
			CholesterolDetails = new List<Question> ();
			BloodPressureDetails = new List<Question> ();
			this.Reminder = new Reminder ();
			CheckUpRecords = new List<CheckUpRecord> ();
		}
		public UserDetails UserDetails{ get; set; }
		public List<Question> LifeStyleDetails { get; set; }
		public List<Question> FamilyHistoryDetails { get; set; }
		public List<Question> CholesterolDetails{ get; set; }
		public List<Question> BloodPressureDetails{ get; set; }
		public Reminder Reminder{ get; set; }
		public List<CheckUpRecord> CheckUpRecords{ get; set; }
		/// <summary>
		/// This field is static, so XmlSerializer skips it and it is never written to the file.
		/// </summary>
		public static UserData data;

		public static string GetFilePath()
		{
			string fileName = "userdata.bin";
			string folder = System.Environment.GetFolderPath (System.Environment.SpecialFolder.Personal);
			string folderAndFile = System.IO.Path.Combine (folder, fileName);
			return folderAndFile;
		}

		public static void SetUserdata(UserData _data)
		{
			data = _data;
		}

		public static UserData GetUserdata(){
			if (data == null) {
				data = new UserData ();
			}
			return data;

		}
		public static void SaveUserDataToFile()
		{
			// Errors are logged and not rethrown, so the caller gets no sign that the save failed;
			// FileMode.Create first empties any existing file.
			try
			{
			
				using System.IO.FileStream fs = new FileStream(GetFilePath(), FileMode.Create , FileAccess.ReadWrite);
				XmlSerializer formatter = new XmlSerializer(typeof(UserData));
				formatter.Serialize(fs,data);
				fs.Close();	
			}
		catch (Exception ex)
		{
				Log.Error ("Checkit-Savedata",ex.Message);
			}

		}

		/// <summary>
		/// Nothing is caught here: a missing file, or XML that does not match UserData, throws to
		/// the caller.
		/// </summary>
		public static UserData getUserDataFromFile()
		{
			using FileStream fs = new FileStream(GetFilePath(),FileMode.Open, FileAccess.Read);
			XmlSerializer formatter = new XmlSerializer (typeof(UserData));
			UserData retdata = (UserData)formatter.Deserialize(fs);
			fs.Close();
			return retdata;
		}
	}
	[Serializable()]
	public class UserDetails
	{
		public string Name{ get; set; }
		public DateTime Dob{ get; set; }
		public int HeightFeet{ get; set; }
		public int HeigthInch{ get; set; }
		public double Weight{ get; set; }
	}
	[Serializable()]
	public class Question
	{
		public int QuestionNo{ get; set; }
		public int Answer{ get; set; }
	}
	[Serializable()]
	public class Reminder
	{
		public int ReminderId{ get; set; }
		public DateTime Time{ get; set; }
		public List<DayOfWeek> DaysOfWeek{ get; set; }
	}
	[Serializable()]
	public class CheckUpRecord
	{
		public int RecordId{ get; set; }
		public DateTime Date{ get; set; }
		public int SYS{ get; set; }
		public int DIA{ get; set; }
		public int Pulse{ get; set; }
	}
}
