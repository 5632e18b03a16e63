/*
 * Plays a course's encrypted lesson files in an embedded Windows Media Player control and keeps
 * the learner's place between runs. Form1_Load stops a second running copy; otherwise it calls
 * StartTheCourse. That method looks for the first lesson beside the executable, sets AppPath,
 * reads the saved lesson index and registers five Ctrl+Alt hotkeys. WndProc turns those hotkeys
 * into play, next, previous and ten-second seek actions, which share TheMasterIndex and build file
 * names through LessonFile. Moves and resizes store the window's place in user settings once
 * AppPath is set; closing stores the size, releases the hotkeys and writes the index to
 * MasterIndex.txt.
 */
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Xceed.FileSystem;
using Xceed.Zip;


namespace TrainingInv2018
{
	public partial class Form1 : Form
	{

		/// <summary>
		/// The handlers are attached before InitializeComponent, so a Resize or LocationChanged
		/// raised while the designer code sets sizes already reaches Form1_Resize or
		/// SaveFormLocation. SaveFormLocation then does nothing, because AppPath has been set to
		/// the empty string a few lines further down, still ahead of InitializeComponent.
		/// </summary>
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
			// Only nine single-course names are filled; SingleCourseName10 to 15 are left empty.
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
			// With CourseAbbriviation "Inv2018" this gives "Inv20181001.ENCRYPTED", the same name
			// that LessonFile(0) builds, so StartTheCourse's check looks for the first lesson.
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
			// The history counter starts at 1000 rather than 0.
			HistoryCount = 1000;
			DeleteCount = 1;
			// Index 0 is the first lesson; StartTheCourse replaces it with the saved value when
			// MasterIndex.txt exists.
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
			// Taken once, when the form is built, as the time string, a dash, then the date
			// string.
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

