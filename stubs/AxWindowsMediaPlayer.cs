// Stand-in for the Windows Media Player ActiveX control (AxWMPLib, WMPLib), which Mono can't host.
// It keeps what the players set and call (URL, playState, Ctlcontrols.play/pause/currentPosition)
// and draws the loaded file's name and its state, so a screenshot shows what is loaded and whether it plays.
using System.Drawing;
using System.Windows.Forms;
using WMPLib;

namespace WMPLib
{
    public enum WMPPlayState
    {
        wmppsUndefined = 0,
        wmppsPaused = 2,
        wmppsPlaying = 3,
        wmppsReady = 10
    }

    public interface IWMPControls
    {
        double currentPosition { get; set; }
        void play();
        void pause();
    }
}

namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : Control, IWMPControls
    {
        private string url = "";

        public AxWindowsMediaPlayer()
        {
            BackColor = Color.Black;
            ForeColor = Color.White;
        }

        public string URL
        {
            get { return url; }
            set
            {
                url = value ?? "";
                currentPosition = 0;
                SetState(url == "" ? WMPPlayState.wmppsUndefined : WMPPlayState.wmppsReady);
            }
        }

        public WMPPlayState playState { get; private set; }

        public IWMPControls Ctlcontrols
        {
            get { return this; }
        }

        public double currentPosition { get; set; }

        public void play()
        {
            if (url != "")
                SetState(WMPPlayState.wmppsPlaying);
        }

        public void pause()
        {
            if (playState == WMPPlayState.wmppsPlaying)
                SetState(WMPPlayState.wmppsPaused);
        }

        private void SetState(WMPPlayState state)
        {
            playState = state;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string name = url.Substring(url.LastIndexOfAny(new[] { '\\', '/' }) + 1);
            TextRenderer.DrawText(e.Graphics, name + "  " + playState, Font, new Point(8, 8), ForeColor);
        }
    }
}
