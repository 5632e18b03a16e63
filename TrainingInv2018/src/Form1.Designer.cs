using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Xceed.FileSystem;
using Xceed.Zip;


namespace TrainingInv2018
{
	public partial class Form1 : Form
	{

		public Form1()
		{
			Load += new global::System.EventHandler(Form1_Load);
			LocationChanged += new global::System.EventHandler(Form1_LocationChanged);
			FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(Form1_FormClosing);
			ResizeEnd += new global::System.EventHandler(Form1_ResizeEnd);
			Resize += new global::System.EventHandler(Form1_Resize);
			CADSoftware = "Inventor";
			CourseAbbriviation = @"Inv2018";
			TheAppPathFolder = @"TrainingInv2018";
			CADSoftwareRelease = "2018";
			BundleName1 = "Inventor 2018: Advanced Bundle";
			BundleName2 = "Inventor 2018: Expert Bundle";
			BundleName3 = "Inventor 2018: Deluxe Bundle";
			BundleName4 = "Inventor 2018: Premium Bundle";
			BundleName5 = "Inventor 2018: Productivity Bundle";
			BundleName6 = "Inventor 2018: Ultimate Bundle";
			MaxNumSingle = 9;
			SingleCourseName1 = "Inventor 2018: Solid Modeling";
			SingleCourseName2 = "Inventor 2018: Assemblies and Advanced Concepts";
			SingleCourseName3 = "Inventor 2018: 2D Drafting and Customization";
			SingleCourseName4 = "Inventor 2018: Sheet Metal Design";
			SingleCourseName5 = "Inventor 2018: Tube and Pipe Routed Systems";
			SingleCourseName6 = "Inventor 2018: Inventor Studio Made Simple";
			SingleCourseName7 = "Inventor 2018: iLogic Made Simple";
			SingleCourseName8 = "Inventor 2018: FEA Made Simple";
			SingleCourseName9 = "Inventor 2018: Dynamic Simulation Made Simple";
			SingleCourseName10 = "";
			SingleCourseName11 = "";
			SingleCourseName12 = "";
			SingleCourseName13 = "";
			SingleCourseName14 = "";
			SingleCourseName15 = "";
			Bundle1 = "N2V547GHJ99Kj65F4";
			Bundle2 = "x2Cdxz256Fd22Aas8";
			Bundle3 = "N2nb6777vF54shg3";
			Bundle4 = "Mk8fhu56qJi4k94";
			Bundle5 = "Mnh35Fr25rFkk2g";
			Bundle6 = "Ljfdw1221dFFDe";
			SingleCourseCode1 = "m28chye7UnBg6g5";
			SingleCourseCode2 = "bBgBt5G8ak8qRRti9";
			SingleCourseCode3 = "hBg67HgtrFd43D";
			SingleCourseCode4 = "9k8jH76Yt65F4er3";
			SingleCourseCode5 = "sSp92kUyj83jv64";
			SingleCourseCode6 = "LaJy47Bg39Kj22x";
			SingleCourseCode7 = "nL73bvh18753Ni8";
			SingleCourseCode8 = "Bjk7Hg35FD281K";
			SingleCourseCode9 = "NmnnnBh432rfV";
			SingleCourseCode10 = "AaszZ2Gudu7N";
			SingleCourseCode11 = "Qqwb89Mjk32";
			SingleCourseCode12 = "Ykn354rffcFF";
			SingleCourseCode13 = "2DfrdCdwgFF23";
			SingleCourseCode14 = "VvVbgr54fD2Hgg3";
			SingleCourseCode15 = "LaQwgI8n5SDC1";
			CDCheckFile = CourseAbbriviation + "1001.ENCRYPTED";
			m_events = new ZipEvents();
			ThisPath = App_Path();
			AppPath = "";
			CommonAppPath = "";
			CourseInstalled = true;
			TheCourseName = "";
			OldCourseName = "";
			PotentialCourseName = "";
			TotalMovieTime = 0.0D;
			CurrentMovieTime = 0.0D;
			InstantMovieTimeSliderButton = 0;
			WatchFromHistoryList = 0;
			StaticPlay = 0;
			BackButtonClick = 0;
			HistoryCount = 1000;
			DeleteCount = 1;
			TheMasterIndex = 0;
			InstallationCode = "";
			AuthorizationCode = "";
			TheRegistrationKey = "";
			TheRegistrationKey1 = "";
			TheRegistrationKey2 = "";
			TheRegistrationKey3 = "";
			TheRegistrationKey4 = "";
			TheRegistrationKey5 = "";
			TheRegistrationKey6 = "";
			TheRegistrationKey7 = "";
			TheRegistrationKey8 = "";
			TheRegistrationKey9 = "";
			TheRegistrationKey10 = "";
			TheRegistrationKey11 = "";
			TheRegistrationKey12 = "";
			TheRegistrationKey13 = "";
			TheRegistrationKey14 = "";
			TheRegistrationKey15 = "";
			TheRegKeyTestCode = "";
			TheProductKey = "";
			SingleCourseCode = "";
			TheDate = DateAndTime.TimeString + "-" + DateAndTime.DateString;
			FormLocation = "";
			TrialMode = 1;
			wc = new global::System.Net.WebClient();
			CDDrive = "";
			ControlVisibility = "Hide Controls";
			StartTheCourseClicked = 0;
			InstallDriveLetter = "";
			LLFlag = 0;
			ComputerName = "";
			Course1_OKStatus = false;
			Course2_OKStatus = false;
			Course3_OKStatus = false;
			Course4_OKStatus = false;
			Course5_OKStatus = false;
			Course6_OKStatus = false;
			Course7_OKStatus = false;
			Course8_OKStatus = false;
			Course9_OKStatus = false;
			Course10_OKStatus = false;
			Course11_OKStatus = false;
			Course12_OKStatus = false;
			Course13_OKStatus = false;
			Course14_OKStatus = false;
			Course15_OKStatus = false;
			WorkOnline = true;
			CADSoftwareAbbreviation = "";
			SpeedButtonMouseDown = false;
			SpeedButtonMouseOffset = 0;
			SpeedBarCursorX = 0;
			VolumeButtonMouseDown = false;
			VolumeButtonMouseOffset = 0;
			VolumeBarCursorX = 0;
			MovieSliderButtonMouseDown = false;
			MovieSliderMouseOffset = 0;
			InitializeComponent();
		}

