namespace TrainingInv2016
{
	partial class Form1
	{
		private void InitializeComponent()
		{
			this.AxWindowsMediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();
			this.ShortCutKeyButton = new System.Windows.Forms.Button();
			this.ShortCutKeyPanel = new System.Windows.Forms.Panel();
			this.ShortCutKeyLabel = new System.Windows.Forms.Label();
			this.PurchaseButtonPanel = new System.Windows.Forms.Panel();
			this.RegisterButtonPanel = new System.Windows.Forms.Panel();
			this.MasterIndexComboBox = new System.Windows.Forms.ComboBox();
			this.ShortCutKeyPanel.SuspendLayout();
			this.SuspendLayout();
			//
			// AxWindowsMediaPlayer1
			//
			this.AxWindowsMediaPlayer1.Location = new System.Drawing.Point(0, 0);
			this.AxWindowsMediaPlayer1.Name = "AxWindowsMediaPlayer1";
			this.AxWindowsMediaPlayer1.Size = new System.Drawing.Size(784, 521);
			//
			// ShortCutKeyButton
			//
			this.ShortCutKeyButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.ShortCutKeyButton.Location = new System.Drawing.Point(8, 525);
			this.ShortCutKeyButton.Name = "ShortCutKeyButton";
			this.ShortCutKeyButton.Size = new System.Drawing.Size(120, 28);
			this.ShortCutKeyButton.Text = "Shortcut Keys";
			this.ShortCutKeyButton.Click += new System.EventHandler(this.ShortCutKeyButton_Click);
			//
			// ShortCutKeyPanel
			//
			this.ShortCutKeyPanel.Controls.Add(this.ShortCutKeyLabel);
			this.ShortCutKeyPanel.Location = new System.Drawing.Point(8, 8);
			this.ShortCutKeyPanel.Name = "ShortCutKeyPanel";
			this.ShortCutKeyPanel.Size = new System.Drawing.Size(260, 96);
			this.ShortCutKeyPanel.Visible = false;
			//
			// ShortCutKeyLabel
			//
			this.ShortCutKeyLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ShortCutKeyLabel.Name = "ShortCutKeyLabel";
			this.ShortCutKeyLabel.Text = "Ctrl+Alt+P      Play or pause\r\nCtrl+Alt+N      Next lesson\r\nCtrl+Alt+B      Previous lesson\r\nCtrl+Alt+Left   Back 10 seconds\r\nCtrl+Alt+Right  Forward 10 seconds";
			//
			// PurchaseButtonPanel
			//
			this.PurchaseButtonPanel.Name = "PurchaseButtonPanel";
			//
			// RegisterButtonPanel
			//
			this.RegisterButtonPanel.Name = "RegisterButtonPanel";
			//
			// MasterIndexComboBox
			//
			this.MasterIndexComboBox.Name = "MasterIndexComboBox";
			this.MasterIndexComboBox.Visible = false;
			//
			// Form1
			//
			this.ClientSize = new System.Drawing.Size(784, 561);
			this.Controls.Add(this.ShortCutKeyPanel);
			this.Controls.Add(this.AxWindowsMediaPlayer1);
			this.Controls.Add(this.ShortCutKeyButton);
			this.Controls.Add(this.PurchaseButtonPanel);
			this.Controls.Add(this.RegisterButtonPanel);
			this.Controls.Add(this.MasterIndexComboBox);
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Lesson Player";
			this.ShortCutKeyPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private AxWMPLib.AxWindowsMediaPlayer AxWindowsMediaPlayer1;
		private System.Windows.Forms.Button ShortCutKeyButton;
		private System.Windows.Forms.Panel ShortCutKeyPanel;
		private System.Windows.Forms.Label ShortCutKeyLabel;
		private System.Windows.Forms.Panel PurchaseButtonPanel;
		private System.Windows.Forms.Panel RegisterButtonPanel;
		private System.Windows.Forms.ComboBox MasterIndexComboBox;
	}
}
