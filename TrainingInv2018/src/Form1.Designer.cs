namespace TrainingInv2018
{
	partial class Form1
	{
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

		private global::AxWMPLib.AxWindowsMediaPlayer AxWindowsMediaPlayer1;
		private global::System.Windows.Forms.Button ShortCutKeyButton;
		private global::System.Windows.Forms.Panel ShortCutKeyPanel;
		private global::System.Windows.Forms.Label ShortCutKeyLabel;
		private global::System.Windows.Forms.Panel PurchaseButtonPanel;
		private global::System.Windows.Forms.Panel RegisterButtonPanel;
		private global::System.Windows.Forms.ComboBox MasterIndexComboBox;
	}
}
