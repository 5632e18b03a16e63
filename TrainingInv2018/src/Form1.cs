using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Xceed.Zip;

namespace TrainingInv2018
{
	public partial class Form1
	{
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

		private global::AxWMPLib.AxWindowsMediaPlayer AxWindowsMediaPlayer1;
		private global::System.Windows.Forms.Button ShortCutKeyButton;
		private global::System.Windows.Forms.Panel ShortCutKeyPanel;
		private global::System.Windows.Forms.Label ShortCutKeyLabel;
		private global::System.Windows.Forms.Panel PurchaseButtonPanel;
		private global::System.Windows.Forms.Panel RegisterButtonPanel;
		private global::System.Windows.Forms.ComboBox MasterIndexComboBox;

		private void InitializeComponent()
		{
			AxWindowsMediaPlayer1 = new global::AxWMPLib.AxWindowsMediaPlayer();
			ShortCutKeyButton = new global::System.Windows.Forms.Button();
			ShortCutKeyPanel = new global::System.Windows.Forms.Panel();
			ShortCutKeyLabel = new global::System.Windows.Forms.Label();
			PurchaseButtonPanel = new global::System.Windows.Forms.Panel();
			RegisterButtonPanel = new global::System.Windows.Forms.Panel();
			MasterIndexComboBox = new global::System.Windows.Forms.ComboBox();
			ShortCutKeyPanel.SuspendLayout();
			SuspendLayout();
			//
			// AxWindowsMediaPlayer1
			//
			AxWindowsMediaPlayer1.Location = new global::System.Drawing.Point(0, 0);
			AxWindowsMediaPlayer1.Name = "AxWindowsMediaPlayer1";
			AxWindowsMediaPlayer1.Size = new global::System.Drawing.Size(784, 521);
			//
			// ShortCutKeyButton
			//
			ShortCutKeyButton.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left;
			ShortCutKeyButton.Location = new global::System.Drawing.Point(8, 525);
			ShortCutKeyButton.Name = "ShortCutKeyButton";
			ShortCutKeyButton.Size = new global::System.Drawing.Size(120, 28);
			ShortCutKeyButton.Text = "Shortcut Keys";
			ShortCutKeyButton.Click += new global::System.EventHandler(ShortCutKeyButton_Click);
			//
			// ShortCutKeyPanel
			//
			ShortCutKeyPanel.Controls.Add(ShortCutKeyLabel);
			ShortCutKeyPanel.Location = new global::System.Drawing.Point(8, 8);
			ShortCutKeyPanel.Name = "ShortCutKeyPanel";
			ShortCutKeyPanel.Size = new global::System.Drawing.Size(260, 96);
			ShortCutKeyPanel.Visible = false;
			//
			// ShortCutKeyLabel
			//
			ShortCutKeyLabel.Dock = global::System.Windows.Forms.DockStyle.Fill;
			ShortCutKeyLabel.Name = "ShortCutKeyLabel";
			ShortCutKeyLabel.Text = "Ctrl+Alt+P      Play or pause" + '\r' + '\n' + "Ctrl+Alt+N      Next lesson" + '\r' + '\n' + "Ctrl+Alt+B      Previous lesson" + '\r' + '\n' + "Ctrl+Alt+Left   Back 10 seconds" + '\r' + '\n' + "Ctrl+Alt+Right  Forward 10 seconds";
			//
			// PurchaseButtonPanel
			//
			PurchaseButtonPanel.Name = "PurchaseButtonPanel";
			//
			// RegisterButtonPanel
			//
			RegisterButtonPanel.Name = "RegisterButtonPanel";
			//
			// MasterIndexComboBox
			//
			MasterIndexComboBox.Name = "MasterIndexComboBox";
			MasterIndexComboBox.Visible = false;
			//
			// Form1
			//
			ClientSize = new global::System.Drawing.Size(784, 561);
			Controls.Add(ShortCutKeyPanel);
			Controls.Add(AxWindowsMediaPlayer1);
			Controls.Add(ShortCutKeyButton);
			Controls.Add(PurchaseButtonPanel);
			Controls.Add(RegisterButtonPanel);
			Controls.Add(MasterIndexComboBox);
			Name = "Form1";
			StartPosition = global::System.Windows.Forms.FormStartPosition.Manual;
			Text = "Lesson Player";
			ShortCutKeyPanel.ResumeLayout(false);
			ResumeLayout(false);
		}

		// The folder of the player's own program, without a trailing separator.
		private string App_Path()
		{
			return global::System.IO.Path.GetDirectoryName(global::System.Reflection.Assembly.GetExecutingAssembly().Location);
		}

		// The course is installed beside the player, its first lesson being CDCheckFile. Once it is
		// found, the lesson and the window's place are restored and the five hotkeys registered.
		private void StartTheCourse()
		{
			if (!global::System.IO.File.Exists(ThisPath + @"\" + CDCheckFile))
			{
				CourseInstalled = false;
				global::System.Windows.Forms.MessageBox.Show("The course is not installed in the folder" + '\r' + '\n' + ThisPath, "Lesson Player");
			}
			else
			{
				AppPath = ThisPath;
				if (global::System.IO.File.Exists(AppPath + @"\Support\Control\MasterIndex.txt"))
				{
					LoadComboBox(MasterIndexComboBox, AppPath + @"\Support\Control\MasterIndex.txt");
					TheMasterIndex = Conversions.ToInteger(MasterIndexComboBox.Items[0]);
				}
				Location = My.MySettingsProperty.Settings.Form_Location;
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
			return AppPath + @"\" + CourseAbbriviation + (1001 + MasterIndex).ToString() + ".ENCRYPTED";
		}

		private void PlayTheLesson()
		{
			AxWindowsMediaPlayer1.URL = LessonFile(TheMasterIndex);
			AxWindowsMediaPlayer1.Ctlcontrols.play();
		}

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
			if (global::System.IO.File.Exists(LessonFile(TheMasterIndex + 1)))
			{
				TheMasterIndex = TheMasterIndex + 1;
				PlayTheLesson();
			}
		}

		private void BackButtonWasClicked()
		{
			if (TheMasterIndex > 0)
			{
				TheMasterIndex = TheMasterIndex - 1;
				PlayTheLesson();
			}
		}

		private void StepLessonBack()
		{
			AxWindowsMediaPlayer1.Ctlcontrols.currentPosition = global::System.Math.Max(0.0D, AxWindowsMediaPlayer1.Ctlcontrols.currentPosition - 10.0D);
		}

		private void StepLessonForward()
		{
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
			global::System.IO.Directory.CreateDirectory(global::System.IO.Path.GetDirectoryName(FileName));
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
			TheComboBox.Items.AddRange(global::System.IO.File.ReadAllLines(FileName));
		}

		private void ButtonClick()
		{
			Interaction.Beep();
		}

		private void Form1_Resize(object sender, global::System.EventArgs e)
		{
			// The player fills the window above the row of buttons.
			AxWindowsMediaPlayer1.SetBounds(0, 0, ClientSize.Width, ShortCutKeyButton.Top - 4);
		}

		private void Form1_ResizeEnd(object sender, global::System.EventArgs e)
		{
			SaveFormLocation();
		}
	}
}
