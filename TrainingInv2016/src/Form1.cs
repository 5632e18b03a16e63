/*
 * Plays a course's lessons in an embedded media player, using numbered lesson files that sit
 * beside the program's own executable. Loading the form blocks a second running copy and then
 * calls StartTheCourse, which looks for the first lesson file. If it is found, StartTheCourse sets
 * AppPath, restores the saved lesson index and window position, and registers five Ctrl+Alt
 * hotkeys. WndProc sends those hotkeys to the play, next, back and seek methods, which all share
 * TheMasterIndex. An empty AppPath means no course was found, and in that case neither the window
 * position nor the lesson index is written back.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using System.Timers;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Xceed.Zip;
using System.Net;

using AxWMPLib;
using Xceed.FileSystem;
using WMPLib;
using TrainingInv2016.My;

namespace TrainingInv2016
{
	public partial class Form1 : global::System.Windows.Forms.Form
	{
		/// <summary>
		/// Course names and codes are fixed here, and the player state is zeroed before
		/// InitializeComponent. AppPath is set to empty before controls are built, so a
		/// LocationChanged raised during InitializeComponent finds AppPath empty and saves nothing.
		/// </summary>
		public Form1()
		{
			Load += new EventHandler(Form1_Load);
			this.LocationChanged += new EventHandler(Form1_LocationChanged);
			FormClosing += new FormClosingEventHandler(Form1_FormClosing);
			ResizeEnd += new EventHandler(Form1_ResizeEnd);
			this.Resize += new EventHandler(Form1_Resize);
			CADSoftware = "Inventor";
			CourseAbbriviation = "Inv2016";
			TheAppPathFolder = "TrainingInv2016";
			CADSoftwareRelease = "2016";
			BundleName1 = "Inventor 2016: Advanced Bundle";
			BundleName2 = "Inventor 2016: Expert Bundle";
			BundleName3 = "Inventor 2016: Deluxe Bundle";
			BundleName4 = "Inventor 2016: Premium Bundle";
			BundleName5 = "Inventor 2016: Productivity Bundle";
			BundleName6 = "Inventor 2016: Ultimate Bundle";
			MaxNumSingle = 9;
			SingleCourseName1 = "Inventor 2016: Solid Modeling";
			SingleCourseName2 = "Inventor 2016: Assemblies and Advanced Concepts";
			SingleCourseName3 = "Inventor 2016: 2D Drafting and Customization";
			SingleCourseName4 = "Inventor 2016: Sheet Metal Design";
			SingleCourseName5 = "Inventor 2016: Tube and Pipe Routed Systems";
			SingleCourseName6 = "Inventor 2016: Inventor Studio Made Simple";
			SingleCourseName7 = "Inventor 2016: iLogic Made Simple";
			SingleCourseName8 = "Inventor 2016: FEA Made Simple";
			SingleCourseName9 = "Inventor 2016: Dynamic Simulation Made Simple";
			SingleCourseName10 = "";
			SingleCourseName11 = "";
			SingleCourseName12 = "";
			SingleCourseName13 = "";
			SingleCourseName14 = "";
			SingleCourseName15 = "";
			Bundle1 = "BUNDLE_CODE_1_PLACEHOLDER";
			Bundle2 = "BUNDLE_CODE_2_PLACEHOLDER";
			Bundle3 = "BUNDLE_CODE_3_PLACEHOLDER";
			Bundle4 = "BUNDLE_CODE_4_PLACEHOLDER";
			Bundle5 = "BUNDLE_CODE_5_PLACEHOLDER";
			Bundle6 = "BUNDLE_CODE_6_PLACEHOLDER";
			SingleCourseCode1 = "COURSE_CODE_1_PLACEHOLDER";
			SingleCourseCode2 = "COURSE_CODE_2_PLACEHOLDER";
			SingleCourseCode3 = "COURSE_CODE_3_PLACEHOLDER";
			SingleCourseCode4 = "COURSE_CODE_4_PLACEHOLDER";
			SingleCourseCode5 = "COURSE_CODE_5_PLACEHOLDER";
			SingleCourseCode6 = "COURSE_CODE_6_PLACEHOLDER";
			SingleCourseCode7 = "COURSE_CODE_7_PLACEHOLDER";
			SingleCourseCode8 = "COURSE_CODE_8_PLACEHOLDER";
			SingleCourseCode9 = "COURSE_CODE_9_PLACEHOLDER";
			SingleCourseCode10 = "COURSE_CODE_10_PLACEHOLDER";
			SingleCourseCode11 = "COURSE_CODE_11_PLACEHOLDER";
			SingleCourseCode12 = "COURSE_CODE_12_PLACEHOLDER";
			SingleCourseCode13 = "COURSE_CODE_13_PLACEHOLDER";
			SingleCourseCode14 = "COURSE_CODE_14_PLACEHOLDER";
			SingleCourseCode15 = "COURSE_CODE_15_PLACEHOLDER";
			// This is the first lesson's file name, the same name LessonFile(0) builds. With
			// CourseAbbriviation "Inv2016" it is "Inv20161001.ENCRYPTED".
			CDCheckFile = CourseAbbriviation + "1001.ENCRYPTED";
			m_events = new ZipEvents();
			// The program folder is read only once. StartTheCourse looks for the course only in
			// this folder.
			ThisPath = App_Path();
			AppPath = "";
			CommonAppPath = "";
			CourseInstalled = true;
			TheCourseName = "";
			OldCourseName = "";
			PotentialCourseName = "";
			TotalMovieTime = 0d;
			CurrentMovieTime = 0d;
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
			wc = new WebClient();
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

		/// <summary>
		/// Maps a four-digit code to a display name. Codes 0408 to 0413 give the six bundle names
		/// and 0414 to 0422 give SingleCourseName1 to 9, in the same order. Any other code leaves
		/// PotentialCourseName as it was instead of clearing it.
		/// </summary>
		private void GetPotentialCourseName(string CourseCodeName)
		{
			switch (CourseCodeName)
			{
				case "0408":
					PotentialCourseName = "Inventor 2016: Advanced Bundle";
					break;
				case "0409":
					PotentialCourseName = "Inventor 2016: Expert Bundle";
					break;
				case "0410":
					PotentialCourseName = "Inventor 2016: Deluxe Bundle";
					break;
				case "0411":
					PotentialCourseName = "Inventor 2016: Premium Bundle";
					break;
				case "0412":
					PotentialCourseName = "Inventor 2016: Productivity Bundle";
					break;
				case "0413":
					PotentialCourseName = "Inventor 2016: Ultimate Bundle";
					break;
				case "0414":
					PotentialCourseName = "Inventor 2016: Solid Modeling";
					break;
				case "0415":
					PotentialCourseName = "Inventor 2016: Assemblies and Advanced Concepts";
					break;
				case "0416":
					PotentialCourseName = "Inventor 2016: 2D Drafting and Customization";
					break;
				case "0417":
					PotentialCourseName = "Inventor 2016: Sheet Metal Design";
					break;
				case "0418":
					PotentialCourseName = "Inventor 2016: Tube and Pipe Routed Systems";
					break;
				case "0419":
					PotentialCourseName = "Inventor 2016: Inventor Studio Made Simple";
					break;
				case "0420":
					PotentialCourseName = "Inventor 2016: iLogic Made Simple";
					break;
				case "0421":
					PotentialCourseName = "Inventor 2016: FEA Made Simple";
					break;
				case "0422":
					PotentialCourseName = "Inventor 2016: Dynamic Simulation Made Simple";
					break;
			}
		}

		/// <summary>
		/// The setter is synchronized, so assigning the property locks on the form instance;
		/// reading does not.
		/// </summary>
		private ZipEvents m_events
		{
			get { return _m_events; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _m_events = value; }
		}

		private WebClient wc
		{
			get { return _wc; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set { _wc = value; }
		}

		/// <summary>
		/// The saved size is applied before the single-instance check, so even a copy that exits at
		/// once is resized first.
		/// </summary>
		private void Form1_Load(object sender, EventArgs e)
		{
			string message = "Only one instance of the Lesson Player\r\ncan be open.\r\n \r\nClick the course icon in the task bar\r\non the bottom of your monitor\r\nscreen to open the course.";
			PurchaseButtonPanel.Visible = false;
			RegisterButtonPanel.Visible = false;
			ComputerName = Dns.GetHostName();
			Size = new Size(MySettingsProperty.Settings.Form_Size.Width, MySettingsProperty.Settings.Form_Size.Height);
			// GetProcessesByName counts this process as well, so a count above one means another
			// copy with the same process name is running. The course then never starts and no
			// hotkeys are registered.
			if (Process.GetProcessesByName(TheAppPathFolder).Length > 1)
			{
				MessageBox.Show(message, "The course is already open.");
				Application.Exit();
				return;
			}
			StartTheCourse();
		}

		private void Form1_LocationChanged(object sender, EventArgs e)
		{
			SaveFormLocation();
		}

		/// <summary>
		/// The size is saved on every close. The five ids match those registered in StartTheCourse;
		/// if they were never registered, UnregisterHotKey just returns false.
		/// </summary>
		private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			MySettingsProperty.Settings.Form_Size = new Size(Size.Width, Size.Height);
			UnregisterHotKey(this.Handle, 100);
			UnregisterHotKey(this.Handle, 200);
			UnregisterHotKey(this.Handle, 300);
			UnregisterHotKey(this.Handle, 400);
			UnregisterHotKey(this.Handle, 500);
			if (AppPath != "")
			{
				// The combo box serves as a one-item buffer, so SaveComboBox writes the index as
				// the file's only line. StartTheCourse later reads that line back as item 0.
				MasterIndexComboBox.Items.Clear();
				MasterIndexComboBox.Items.Add(TheMasterIndex);
				SaveComboBox(MasterIndexComboBox, AppPath + "\\Support\\Control\\MasterIndex.txt");
			}
		}

		/// <summary>
		/// For WM_HOTKEY, WParam carries the id given to RegisterHotKey. Every message, including
		/// handled hotkeys, is still passed on to the base WndProc.
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			if (m.Msg == WM_HOTKEY)
			{
				switch (m.WParam.ToString())
				{
					case "100":
						PlayButtonWasClicked();
						break;
					case "200":
						NextButtonWasClicked();
						break;
					case "300":
						BackButtonWasClicked();
						break;
					case "400":
						StepLessonBack();
						break;
					case "500":
						StepLessonForward();
						break;
				}
			}
			base.WndProc(ref m);
		}

		/// <summary>
		/// Beeps and then flips the shortcut-key panel between shown and hidden.
		/// </summary>
		private void ShortCutKeyButton_Click(object sender, EventArgs e)
		{
			ButtonClick();
			if (ShortCutKeyPanel.Visible)
			{
				ShortCutKeyPanel.Visible = false;
				return;
			}
			ShortCutKeyPanel.Visible = true;
		}

		/// <summary>
		/// These are Win32 values. Adding MOD_CONTROL and MOD_ALT gives 3, meaning both keys must
		/// be held.
		/// </summary>
		private const int WM_HOTKEY = 0x312;
		private const int MOD_ALT = 0x1;
		private const int MOD_CONTROL = 0x2;

		[DllImport("user32")]
		private static extern bool RegisterHotKey(IntPtr hWnd, int id, int fsModifiers, int vk);

		[DllImport("user32")]
		private static extern bool UnregisterHotKey(IntPtr hWnd, int id);

		private string CADSoftware, CourseAbbriviation, TheAppPathFolder, CADSoftwareRelease, CADSoftwareAbbreviation;
		private string BundleName1, BundleName2, BundleName3, BundleName4, BundleName5, BundleName6;
		private string SingleCourseName1, SingleCourseName2, SingleCourseName3, SingleCourseName4, SingleCourseName5;
		private string SingleCourseName6, SingleCourseName7, SingleCourseName8, SingleCourseName9, SingleCourseName10;
		private string SingleCourseName11, SingleCourseName12, SingleCourseName13, SingleCourseName14, SingleCourseName15;
		private string Bundle1, Bundle2, Bundle3, Bundle4, Bundle5, Bundle6;
		private string SingleCourseCode1, SingleCourseCode2, SingleCourseCode3, SingleCourseCode4, SingleCourseCode5;
		private string SingleCourseCode6, SingleCourseCode7, SingleCourseCode8, SingleCourseCode9, SingleCourseCode10;
		private string SingleCourseCode11, SingleCourseCode12, SingleCourseCode13, SingleCourseCode14, SingleCourseCode15;
		private string CDCheckFile, ThisPath, AppPath, CommonAppPath, TheCourseName, OldCourseName, PotentialCourseName;
		private string InstallationCode, AuthorizationCode, TheRegKeyTestCode, TheProductKey, SingleCourseCode;
		private string TheRegistrationKey, TheRegistrationKey1, TheRegistrationKey2, TheRegistrationKey3, TheRegistrationKey4;
		private string TheRegistrationKey5, TheRegistrationKey6, TheRegistrationKey7, TheRegistrationKey8, TheRegistrationKey9;
		private string TheRegistrationKey10, TheRegistrationKey11, TheRegistrationKey12, TheRegistrationKey13, TheRegistrationKey14;
		private string TheRegistrationKey15, TheDate, FormLocation, CDDrive, ControlVisibility, InstallDriveLetter, ComputerName;
		private int MaxNumSingle, InstantMovieTimeSliderButton, WatchFromHistoryList, StaticPlay, BackButtonClick;
		private int HistoryCount, DeleteCount, TheMasterIndex, TrialMode, StartTheCourseClicked, LLFlag;
		private int SpeedButtonMouseOffset, SpeedBarCursorX, VolumeButtonMouseOffset, VolumeBarCursorX, MovieSliderMouseOffset;
		private double TotalMovieTime, CurrentMovieTime;
		private bool CourseInstalled, WorkOnline, SpeedButtonMouseDown, VolumeButtonMouseDown, MovieSliderButtonMouseDown;
		private bool Course1_OKStatus, Course2_OKStatus, Course3_OKStatus, Course4_OKStatus, Course5_OKStatus;
		private bool Course6_OKStatus, Course7_OKStatus, Course8_OKStatus, Course9_OKStatus, Course10_OKStatus;
		private bool Course11_OKStatus, Course12_OKStatus, Course13_OKStatus, Course14_OKStatus, Course15_OKStatus;
		private ZipEvents _m_events;
		private WebClient _wc;

		/// <summary>
		/// The folder of the player's own program, without a trailing separator.
		/// </summary>
		private string App_Path()
		{
			return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
		}

		/// <summary>
		/// The course is installed beside the player, its first lesson being CDCheckFile. Once it is
		/// found, the lesson and the window's place are restored and the five hotkeys registered.
		/// </summary>
		private void StartTheCourse()
		{
			// When the first lesson is missing, AppPath stays empty and the method returns before
			// the index, position and hotkeys are set up.
			if (!File.Exists(ThisPath + "\\" + CDCheckFile))
			{
				CourseInstalled = false;
				MessageBox.Show("The course is not installed in the folder\r\n" + ThisPath, "Lesson Player");
				return;
			}
			AppPath = ThisPath;
			if (File.Exists(AppPath + "\\Support\\Control\\MasterIndex.txt"))
			{
				LoadComboBox(MasterIndexComboBox, AppPath + "\\Support\\Control\\MasterIndex.txt");
				// LoadComboBox stores each line as a string, so the first line is converted here.
				// An empty file has no item 0, and text that is not a number makes ToInteger
				// throw.
				TheMasterIndex = Conversions.ToInteger(MasterIndexComboBox.Items[0]);
			}
			// AppPath is already set here, so the LocationChanged raised by this assignment saves
			// the same position straight back.
			Location = MySettingsProperty.Settings.Form_Location;
			// Ids 100 to 500 match the cases in WndProc. RegisterHotKey returns false if another
			// program already holds a combination, and that key then never arrives here; the
			// result is not checked.
			RegisterHotKey(this.Handle, 100, MOD_CONTROL + MOD_ALT, (int)Keys.P);
			RegisterHotKey(this.Handle, 200, MOD_CONTROL + MOD_ALT, (int)Keys.N);
			RegisterHotKey(this.Handle, 300, MOD_CONTROL + MOD_ALT, (int)Keys.B);
			RegisterHotKey(this.Handle, 400, MOD_CONTROL + MOD_ALT, (int)Keys.Left);
			RegisterHotKey(this.Handle, 500, MOD_CONTROL + MOD_ALT, (int)Keys.Right);
		}

		// The lessons are numbered from 1001 in lesson order; the file goes to the player as it is.
		private string LessonFile(int MasterIndex)
		{
			// The index is added to 1001 before concatenation: index 0 gives "...1001.ENCRYPTED"
			// and index 5 gives "...1006.ENCRYPTED".
			return AppPath + "\\" + CourseAbbriviation + (1001 + MasterIndex) + ".ENCRYPTED";
		}

		private void PlayTheLesson()
		{
			// Setting URL loads the lesson file, and play starts it from the beginning.
			AxWindowsMediaPlayer1.URL = LessonFile(TheMasterIndex);
			AxWindowsMediaPlayer1.Ctlcontrols.play();
		}

		/// <summary>
		/// Pauses when playing and resumes when paused. Any other state, such as stopped, ended or
		/// nothing loaded, reloads the current lesson from its start.
		/// </summary>
		private void PlayButtonWasClicked()
		{
			if (AxWindowsMediaPlayer1.playState == WMPPlayState.wmppsPlaying)
			{
				AxWindowsMediaPlayer1.Ctlcontrols.pause();
				return;
			}
			if (AxWindowsMediaPlayer1.playState == WMPPlayState.wmppsPaused)
			{
				AxWindowsMediaPlayer1.Ctlcontrols.play();
				return;
			}
			PlayTheLesson();
		}

		/// <summary>
		/// The index moves forward only if the next file exists, so on the last lesson the index
		/// stays put and nothing reloads.
		/// </summary>
		private void NextButtonWasClicked()
		{
			if (File.Exists(LessonFile(TheMasterIndex + 1)))
			{
				TheMasterIndex += 1;
				PlayTheLesson();
			}
		}

		/// <summary>
		/// The index stops at 0. Unlike Next, this does not check that the earlier file exists.
		/// </summary>
		private void BackButtonWasClicked()
		{
			if (TheMasterIndex > 0)
			{
				TheMasterIndex -= 1;
				PlayTheLesson();
			}
		}

		private void StepLessonBack()
		{
			// Seeks back 10 seconds, clamped at zero: from 6 seconds the position becomes 0, not
			// -4.
			AxWindowsMediaPlayer1.Ctlcontrols.currentPosition = Math.Max(0d, AxWindowsMediaPlayer1.Ctlcontrols.currentPosition - 10d);
		}

		private void StepLessonForward()
		{
			// Seeks forward 10 seconds with no upper limit applied here.
			AxWindowsMediaPlayer1.Ctlcontrols.currentPosition += 10d;
		}

		private void SaveFormLocation()
		{
			// AppPath is set just before StartTheCourse restores the saved place, so a move made
			// while the window opens does not overwrite it.
			if (AppPath != "")
			{
				MySettingsProperty.Settings.Form_Location = Location;
			}
		}

		/// <summary>
		/// CreateDirectory does nothing if the folder already exists. The file is overwritten with
		/// one line per item, using each item's string form.
		/// </summary>
		private void SaveComboBox(ComboBox TheComboBox, string FileName)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(FileName));
			using (StreamWriter writer = new StreamWriter(FileName))
			{
				foreach (object item in TheComboBox.Items)
				{
					writer.WriteLine(item);
				}
			}
		}

		/// <summary>
		/// The box is cleared first, so loaded lines replace the old items rather than adding to
		/// them.
		/// </summary>
		private void LoadComboBox(ComboBox TheComboBox, string FileName)
		{
			TheComboBox.Items.Clear();
			TheComboBox.Items.AddRange(File.ReadAllLines(FileName));
		}

		/// <summary>
		/// A beep gives audible feedback for button clicks.
		/// </summary>
		private void ButtonClick()
		{
			Interaction.Beep();
		}

		private void Form1_Resize(object sender, EventArgs e)
		{
			// The player fills the window above the row of buttons.
			AxWindowsMediaPlayer1.SetBounds(0, 0, ClientSize.Width, ShortCutKeyButton.Top - 4);
		}

		/// <summary>
		/// ResizeEnd also fires when a window drag ends, so the final position is saved here as
		/// well as on every LocationChanged.
		/// </summary>
		private void Form1_ResizeEnd(object sender, EventArgs e)
		{
			SaveFormLocation();
		}
	}

}
