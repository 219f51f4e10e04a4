#pragma warning disable 1591

namespace CheckIt
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource
	{
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}

		public static void UpdateIdValues()
		{
		}
		
		public partial class Array
		{
			// aapt resource value: 0x7f050001
			public const int bloodpressurequestions_array = 2131034113;
			
			// aapt resource value: 0x7f050004
			public const int CholesterolQuestions = 2131034116;
			
			// aapt resource value: 0x7f050002
			public const int cholesterolquestions_array = 2131034114;
			
			// aapt resource value: 0x7f050003
			public const int familyhistoryquestions_array = 2131034115;
			
			// aapt resource value: 0x7f050005
			public const int LifeStyleQuestions = 2131034117;
			
			// aapt resource value: 0x7f050000
			public const int lifestylequestions_array = 2131034112;
			
			static Array()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			private Array()
			{
			}
		}
		
		public partial class Attribute
		{
			static Attribute()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			private Attribute()
			{
			}
		}
		
		public partial class Color
		{
			// aapt resource value: 0x7f070000
			public const int actionbar_text = 2131165184;
			
			// aapt resource value: 0x7f070002
			public const int grid_black = 2131165186;
			
			// aapt resource value: 0x7f070004
			public const int grid_blue = 2131165188;
			
			// aapt resource value: 0x7f070005
			public const int grid_green = 2131165189;
			
			// aapt resource value: 0x7f070003
			public const int grid_orange = 2131165187;
			
			// aapt resource value: 0x7f07000a
			public const int gridrow_alt_black = 2131165194;
			
			// aapt resource value: 0x7f07000c
			public const int gridrow_alt_blue = 2131165196;
			
			// aapt resource value: 0x7f07000d
			public const int gridrow_alt_green = 2131165197;
			
			// aapt resource value: 0x7f07000b
			public const int gridrow_alt_orange = 2131165195;
			
			// aapt resource value: 0x7f070006
			public const int gridrow_black = 2131165190;
			
			// aapt resource value: 0x7f070008
			public const int gridrow_blue = 2131165192;
			
			// aapt resource value: 0x7f070009
			public const int gridrow_green = 2131165193;
			
			// aapt resource value: 0x7f070007
			public const int gridrow_orange = 2131165191;
			
			// aapt resource value: 0x7f070001
			public const int main_background = 2131165185;
			
			static Color()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			private Color()
			{
			}
		}
		
		public partial class Drawable
		{
			// aapt resource value: 0x7f020000
			public const int ApplicationLaunch = 2130837504;
			
			// aapt resource value: 0x7f02000d
			public const int grayRound = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int grayRound1 = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int grayRound2 = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int grayRound3 = 2130837520;
			
			// aapt resource value: 0x7f020001
			public const int ic_action_av_left = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int ic_action_av_play = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int ic_action_charts_icon2x = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int ic_action_plus_icon2x = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int ic_action_profile_icon2x = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int ic_action_reminders_icon2x = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int ic_action_tips_icon2x = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int Icon = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int Icon2 = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int monoandroidsplash = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int ReadProfile_bg = 2130837515;
			
			// aapt resource value: 0x7f020011
			public const int redRound = 2130837521;
			
			// aapt resource value: 0x7f020012
			public const int redRound1 = 2130837522;
			
			// aapt resource value: 0x7f020013
			public const int redRound2 = 2130837523;
			
			// aapt resource value: 0x7f020014
			public const int redRound3 = 2130837524;
			
			// aapt resource value: 0x7f02000c
			public const int TipsHeaderImage = 2130837516;
			
			static Drawable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			private Drawable()
			{
			}
		}
		
		public partial class Id
		{
			// aapt resource value: 0x7f08004c
			public const int btnAnswer = 2131230796;
			
			// aapt resource value: 0x7f08004d
			public const int btnBloodPressure = 2131230797;
			
			// aapt resource value: 0x7f08004e
			public const int btnCheckPressure = 2131230798;
			
			// aapt resource value: 0x7f08004f
			public const int btnCholesterol = 2131230799;
			
			// aapt resource value: 0x7f080050
			public const int btnEatRight = 2131230800;
			
			// aapt resource value: 0x7f080051
			public const int btnFamilyHistory = 2131230801;
			
			// aapt resource value: 0x7f080052
			public const int btnGetStarted = 2131230802;
			
			// aapt resource value: 0x7f080053
			public const int btnGetTip = 2131230803;
			
			// aapt resource value: 0x7f080054
			public const int btnLifeStyle = 2131230804;
			
			// aapt resource value: 0x7f080055
			public const int btnLowerCholesterol = 2131230805;
			
			// aapt resource value: 0x7f080046
			public const int btnNextrecord = 2131230790;
			
			// aapt resource value: 0x7f080044
			public const int btnPreviousrecord = 2131230788;
			
			// aapt resource value: 0x7f080056
			public const int btnQuestionDoctor = 2131230806;
			
			// aapt resource value: 0x7f080057
			public const int btnQuitSmoking = 2131230807;
			
			// aapt resource value: 0x7f080024
			public const int btnSave = 2131230756;
			
			// aapt resource value: 0x7f080011
			public const int btnSaveAnswers = 2131230737;
			
			// aapt resource value: 0x7f080058
			public const int btnSelectDate = 2131230808;
			
			// aapt resource value: 0x7f080030
			public const int buttonBloodPressure = 2131230768;
			
			// aapt resource value: 0x7f080034
			public const int buttonCheckPressure = 2131230772;
			
			// aapt resource value: 0x7f080031
			public const int buttonCholesterol = 2131230769;
			
			// aapt resource value: 0x7f080004
			public const int buttonDone = 2131230724;
			
			// aapt resource value: 0x7f080036
			public const int buttonEatRight = 2131230774;
			
			// aapt resource value: 0x7f08002e
			public const int buttonFamilyHistory = 2131230766;
			
			// aapt resource value: 0x7f080001
			public const int buttonGetStarted = 2131230721;
			
			// aapt resource value: 0x7f080032
			public const int buttonGetTip = 2131230770;
			
			// aapt resource value: 0x7f08002d
			public const int buttonLifeStyle = 2131230765;
			
			// aapt resource value: 0x7f080037
			public const int buttonLowerCholesterol = 2131230775;
			
			// aapt resource value: 0x7f080039
			public const int buttonQuestion = 2131230777;
			
			// aapt resource value: 0x7f080035
			public const int buttonQuestionDoctor = 2131230773;
			
			// aapt resource value: 0x7f080038
			public const int buttonQuitSmoking = 2131230776;
			
			// aapt resource value: 0x7f080043
			public const int buttonSaveBloodPressure = 2131230787;
			
			// aapt resource value: 0x7f080002
			public const int datePicker1 = 2131230722;
			
			// aapt resource value: 0x7f080059
			public const int dia = 2131230809;
			
			// aapt resource value: 0x7f08005a
			public const int diaValue = 2131230810;
			
			// aapt resource value: 0x7f08003b
			public const int divider = 2131230779;
			
			// aapt resource value: 0x7f08005b
			public const int editHeightFeet = 2131230811;
			
			// aapt resource value: 0x7f08005c
			public const int editHeigthInch = 2131230812;
			
			// aapt resource value: 0x7f08005d
			public const int editName = 2131230813;
			
			// aapt resource value: 0x7f08005e
			public const int editWeigth = 2131230814;
			
			// aapt resource value: 0x7f080005
			public const int gridRow = 2131230725;
			
			// aapt resource value: 0x7f080033
			public const int imageView1 = 2131230771;
			
			// aapt resource value: 0x7f080012
			public const int layout1 = 2131230738;
			
			// aapt resource value: 0x7f08000e
			public const int layout22 = 2131230734;
			
			// aapt resource value: 0x7f080000
			public const int layoutRoot = 2131230720;
			
			// aapt resource value: 0x7f08005f
			public const int lblDate = 2131230815;
			
			// aapt resource value: 0x7f080013
			public const int linearLayout1 = 2131230739;
			
			// aapt resource value: 0x7f080016
			public const int linearLayout2 = 2131230742;
			
			// aapt resource value: 0x7f08001f
			public const int linearLayout3 = 2131230751;
			
			// aapt resource value: 0x7f080023
			public const int linearLayout4 = 2131230755;
			
			// aapt resource value: 0x7f080060
			public const int lstQuestion = 2131230816;
			
			// aapt resource value: 0x7f080010
			public const int lstUserGrid = 2131230736;
			
			// aapt resource value: 0x7f080061
			public const int mainView = 2131230817;
			
			// aapt resource value: 0x7f080026
			public const int menu_AddRecord = 2131230758;
			
			// aapt resource value: 0x7f080027
			public const int menu_Reminders = 2131230759;
			
			// aapt resource value: 0x7f080028
			public const int menu_charts = 2131230760;
			
			// aapt resource value: 0x7f080025
			public const int menu_myProfile = 2131230757;
			
			// aapt resource value: 0x7f080029
			public const int menu_tips = 2131230761;
			
			// aapt resource value: 0x7f080062
			public const int menuCheck = 2131230818;
			
			// aapt resource value: 0x7f080063
			public const int menuProfile = 2131230819;
			
			// aapt resource value: 0x7f080064
			public const int menuRecords = 2131230820;
			
			// aapt resource value: 0x7f080065
			public const int menuReminders = 2131230821;
			
			// aapt resource value: 0x7f080066
			public const int menuTips = 2131230822;
			
			// aapt resource value: 0x7f080041
			public const int numberpickerDia = 2131230785;
			
			// aapt resource value: 0x7f080067
			public const int numberpickerDIA = 2131230823;
			
			// aapt resource value: 0x7f080042
			public const int numberpickerPulse = 2131230786;
			
			// aapt resource value: 0x7f080040
			public const int numberpickerSys = 2131230784;
			
			// aapt resource value: 0x7f080068
			public const int numberpickerSYS = 2131230824;
			
			// aapt resource value: 0x7f080069
			public const int pulse = 2131230825;
			
			// aapt resource value: 0x7f08006a
			public const int pulseValue = 2131230826;
			
			// aapt resource value: 0x7f080019
			public const int relativeLayout1 = 2131230745;
			
			// aapt resource value: 0x7f08002a
			public const int scrollView1 = 2131230762;
			
			// aapt resource value: 0x7f08006b
			public const int sys = 2131230827;
			
			// aapt resource value: 0x7f08006c
			public const int sysValue = 2131230828;
			
			// aapt resource value: 0x7f080014
			public const int textView1 = 2131230740;
			
			// aapt resource value: 0x7f080017
			public const int textView2 = 2131230743;
			
			// aapt resource value: 0x7f08001a
			public const int textView3 = 2131230746;
			
			// aapt resource value: 0x7f080020
			public const int textView4 = 2131230752;
			
			// aapt resource value: 0x7f08001c
			public const int textView5 = 2131230748;
			
			// aapt resource value: 0x7f08002f
			public const int textView6 = 2131230767;
			
			// aapt resource value: 0x7f08001e
			public const int textView7 = 2131230750;
			
			// aapt resource value: 0x7f080022
			public const int textView8 = 2131230754;
			
			// aapt resource value: 0x7f08000c
			public const int textViewAge = 2131230732;
			
			// aapt resource value: 0x7f08003c
			public const int textViewDate = 2131230780;
			
			// aapt resource value: 0x7f08000d
			public const int textViewHeight = 2131230733;
			
			// aapt resource value: 0x7f08000a
			public const int textViewName = 2131230730;
			
			// aapt resource value: 0x7f08000f
			public const int textViewOpeningStatement = 2131230735;
			
			// aapt resource value: 0x7f08003a
			public const int textViewQuestion = 2131230778;
			
			// aapt resource value: 0x7f08000b
			public const int textViewWeight = 2131230731;
			
			// aapt resource value: 0x7f080003
			public const int timePicker1 = 2131230723;
			
			// aapt resource value: 0x7f08006d
			public const int txtAge = 2131230829;
			
			// aapt resource value: 0x7f08006e
			public const int txtDate = 2131230830;
			
			// aapt resource value: 0x7f080018
			public const int txtDob = 2131230744;
			
			// aapt resource value: 0x7f08006f
			public const int txtHeader = 2131230831;
			
			// aapt resource value: 0x7f08001b
			public const int txtHeight = 2131230747;
			
			// aapt resource value: 0x7f08001d
			public const int txtHeightInch = 2131230749;
			
			// aapt resource value: 0x7f080070
			public const int txtLastMeasurement = 2131230832;
			
			// aapt resource value: 0x7f080015
			public const int txtName = 2131230741;
			
			// aapt resource value: 0x7f080071
			public const int txtQuestion = 2131230833;
			
			// aapt resource value: 0x7f080048
			public const int txtRecordDIA = 2131230792;
			
			// aapt resource value: 0x7f080045
			public const int txtRecordDate = 2131230789;
			
			// aapt resource value: 0x7f080049
			public const int txtRecordPulse = 2131230793;
			
			// aapt resource value: 0x7f080047
			public const int txtRecordSYS = 2131230791;
			
			// aapt resource value: 0x7f080072
			public const int txtWarning = 2131230834;
			
			// aapt resource value: 0x7f080021
			public const int txtWeight = 2131230753;
			
			// aapt resource value: 0x7f080006
			public const int txtgridDate = 2131230726;
			
			// aapt resource value: 0x7f08004a
			public const int txtgridDatehead = 2131230794;
			
			// aapt resource value: 0x7f080008
			public const int txtgridDia = 2131230728;
			
			// aapt resource value: 0x7f08003e
			public const int txtgridDiahead = 2131230782;
			
			// aapt resource value: 0x7f080009
			public const int txtgridPulse = 2131230729;
			
			// aapt resource value: 0x7f08003f
			public const int txtgridPulsehead = 2131230783;
			
			// aapt resource value: 0x7f080007
			public const int txtgridSys = 2131230727;
			
			// aapt resource value: 0x7f08003d
			public const int txtgridSyshead = 2131230781;
			
			// aapt resource value: 0x7f08002b
			public const int txtviewRecentRecord = 2131230763;
			
			// aapt resource value: 0x7f08002c
			public const int viewPager = 2131230764;
			
			// aapt resource value: 0x7f080073
			public const int viewpager = 2131230835;
			
			// aapt resource value: 0x7f08004b
			public const int webView1 = 2131230795;

			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Id()
			{
			}
		}

		public partial class Layout
		{
			// aapt resource value: 0x7f03000d
			public const int aboutMe = 2130903053;

			// aapt resource value: 0x7f03000e
			public const int AnswerCell = 2130903054;

			// aapt resource value: 0x7f030000
			public const int Begin = 2130903040;

			// aapt resource value: 0x7f03000f
			public const int BeginScreen = 2130903055;

			// aapt resource value: 0x7f030010
			public const int Calendar = 2130903056;

			// aapt resource value: 0x7f030001
			public const int DatePick = 2130903041;

			// aapt resource value: 0x7f030011
			public const int GridCell = 2130903057;

			// aapt resource value: 0x7f030002
			public const int GridRow = 2130903042;

			// aapt resource value: 0x7f030012
			public const int HealthTipsView = 2130903058;

			// aapt resource value: 0x7f030013
			public const int LayoutMenu = 2130903059;

			// aapt resource value: 0x7f030003
			public const int LifeStyle = 2130903043;

			// aapt resource value: 0x7f030014
			public const int LifeStyleView = 2130903060;

			// aapt resource value: 0x7f030004
			public const int Main = 2130903044;

			// aapt resource value: 0x7f030005
			public const int menu = 2130903045;

			// aapt resource value: 0x7f030006
			public const int MyProfile = 2130903046;

			// aapt resource value: 0x7f030007
			public const int MyTips = 2130903047;

			// aapt resource value: 0x7f030015
			public const int ProfileView = 2130903061;

			// aapt resource value: 0x7f030008
			public const int Question = 2130903048;

			// aapt resource value: 0x7f030009
			public const int ReadValues = 2130903049;

			// aapt resource value: 0x7f030016
			public const int ReadValuesView = 2130903062;

			// aapt resource value: 0x7f03000a
			public const int RecentRecord = 2130903050;

			// aapt resource value: 0x7f03000b
			public const int RecordGrid = 2130903051;

			// aapt resource value: 0x7f030017
			public const int RecordGridView = 2130903063;

			// aapt resource value: 0x7f030018
			public const int RecoredCell = 2130903064;

			// aapt resource value: 0x7f03000c
			public const int Tip = 2130903052;

			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Layout()
			{
			}
		}
		
		public partial class String
		{
			// aapt resource value: 0x7f040001
			public const int ApplicationName = 2130968577;
			
			// aapt resource value: 0x7f040007
			public const int BloodPressureArenticsHeader = 2130968583;
			
			// aapt resource value: 0x7f040004
			public const int BloodPressureOpening = 2130968580;
			
			// aapt resource value: 0x7f040005
			public const int CholesterolOpening = 2130968581;
			
			// aapt resource value: 0x7f040006
			public const int FamilyHistoryOpening = 2130968582;
			
			// aapt resource value: 0x7f040000
			public const int Hello = 2130968576;
			
			// aapt resource value: 0x7f040003
			public const int LifeStyleOpening = 2130968579;
			
			// aapt resource value: 0x7f040002
			public const int Recent_Recording = 2130968578;
			
			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			private String()
			{
			}
		}
		
		public partial class Style
		{
			// aapt resource value: 0x7f060004
			public const int Button = 2131099652;
			
			// aapt resource value: 0x7f06000e
			public const int CustomActionBarTheme = 2131099662;

			// aapt resource value: 0x7f060008
			public const int GridCell = 2131099656;

			// aapt resource value: 0x7f060001
			public const int Head1 = 2131099649;

			// aapt resource value: 0x7f060002
			public const int Head2 = 2131099650;

			// aapt resource value: 0x7f060003
			public const int Label = 2131099651;

			// aapt resource value: 0x7f060005
			public const int MainEditText = 2131099653;

			// aapt resource value: 0x7f060006
			public const int RecRecordtitle = 2131099654;

			// aapt resource value: 0x7f060007
			public const int RecRecordValue = 2131099655;

			// aapt resource value: 0x7f060009
			public const int largeHead1 = 2131099657;

			// aapt resource value: 0x7f06000a
			public const int largeHead2 = 2131099658;

			// aapt resource value: 0x7f06000d
			public const int Mono_Android_Theme_Splash = 2131099661;

			// aapt resource value: 0x7f06000f
			public const int MyActionBar = 2131099663;

			// aapt resource value: 0x7f060011
			public const int MyActionBarTabText = 2131099665;

			// aapt resource value: 0x7f060010
			public const int MyActionBarTitleText = 2131099664;

			// aapt resource value: 0x7f06000c
			public const int NumberPicker = 2131099660;

			// aapt resource value: 0x7f060000
			public const int OuterLayout = 2131099648;

			// aapt resource value: 0x7f06000b
			public const int ReadValueHead = 2131099659;
			
			static Style()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Style()
			{
			}
		}
	}
}
#pragma warning restore 1591