		/// <summary>
		/// Maps a four-digit code to a display name: "0513" to "0518" give the six bundles and
		/// "0519" to "0527" the nine single courses, in the same order as BundleName and
		/// SingleCourseName. An unknown code leaves PotentialCourseName as it was, which is the
		/// empty string from the constructor if nothing has set it since.
		/// </summary>
		private void GetPotentialCourseName(string CourseCodeName)
		{

			// The ?? turns a null code into the empty string, which matches none of the tests.
			// Each test runs, with no early exit, but at most one can match.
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
			// Synchronized makes the setter lock on this form instance while the field is
			// replaced.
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
			// The size is read from user settings, so the first run uses the Form_Size default of
			// 800 by 600.
			Size = new global::System.Drawing.Size(My.MySettingsProperty.Settings.Form_Size.Width, My.MySettingsProperty.Settings.Form_Size.Height);
			
			// The count includes this process when its executable is named after TheAppPathFolder,
			// so more than one hit means another copy is already running.
			if (global::System.Diagnostics.Process.GetProcessesByName(TheAppPathFolder).Length > 1)
			{
				global::System.Windows.Forms.MessageBox.Show(TheText, "The course is already open.");
				// StartTheCourse is skipped on this path, so this copy registers no hotkeys and
				// AppPath stays empty, and its closing writes no MasterIndex.txt.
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
			// Form1_Load reads this value when the form next loads.
			My.MySettingsProperty.Settings.Form_Size = new global::System.Drawing.Size(Size.Width, Size.Height);
			// Hotkeys belong to this window handle, so they are released while the handle is still
			// valid. Ids 100 to 500 must match the registrations in StartTheCourse and the cases
			// in WndProc.
			UnregisterHotKey(Handle, 100);
			UnregisterHotKey(Handle, 200);
			UnregisterHotKey(Handle, 300);
			UnregisterHotKey(Handle, 400);
			UnregisterHotKey(Handle, 500);
			
			// AppPath is only set once the course was found; without it the MasterIndex.txt path
			// would have no folder, so nothing is saved.
			if (Operators.CompareString(AppPath, "", false) != 0)
			{
				// The combo box is emptied first so the file holds exactly one line, the current
				// index.
				MasterIndexComboBox.Items.Clear();
				MasterIndexComboBox.Items.Add(TheMasterIndex);
				SaveComboBox(MasterIndexComboBox, AppPath + @"\Support\Control\MasterIndex.txt");
			}
			
		}

		protected override void WndProc(ref global::System.Windows.Forms.Message m)
		{
			if (m.Msg == WM_HOTKEY)
			{
				// The hotkey id arrives in WParam and is matched as its decimal text, for example
				// "300" for Ctrl+Alt+B.
				switch (m.WParam.ToString())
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

			// Every message, hotkey or not, still goes to the base form so normal window handling
			// continues.
			base.WndProc(ref m);
		}

		private void ShortCutKeyButton_Click(global::System.Object sender, global::System.EventArgs e)
		{
			ButtonClick();
			// Each click flips the panel between shown and hidden; it starts hidden from the
			// designer.
			if (ShortCutKeyPanel.Visible == true)
			{
				ShortCutKeyPanel.Visible = false;
			}
			else
			{
				ShortCutKeyPanel.Visible = true;
			}

		}

		/// <summary>
		/// Hotkey messages carry this id. The two modifier flags are added, so Ctrl+Alt is passed
		/// as 3.
		/// </summary>
		private const int WM_HOTKEY = 0x312;
		private const int MOD_ALT = 0x1;
		private const int MOD_CONTROL = 0x2;

		[global::System.Runtime.InteropServices.DllImport("user32")]
		private static extern bool RegisterHotKey(global::System.IntPtr hWnd, int id, int fsModifiers, int vk);

		[global::System.Runtime.InteropServices.DllImport("user32")]
		private static extern bool UnregisterHotKey(global::System.IntPtr hWnd, int id);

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
		private global::System.Net.WebClient _wc;

		// The folder of the player's own program, without a trailing separator.
		private string App_Path()
		{
			return global::System.IO.Path.GetDirectoryName(global::System.Reflection.Assembly.GetExecutingAssembly().Location);
		}

		// The course is installed beside the player, its first lesson being CDCheckFile. Once it is
		// found, the lesson and the window's place are restored and the five hotkeys registered.
		private void StartTheCourse()
		{
			// The course counts as installed only if its first lesson sits in the executable's own
			// folder.
			if (!global::System.IO.File.Exists(ThisPath + @"\" + CDCheckFile))
			{
				CourseInstalled = false;
				global::System.Windows.Forms.MessageBox.Show("The course is not installed in the folder" + '\r' + '\n' + ThisPath, "Lesson Player");
			}
			else
			{
				// From here on SaveFormLocation and Form1_FormClosing are allowed to write,
				// because both check AppPath.
				AppPath = ThisPath;
				if (global::System.IO.File.Exists(AppPath + @"\Support\Control\MasterIndex.txt"))
				{
					LoadComboBox(MasterIndexComboBox, AppPath + @"\Support\Control\MasterIndex.txt");
					// The first line of the file is taken as the index. SaveComboBox writes
					// exactly one line, so that line is the last index saved.
					TheMasterIndex = Conversions.ToInteger(MasterIndexComboBox.Items[0]);
				}
				// Setting Location raises LocationChanged, which now writes the same point back to
				// settings.
				Location = My.MySettingsProperty.Settings.Form_Location;
				// Each hotkey uses a distinct id from 100 to 500 with Ctrl+Alt and a single key.
				RegisterHotKey(Handle, 100, MOD_CONTROL + MOD_ALT, (int)global::System.Windows.Forms.Keys.P);
				RegisterHotKey(Handle, 200, MOD_CONTROL + MOD_ALT, (int)global::System.Windows.Forms.Keys.N);
				RegisterHotKey(Handle, 300, MOD_CONTROL + MOD_ALT, (int)global::System.Windows.Forms.Keys.B);
				RegisterHotKey(Handle, 400, MOD_CONTROL + MOD_ALT, (int)global::System.Windows.Forms.Keys.Left);
				RegisterHotKey(Handle, 500, MOD_CONTROL + MOD_ALT, (int)global::System.Windows.Forms.Keys.Right);
			}
		}

		// The lessons are numbered from 1001 in lesson order; the file goes to the player as it is.
		private string LessonFile(int MasterIndex)
		{
			// Index 0 gives "…\Inv20181001.ENCRYPTED" and index 4 gives "…\Inv20181005.ENCRYPTED".
			return AppPath + @"\" + CourseAbbriviation + (1001 + MasterIndex).ToString() + ".ENCRYPTED";
		}

		private void PlayTheLesson()
		{
			AxWindowsMediaPlayer1.URL = LessonFile(TheMasterIndex);
			AxWindowsMediaPlayer1.Ctlcontrols.play();
		}

		/// <summary>
		/// Playing pauses and paused resumes. Any other state loads the lesson at TheMasterIndex
		/// and starts it.
		/// </summary>
		private void PlayButtonWasClicked()
		{
			if (AxWindowsMediaPlayer1.playState == global::WMPLib.WMPPlayState.wmppsPlaying)
			{
				AxWindowsMediaPlayer1.Ctlcontrols.pause();
			}
			else if (AxWindowsMediaPlayer1.playState == global::WMPLib.WMPPlayState.wmppsPaused)
			{
				AxWindowsMediaPlayer1.Ctlcontrols.play();
			}
			else
			{
				PlayTheLesson();
			}
		}

		private void NextButtonWasClicked()
		{
			// The index moves on only if the next numbered file exists, so the lessons end at the
			// first gap in the numbering.
			if (global::System.IO.File.Exists(LessonFile(TheMasterIndex + 1)))
			{
				TheMasterIndex = TheMasterIndex + 1;
				PlayTheLesson();
			}
		}

		private void BackButtonWasClicked()
		{
			// Index 0 is the lowest; at the first lesson the key does nothing.
			if (TheMasterIndex > 0)
			{
				TheMasterIndex = TheMasterIndex - 1;
				PlayTheLesson();
			}
		}

		private void StepLessonBack()
		{
			// The position is clamped at zero: from 6 seconds it goes to 0, not to minus 4.
			AxWindowsMediaPlayer1.Ctlcontrols.currentPosition = global::System.Math.Max(0.0D, AxWindowsMediaPlayer1.Ctlcontrols.currentPosition - 10.0D);
		}

		private void StepLessonForward()
		{
			// No upper clamp is applied here; the player receives the raw sum.
			AxWindowsMediaPlayer1.Ctlcontrols.currentPosition = AxWindowsMediaPlayer1.Ctlcontrols.currentPosition + 10.0D;
		}

		private void SaveFormLocation()
		{
			// AppPath is set just before StartTheCourse restores the saved place, so a move made
			// while the window opens does not overwrite it.
			if (Operators.CompareString(AppPath, "", false) != 0)
			{
				My.MySettingsProperty.Settings.Form_Location = Location;
			}
		}

		private void SaveComboBox(global::System.Windows.Forms.ComboBox TheComboBox, string FileName)
		{
			// Creates Support\Control if it is missing, so the StreamWriter below has a folder to
			// write into.
			global::System.IO.Directory.CreateDirectory(global::System.IO.Path.GetDirectoryName(FileName));
			// The file is overwritten, not appended to, and each item is written as its own line
			// of text.
			using (var writer = new global::System.IO.StreamWriter(FileName))
			{
				foreach (var item in TheComboBox.Items)
				{
					writer.WriteLine(item);
				}
			}
		}

		private void LoadComboBox(global::System.Windows.Forms.ComboBox TheComboBox, string FileName)
		{
			TheComboBox.Items.Clear();
			// Each line of the file becomes one item, replacing whatever the box held.
			TheComboBox.Items.AddRange(global::System.IO.File.ReadAllLines(FileName));
		}

		private void ButtonClick()
		{
			Interaction.Beep();
		}

		/// <summary>
		/// The button is anchored to the bottom, so the player's height follows it: with the
		/// button's top at 525 the player is 525 − 4 = 521 high, the designer's starting size.
		/// </summary>
		private void Form1_Resize(object sender, global::System.EventArgs e)
		{
			// The player fills the window above the row of buttons.
			AxWindowsMediaPlayer1.SetBounds(0, 0, ClientSize.Width, ShortCutKeyButton.Top - 4);
		}

		/// <summary>
		/// Saves the window's place once a drag or resize finishes.
		/// </summary>
		private void Form1_ResizeEnd(object sender, global::System.EventArgs e)
		{
			SaveFormLocation();
		}
	}
}
