/*
 * A Windows Forms lesson player that plays a course's numbered lesson files in an embedded Windows
 * Media Player control and steers it with five system-wide Ctrl+Alt hotkeys. On load it exits if
 * more than one process carries the course's folder name. Otherwise StartTheCourse looks for the
 * first lesson file beside the program, sets AppPath, restores the saved lesson index and window
 * place, and registers the hotkeys. WndProc routes each hotkey id to play or pause, next, back, or
 * a ten-second step. The current lesson is tracked as TheMasterIndex, which LessonFile turns into
 * a path and which is written to Support\Control\MasterIndex.txt at close. While AppPath is empty,
 * neither the window location nor the index is saved.
 */
using TrainingInv2019.My;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using WMPLib;
using Xceed.FileSystem;
using Xceed.Zip;

namespace TrainingInv2019
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Handlers are attached and every field gets its starting value before
        /// InitializeComponent, so AppPath is already the empty string if designer code moves the
        /// window and raises LocationChanged; left null, the check in SaveFormLocation would pass
        /// and store a position.
        /// </summary>
        public Form1()
        {
            Load += new EventHandler(Form1_Load);
            LocationChanged += new EventHandler(Form1_LocationChanged);
            FormClosing += new FormClosingEventHandler(Form1_FormClosing);
            ResizeEnd += new EventHandler(Form1_ResizeEnd);
            Resize += new EventHandler(Form1_Resize);

            // CourseAbbriviation prefixes every lesson file name, and TheAppPathFolder is the
            // process name the single-instance check counts.
            CADSoftware = "Inventor";
            CourseAbbriviation = "Inv2019";
            TheAppPathFolder = "TrainingInv2019";
            CADSoftwareRelease = "2019";
            BundleName1 = "Inventor 2019: Advanced Bundle";
            BundleName2 = "Inventor 2019: Expert Bundle";
            BundleName3 = "Inventor 2019: Deluxe Bundle";
            BundleName4 = "Inventor 2019: Premium Bundle";
            BundleName5 = "Inventor 2019: Productivity Bundle";
            BundleName6 = "Inventor 2019: Ultimate Bundle";
            // MaxNumSingle matches the nine non-empty single course names; slots 10 to 15 keep
            // empty names but still carry codes.
            MaxNumSingle = 9;
            SingleCourseName1 = "Inventor 2019: Solid Modeling";
            SingleCourseName2 = "Inventor 2019: Assemblies and Advanced Concepts";
            SingleCourseName3 = "Inventor 2019: 2D Drafting and Customization";
            SingleCourseName4 = "Inventor 2019: Sheet Metal Design";
            SingleCourseName5 = "Inventor 2019: Tube and Pipe Routed Systems";
            SingleCourseName6 = "Inventor 2019: Inventor Studio Made Simple";
            SingleCourseName7 = "Inventor 2019: iLogic Made Simple";
            SingleCourseName8 = "Inventor 2019: FEA Made Simple";
            SingleCourseName9 = "Inventor 2019: Dynamic Simulation Made Simple";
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
            // Traced: "Inv2019" + "1001.ENCRYPTED" gives Inv20191001.ENCRYPTED, the same name
            // LessonFile(0) builds, so the install check and the first lesson are one file.
            CDCheckFile = CourseAbbriviation + "1001.ENCRYPTED";
            m_events = new Xceed.Zip.ZipEvents();
            // ThisPath is fixed here from the program's own location; AppPath stays empty until
            // StartTheCourse finds the first lesson in that folder.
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
            // Captured once at construction: the time string, a hyphen, then the date string, both
            // in Visual Basic's fixed formats.
            TheDate = DateAndTime.TimeString + "-" + DateAndTime.DateString;
            FormLocation = "";
            TrialMode = 1;
            wc = new System.Net.WebClient();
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

        private Xceed.Zip.ZipEvents m_events
        {
            get
            {
                return _m_events;
            }

            // Synchronized locks the form instance only while the setter runs; reads through the
            // getter take no lock.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _m_events = value;
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            string AlreadyOpenText;
            AlreadyOpenText = "Only one instance of the Lesson Player" + "\r\n" + "can be open." + "\r\n" 
                      + " " + "\r\n" + "Click the course icon in the task bar" + "\r\n" 
                      + "on the bottom of your monitor" + "\r\n" + "screen to open the course.";

            // The panels are hidden before anything else, so they stay hidden whether or not the
            // course is found.
            PurchaseButtonPanel.Visible = false;
            RegisterButtonPanel.Visible = false;

            ComputerName = Dns.GetHostName();

            // The size comes from settings before the instance check; the matching save is in
            // Form1_FormClosing.
            Size = new Size(My.MySettingsProperty.Settings.Form_Size.Width, My.MySettingsProperty.Settings.Form_Size.Height);

            int NumberOfAppInstances;
            // GetProcessesByName matches the executable name without its extension; a count above
            // 1 is read as another copy running besides this one.
            NumberOfAppInstances = Process.GetProcessesByName(TheAppPathFolder).Length;
            if (NumberOfAppInstances > 1)
            {
                MessageBox.Show(AlreadyOpenText, "The course is already open.");
                // Exit still raises FormClosing, but with AppPath empty no lesson index is
                // written, and since StartTheCourse is never reached no hotkeys were registered.
                Application.Exit();
                return;
            }
            else
            {
                StartTheCourse();
            }
        }

        /// <summary>
        /// LocationChanged fires at every step of a drag and whenever code sets Location, so the
        /// stored place stays current; SaveFormLocation ignores it until a course is found.
        /// </summary>
        private void Form1_LocationChanged(object sender, EventArgs e)
        {
            SaveFormLocation();
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {

            // The size is stored only here, on close, while the location is stored through
            // SaveFormLocation on moves and at resize end.
            My.MySettingsProperty.Settings.Form_Size = new Size(this.Size.Width, this.Size.Height);

            //Removing hotkeys
            UnregisterHotKey(this.Handle, 100);
            UnregisterHotKey(this.Handle, 200);
            UnregisterHotKey(this.Handle, 300);
            UnregisterHotKey(this.Handle, 400);
            UnregisterHotKey(this.Handle, 500);


            if (AppPath != "")
            {
                MasterIndexComboBox.Items.Clear();
                MasterIndexComboBox.Items.Add(TheMasterIndex);
                SaveComboBox(MasterIndexComboBox, AppPath + @"\Support\Control\MasterIndex.txt");
            }
        }

        protected override void WndProc(ref Message m)
        {
            // WM_HOTKEY arrives for combinations registered with RegisterHotKey; WParam carries
            // the id, and ToString gives it in decimal, so id 100 becomes "100".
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
            // Every message, hotkeys included, still reaches the base handler so normal window
            // processing continues.
            base.WndProc(ref m);
        }

        /// <summary>
        /// Maps a four-digit code to a display name: 0609 to 0614 give the six names held in
        /// BundleName1 to BundleName6, in order, and 0615 to 0623 the nine in SingleCourseName1 to
        /// SingleCourseName9. The names are written again as literals, so a renamed course must
        /// change both places. An unknown code returns without touching PotentialCourseName, which
        /// keeps its previous value.
        /// </summary>
        private void GetPotentialCourseName(string CourseCodeName)

        {
            if (CourseCodeName == "0609") { PotentialCourseName = "Inventor 2019: Advanced Bundle"; return; }
            if (CourseCodeName == "0610") { PotentialCourseName = "Inventor 2019: Expert Bundle"; return; }
            if (CourseCodeName == "0611") { PotentialCourseName = "Inventor 2019: Deluxe Bundle"; return; }
            if (CourseCodeName == "0612") { PotentialCourseName = "Inventor 2019: Premium Bundle"; return; }
            if (CourseCodeName == "0613") { PotentialCourseName = "Inventor 2019: Productivity Bundle"; return; }
            if (CourseCodeName == "0614") { PotentialCourseName = "Inventor 2019: Ultimate Bundle"; return; }
            if (CourseCodeName == "0615") { PotentialCourseName = "Inventor 2019: Solid Modeling"; return; }
            if (CourseCodeName == "0616") { PotentialCourseName = "Inventor 2019: Assemblies and Advanced Concepts"; return; }
            if (CourseCodeName == "0617") { PotentialCourseName = "Inventor 2019: 2D Drafting and Customization"; return; }
            if (CourseCodeName == "0618") { PotentialCourseName = "Inventor 2019: Sheet Metal Design"; return; }
            if (CourseCodeName == "0619") { PotentialCourseName = "Inventor 2019: Tube and Pipe Routed Systems"; return; }
            if (CourseCodeName == "0620") { PotentialCourseName = "Inventor 2019: Inventor Studio Made Simple"; return; }
            if (CourseCodeName == "0621") { PotentialCourseName = "Inventor 2019: iLogic Made Simple"; return; }
            if (CourseCodeName == "0622") { PotentialCourseName = "Inventor 2019: FEA Made Simple"; return; }
            if (CourseCodeName == "0623") { PotentialCourseName = "Inventor 2019: Dynamic Simulation Made Simple"; return; }
        }

        private void ShortCutKeyButton_Click(object sender, EventArgs e)

        {
            // Beeps, then flips the shortcut panel between shown and hidden on each click.
            ButtonClick();
            if (ShortCutKeyPanel.Visible)
            {
                ShortCutKeyPanel.Visible = false;
            }
            else
            {
                ShortCutKeyPanel.Visible = true;
            }
        }

        private System.Net.WebClient wc
        {
            get
            {
                return _wc;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _wc = value;
            }
        }

        /// <summary>
        /// WM_HOTKEY is the Win32 hotkey message; StartTheCourse adds the two modifier flags,
        /// giving 3 for Ctrl+Alt.
        /// </summary>
        private const int WM_HOTKEY = 0x312;
        private const int MOD_ALT = 0x1;
        private const int MOD_CONTROL = 0x2;

        /// <summary>
        /// Both functions return false on failure and the results are not read, so a combination
        /// already held by another program simply never reaches WndProc.
        /// </summary>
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
        /// <summary>
        /// TheMasterIndex is the zero-based lesson position shared by the play, next and back
        /// methods and saved at close.
        /// </summary>
        private int MaxNumSingle, InstantMovieTimeSliderButton, WatchFromHistoryList, StaticPlay, BackButtonClick;
        private int HistoryCount, DeleteCount, TheMasterIndex, TrialMode, StartTheCourseClicked, LLFlag;
        private int SpeedButtonMouseOffset, SpeedBarCursorX, VolumeButtonMouseOffset, VolumeBarCursorX, MovieSliderMouseOffset;
        private double TotalMovieTime, CurrentMovieTime;
        private bool CourseInstalled, WorkOnline, SpeedButtonMouseDown, VolumeButtonMouseDown, MovieSliderButtonMouseDown;
        private bool Course1_OKStatus, Course2_OKStatus, Course3_OKStatus, Course4_OKStatus, Course5_OKStatus;
        private bool Course6_OKStatus, Course7_OKStatus, Course8_OKStatus, Course9_OKStatus, Course10_OKStatus;
        private bool Course11_OKStatus, Course12_OKStatus, Course13_OKStatus, Course14_OKStatus, Course15_OKStatus;
        private Xceed.Zip.ZipEvents _m_events;
        private System.Net.WebClient _wc;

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
            // The check looks only in ThisPath, the program folder. On failure AppPath stays empty
            // and the form stays open with nothing loaded and no hotkeys.
            if (!File.Exists(ThisPath + @"\" + CDCheckFile))
            {
                CourseInstalled = false;
                MessageBox.Show("The course is not installed in the folder" + "\r\n" + ThisPath, "Lesson Player");
                return;
            }

            // AppPath takes the same folder as ThisPath; from here on its non-empty value enables
            // location and index saving.
            AppPath = ThisPath;
            if (File.Exists(AppPath + @"\Support\Control\MasterIndex.txt"))
            {
                LoadComboBox(MasterIndexComboBox, AppPath + @"\Support\Control\MasterIndex.txt");
                // The first line becomes the lesson index; without the file the index stays 0, the
                // first lesson. An empty file leaves no item 0 and a non-numeric line cannot
                // convert, and either one throws here.
                TheMasterIndex = Conversions.ToInteger(MasterIndexComboBox.Items[0]);
            }

            // Setting Location raises LocationChanged, which, with AppPath now set, stores the
            // same value straight back.
            Location = MySettingsProperty.Settings.Form_Location;

            // The ids 100 to 500 are the ones WndProc switches on and Form1_FormClosing
            // unregisters; MOD_CONTROL + MOD_ALT is 3, so each key needs Ctrl+Alt held.
            // Registration needs the window handle, which exists by the time Load runs.
            RegisterHotKey(this.Handle, 100, MOD_CONTROL + MOD_ALT, (int)Keys.P);
            RegisterHotKey(this.Handle, 200, MOD_CONTROL + MOD_ALT, (int)Keys.N);
            RegisterHotKey(this.Handle, 300, MOD_CONTROL + MOD_ALT, (int)Keys.B);
            RegisterHotKey(this.Handle, 400, MOD_CONTROL + MOD_ALT, (int)Keys.Left);
            RegisterHotKey(this.Handle, 500, MOD_CONTROL + MOD_ALT, (int)Keys.Right);
        }

        /// <summary>
        /// The lessons are numbered from 1001 in lesson order; the file goes to the player as it is.
        /// </summary>
        private string LessonFile(int MasterIndex)
        {
            // With CourseAbbriviation Inv2019 and MasterIndex 4 this gives
            // AppPath\Inv20191005.ENCRYPTED.
            return AppPath + @"\" + CourseAbbriviation + (1001 + MasterIndex) + ".ENCRYPTED";
        }

        private void PlayTheLesson()
        {
            // Assigning URL loads the file from its start, so this restarts the current lesson
            // rather than resuming it.
            AxWindowsMediaPlayer1.URL = LessonFile(TheMasterIndex);
            AxWindowsMediaPlayer1.Ctlcontrols.play();
        }

        private void PlayButtonWasClicked()
        {
            // Playing pauses and paused resumes at the same point; any other state, such as
            // stopped, ended or nothing loaded yet, loads the lesson at TheMasterIndex afresh.
            if (AxWindowsMediaPlayer1.playState == WMPPlayState.wmppsPlaying)
            {
                AxWindowsMediaPlayer1.Ctlcontrols.pause();
            }
            else if (AxWindowsMediaPlayer1.playState == WMPPlayState.wmppsPaused)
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
            // No lesson count is stored: the end is found by testing whether the next numbered
            // file exists, and at the last lesson the call leaves the index and playback as they
            // were.
            if (File.Exists(LessonFile(TheMasterIndex + 1)))
            {
                TheMasterIndex += 1;
                PlayTheLesson();
            }
        }

        private void BackButtonWasClicked()
        {
            // Index 0 is the floor, so Back on the first lesson does nothing; the earlier file is
            // not checked for existence.
            if (TheMasterIndex > 0)
            {
                TheMasterIndex -= 1;
                PlayTheLesson();
            }
        }

        private void StepLessonBack()
        {
            // Moves ten seconds back, clamped at zero: at 6.5 seconds the position becomes 0, not
            // -3.5.
            AxWindowsMediaPlayer1.Ctlcontrols.currentPosition = Math.Max(0d, AxWindowsMediaPlayer1.Ctlcontrols.currentPosition - 10d);
        }

        private void StepLessonForward()
        {
            // Moves ten seconds ahead with no clamp in this method, so near the end the requested
            // position can pass the lesson's length.
            AxWindowsMediaPlayer1.Ctlcontrols.currentPosition += 10d;
        }

        private void SaveFormLocation()
        {
            // AppPath is set just before StartTheCourse restores the saved place, so a move made
            // while the window opens does not overwrite it.
            if (AppPath != "")
            {
                MySettingsProperty.Settings.Form_Location = this.Location;
            }
        }

        private void SaveComboBox(ComboBox TheComboBox, string FileName)
        {
            // CreateDirectory does nothing when the folder exists, so Support\Control is made on
            // the first save. The StreamWriter then replaces any earlier file, writes each item's
            // ToString on its own line, and flushes when the using block disposes it.
            Directory.CreateDirectory(Path.GetDirectoryName(FileName));
            using (StreamWriter Writer = new StreamWriter(FileName))
            {
                foreach (object Item in TheComboBox.Items)
                {
                    Writer.WriteLine(Item);
                }
            }
        }

        private void LoadComboBox(ComboBox TheComboBox, string FileName)
        {
            // Clearing first makes the box hold exactly the file's lines, one item per line;
            // File.ReadAllLines throws on a missing file, which is why StartTheCourse tests
            // File.Exists before calling.
            TheComboBox.Items.Clear();
            TheComboBox.Items.AddRange(File.ReadAllLines(FileName));
        }

        private void ButtonClick()
        {
            // Audible click feedback, played before the shortcut panel toggles.
            Interaction.Beep();
        }

        /// <summary>
        /// Runs on every size change, including during a drag. The width follows the client area
        /// and the height stops 4 pixels above the buttons: with ShortCutKeyButton.Top at 500 the
        /// player is 496 high.
        /// </summary>
        private void Form1_Resize(object sender, EventArgs e)
        {
            // The player fills the window above the row of buttons.
            AxWindowsMediaPlayer1.SetBounds(0, 0, this.ClientSize.Width, ShortCutKeyButton.Top - 4);
        }

        /// <summary>
        /// ResizeEnd fires once when a move or resize drag finishes, so the final place is saved;
        /// the size itself is saved only at close.
        /// </summary>
        private void Form1_ResizeEnd(object sender, EventArgs e)
        {
            SaveFormLocation();
        }
    }
}