		private void GetPotentialCourseName(string CourseCodeName)
		{

			if ((CourseCodeName ?? "") == (@"0513" ?? ""))
			{
				PotentialCourseName = "Inventor 2018: Advanced Bundle";
			}

			if ((CourseCodeName ?? "") == (@"0514" ?? ""))
			{
				PotentialCourseName = "Inventor 2018: Expert Bundle";
			}

			if ((CourseCodeName ?? "") == (@"0515" ?? ""))
			{
				PotentialCourseName = "Inventor 2018: Deluxe Bundle";
			}

			if ((CourseCodeName ?? "") == (@"0516" ?? ""))
			{
				PotentialCourseName = "Inventor 2018: Premium Bundle";
			}

			if ((CourseCodeName ?? "") == (@"0517" ?? ""))
			{
				PotentialCourseName = "Inventor 2018: Productivity Bundle";
			}

			if ((CourseCodeName ?? "") == (@"0518" ?? ""))
			{
				PotentialCourseName = "Inventor 2018: Ultimate Bundle";
			}

			if ((CourseCodeName ?? "") == (@"0519" ?? ""))
			{
				PotentialCourseName = "Inventor 2018: Solid Modeling";
			}

			if ((CourseCodeName ?? "") == (@"0520" ?? ""))
			{
				PotentialCourseName = "Inventor 2018: Assemblies and Advanced Concepts";
			}

			if ((CourseCodeName ?? "") == (@"0521" ?? ""))
			{
				PotentialCourseName = "Inventor 2018: 2D Drafting and Customization";
			}

			if ((CourseCodeName ?? "") == (@"0522" ?? ""))
			{
				PotentialCourseName = "Inventor 2018: Sheet Metal Design";
			}

			if ((CourseCodeName ?? "") == (@"0523" ?? ""))
			{
				PotentialCourseName = "Inventor 2018: Tube and Pipe Routed Systems";
			}

			if ((CourseCodeName ?? "") == (@"0524" ?? ""))
			{
				PotentialCourseName = "Inventor 2018: Inventor Studio Made Simple";
			}

			if ((CourseCodeName ?? "") == (@"0525" ?? ""))
			{
				PotentialCourseName = "Inventor 2018: iLogic Made Simple";
			}

			if ((CourseCodeName ?? "") == (@"0526" ?? ""))
			{
				PotentialCourseName = "Inventor 2018: FEA Made Simple";
			}

			if ((CourseCodeName ?? "") == (@"0527" ?? ""))
			{
				PotentialCourseName = "Inventor 2018: Dynamic Simulation Made Simple";
			}

		}

