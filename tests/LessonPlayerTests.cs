/*
 * Each theory takes one Form1 type from Players and opens it through Open, which writes the lesson
 * files and clears or writes the saved index. The test then drives the form by sending hotkey
 * messages straight into WndProc and reads back the media control's URL, playState and position.
 * All runs for a player share its folder on disk and its static settings, so Open removes Support
 * first. Dispose closes any form left open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AxWMPLib;
using WMPLib;
using Xunit;

// Every job of the lesson players, run over each player's Form1 as its Program starts it, with a
// course of three lessons written beside the player (its App_Path).
public class LessonPlayerTests : IDisposable
{
    /// <summary>
    /// WM_HOTKEY is the Windows hotkey message, and the MOD_ flags are RegisterHotKey's modifier
    /// bits for Alt and Ctrl.
    /// </summary>
    private const int WM_HOTKEY = 0x312, MOD_ALT = 0x1, MOD_CONTROL = 0x2;
    /// <summary>
    /// These are the hotkey ids that arrive in the message's wParam, one for each shortcut the
    /// players offer.
    /// </summary>
    private const int PlayPause = 100, Next = 200, Back = 300, StepBack = 400, StepForward = 500;
    private readonly List<Form> opened = new List<Form>();

    /// <summary>
    /// Used only to probe for Ctrl+Alt+P: registering a combination fails while another window
    /// holds it.
    /// </summary>
    [DllImport("user32")]
    private static extern bool RegisterHotKey(IntPtr hWnd, int id, int fsModifiers, int vk);

    [DllImport("user32")]
    private static extern bool UnregisterHotKey(IntPtr hWnd, int id);

    public static IEnumerable<object[]> Players()
    {
        yield return new object[] { typeof(TrainingInv2016.Form1) };
        yield return new object[] { typeof(TrainingInv2018.Form1) };
        yield return new object[] { typeof(TrainingInv2019.Form1) };
    }

    /// <summary>
    /// The directory of the player's assembly, which serves as its App_Path.
    /// </summary>
    private static string Folder(Type player) => Path.GetDirectoryName(player.Assembly.Location);

    private static string MasterIndexFile(Type player) => Path.Combine(Folder(player), "Support", "Control", "MasterIndex.txt");

    // "TrainingInv2016" plays "Inv20161001.ENCRYPTED", "Inv20161002.ENCRYPTED", ...
    private static string LessonName(Type player, int lesson) => player.Namespace.Substring("Training".Length) + (1000 + lesson) + ".ENCRYPTED";

    /// <summary>
    /// Setting moveWhileOpening before Show puts the move after construction but ahead of Load, so
    /// a test can check which place wins.
    /// </summary>
    private Form Open(Type player, string savedLesson = null, Point? moveWhileOpening = null)
    {
        for (int lesson = 1; lesson <= 3; lesson++)
            File.WriteAllText(Path.Combine(Folder(player), LessonName(player, lesson)), "lesson");
        // Removing Support deletes any MasterIndex left by an earlier run, so the player starts
        // with no saved lesson.
        if (Directory.Exists(Path.Combine(Folder(player), "Support")))
            Directory.Delete(Path.Combine(Folder(player), "Support"), true);
        if (savedLesson != null)
        {
            // The directory is created again because the step above deleted it.
            Directory.CreateDirectory(Path.GetDirectoryName(MasterIndexFile(player)));
            File.WriteAllText(MasterIndexFile(player), savedLesson + "\r\n");
        }
        var form = (Form)Activator.CreateInstance(player);
        opened.Add(form);
        if (moveWhileOpening != null)
            form.Location = moveWhileOpening.Value;
        form.Show();
        return form;
    }

    /// <summary>
    /// Searches nested controls too and takes the first match; it throws if none is found.
    /// </summary>
    private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

    private static AxWindowsMediaPlayer Player(Form form) => Find<AxWindowsMediaPlayer>(form, "AxWindowsMediaPlayer1");

    /// <summary>
    /// Reading form.Handle creates the window if needed. The protected WndProc is called through
    /// reflection, so the handler runs as it would for a real key press.
    /// </summary>
    private static void Hotkey(Form form, int id)
    {
        var message = Message.Create(form.Handle, WM_HOTKEY, (IntPtr)id, IntPtr.Zero);
        form.GetType().GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { message });
    }

    private static void AssertPlays(Type player, Form form, int lesson, WMPPlayState state = WMPPlayState.wmppsPlaying)
    {
        Assert.EndsWith(LessonName(player, lesson), Player(form).URL);
        Assert.Equal(state, Player(form).playState);
    }

    public void Dispose()
    {
        foreach (var form in opened)
            if (!form.IsDisposed)
                form.Close();
    }

    [Theory, MemberData(nameof(Players))]
    public void PlayResumesTheSavedLessonAndPausesAndPlays(Type player)
    {
        // The saved index counts from zero: "1" resumes at lesson 2.
        var form = Open(player, savedLesson: "1");
        Hotkey(form, PlayPause);
        AssertPlays(player, form, 2);
        Hotkey(form, PlayPause);
        AssertPlays(player, form, 2, WMPPlayState.wmppsPaused);
        Hotkey(form, PlayPause);
        AssertPlays(player, form, 2);
    }

    [Theory, MemberData(nameof(Players))]
    public void NextAndBackStopAtTheLastAndFirstLesson(Type player)
    {
        var form = Open(player);
        // With nothing loaded, Back does nothing, and the next two Nexts go from lesson 1 to
        // lesson 3.
        Hotkey(form, Back);
        Assert.Equal("", Player(form).URL);
        Hotkey(form, Next);
        Hotkey(form, Next);
        AssertPlays(player, form, 3);
        Hotkey(form, Next);
        AssertPlays(player, form, 3);
        Hotkey(form, Back);
        AssertPlays(player, form, 2);
    }

    [Theory, MemberData(nameof(Players))]
    public void StepsMoveTenSecondsAndNeverBelowZero(Type player)
    {
        var form = Open(player);
        Hotkey(form, PlayPause);
        Player(form).Ctlcontrols.currentPosition = 15;
        // Traced: position 15 goes to 5, then 5 would go to -5 but stops at 0, then 0 goes forward
        // to 10.
        Hotkey(form, StepBack);
        Assert.Equal(5, Player(form).Ctlcontrols.currentPosition);
        Hotkey(form, StepBack);
        Assert.Equal(0, Player(form).Ctlcontrols.currentPosition);
        Hotkey(form, StepForward);
        Assert.Equal(10, Player(form).Ctlcontrols.currentPosition);
    }

    [Theory, MemberData(nameof(Players))]
    public void ClosingSavesTheLessonReachedAndReleasesTheHotkeys(Type player)
    {
        // Two Nexts reach lesson 3, which saves "2" as a count from zero.
        var form = Open(player);
        Hotkey(form, Next);
        Hotkey(form, Next);
        Assert.False(RegisterHotKey(IntPtr.Zero, 1, MOD_CONTROL + MOD_ALT, (int)Keys.P));
        form.Close();
        Assert.Equal("2", File.ReadAllText(MasterIndexFile(player)).Trim());
        Assert.True(RegisterHotKey(IntPtr.Zero, 1, MOD_CONTROL + MOD_ALT, (int)Keys.P));
        // Frees id 1 so that later players can register the same combination.
        UnregisterHotKey(IntPtr.Zero, 1);
    }

    [Theory, MemberData(nameof(Players))]
    public void SizeAndPlaceCarryOverToTheNextWindowButNotAMoveWhileItOpens(Type player)
    {
        var first = Open(player);
        first.Size = new Size(640, 480);
        first.Location = new Point(30, 40);
        first.Close();
        // The second form is opened in the same process, so it reads the size and place the first
        // form left in the shared settings.
        var second = Open(player, moveWhileOpening: new Point(5, 5));
        Assert.Equal(new Size(640, 480), second.Size);
        Assert.Equal(new Point(30, 40), second.Location);
    }

    [Theory, MemberData(nameof(Players))]
    public void ShortCutKeyButtonShowsAndHidesThePanel(Type player)
    {
        var form = Open(player);
        Find<Button>(form, "ShortCutKeyButton").PerformClick();
        Assert.True(Find<Panel>(form, "ShortCutKeyPanel").Visible);
        Find<Button>(form, "ShortCutKeyButton").PerformClick();
        Assert.False(Find<Panel>(form, "ShortCutKeyPanel").Visible);
    }

    [Theory, MemberData(nameof(Players))]
    public void ThePlayerFillsTheResizedWindowAboveTheButtons(Type player)
    {
        var form = Open(player);
        // Adds 100 to the width and 80 to the height. In the designer layout the gap is 4, because
        // the player ends at 521 and the button starts at 525.
        form.Size = new Size(form.Width + 100, form.Height + 80);
        Assert.Equal(form.ClientSize.Width, Player(form).Width);
        Assert.InRange(Find<Button>(form, "ShortCutKeyButton").Top - Player(form).Bottom, 0, 8);
    }
}