		private ZipEvents m_events
		{
			get
			{
				return _m_events;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_m_events = value;
			}
		}

		private global::System.Net.WebClient wc
		{
			get
			{
				return _wc;
			}
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_wc = value;
			}
		}

		private void Form1_Load(object sender, global::System.EventArgs e)
		{
			string TheText = "Only one instance of the Lesson Player" + '\r' + '\n' + "can be open." + '\r' + '\n' + " " + '\r' + '\n' + "Click the course icon in the task bar" + '\r' + '\n' + "on the bottom of your monitor" + '\r' + '\n' + "screen to open the course.";
			PurchaseButtonPanel.Visible = false;
			RegisterButtonPanel.Visible = false;
			ComputerName = global::System.Net.Dns.GetHostName();
			Size = new global::System.Drawing.Size(My.MySettingsProperty.Settings.Form_Size.Width, My.MySettingsProperty.Settings.Form_Size.Height);
			
			if (global::System.Diagnostics.Process.GetProcessesByName(TheAppPathFolder).Length > 1)
			{
				global::System.Windows.Forms.MessageBox.Show(TheText, "The course is already open.");
				global::System.Windows.Forms.Application.Exit();
			}
			else
			{
				StartTheCourse();
			}
		}

		private void Form1_LocationChanged(object sender, global::System.EventArgs e)
		{
			SaveFormLocation();
		}

		private void Form1_FormClosing(object sender, global::System.Windows.Forms.FormClosingEventArgs e)
		{
			My.MySettingsProperty.Settings.Form_Size = new global::System.Drawing.Size(Size.Width, Size.Height);
			UnregisterHotKey(Handle, 100);
			UnregisterHotKey(Handle, 200);
			UnregisterHotKey(Handle, 300);
			UnregisterHotKey(Handle, 400);
			UnregisterHotKey(Handle, 500);
			
			if (Operators.CompareString(AppPath, "", false) != 0)
			{
				MasterIndexComboBox.Items.Clear();
				MasterIndexComboBox.Items.Add(TheMasterIndex);
				SaveComboBox(MasterIndexComboBox, AppPath + @"\Support\Control\MasterIndex.txt");
			}
			
		}

		protected override void WndProc(ref global::System.Windows.Forms.Message m)
		{
			if (m.Msg == WM_HOTKEY)
			{
				var NewScLowThreeBytes = m.WParam;
				var SCLowThreeBytes =  NewScLowThreeBytes.ToString();
				switch (SCLowThreeBytes ?? "")
				{
					case @"100":
						{
							PlayButtonWasClicked();
							break;
						}

					case @"200":
						{
							NextButtonWasClicked();
							break;
						}

					case @"300":
						{
							BackButtonWasClicked();
							break;
						}

					case @"400":
						{
							StepLessonBack();
							break;
						}

					case @"500":
						{
							StepLessonForward();
							break;
						}
				}
			}

			base.WndProc(ref m);
		}

		private void ShortCutKeyButton_Click(global::System.Object sender, global::System.EventArgs e)
		{
			ButtonClick();
			if (ShortCutKeyPanel.Visible == true)
			{
				ShortCutKeyPanel.Visible = false;
			}
			else
			{
				ShortCutKeyPanel.Visible = true;
			}

		}

	}
}
