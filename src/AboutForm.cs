/*
 * Shows a fixed About dialog owned by the MainForm it is given, and fills the version and
 * build-date labels from that owner when it loads. Opacity starts at zero, and one timer drives
 * both the fade-in and the fade-out; the closing flag picks the direction. The OK button and a
 * double-click both set the flag and restart the timer, and the form closes only once it is fully
 * transparent. One link fetches a remote text and compares it with the owner's version. The other
 * starts an external process, and any failure in either is shown in a message box.
 */
using System;
using System.IO;
using System.Net;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
	public sealed class AboutForm : Form
	{
		private MainForm mainForm;

		private string message;

		/// <summary>
		/// Chooses the fade direction for fadeTimer_Tick: false fades in, true fades out and then
		/// closes.
		/// </summary>
		private bool closing;

		private IContainer components;

		private Label titleLabel;

		private Label descriptionLabel;

		private Label subtitleLabel;

		private Label configPathCaptionLabel;

		private Label versionLabel;

		private Label infoLabel;

		private Button okButton;

		private Label hostAddressCaptionLabel;

		private Label buildDateLabel;

		private Timer fadeTimer;

		private LinkLabel checkUpdateLink;

		private ToolTip toolTip;

		private LinkLabel launchLink;

		private Label titleSuffixLabel;

		public AboutForm(MainForm owner)
		{
			this.InitializeComponent();
			this.mainForm = owner;
			base.Owner = owner;
			// Opacity starts at zero so the fade started in Load can rise from nothing.
			base.Opacity = 0.0;
		}

		private void AboutForm_Load(object sender, EventArgs e)
		{
			this.versionLabel.Text = this.mainForm.VersionText;
			this.buildDateLabel.Text = this.mainForm.BuildDateText;
			this.closing = false;
			this.fadeTimer.Start();
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			this.closing = true;
			this.fadeTimer.Start();
		}

		/// <summary>
		/// Each tick moves opacity by 0.2, so a full fade takes five ticks. A click during the
		/// fade-in reverses from the current opacity.
		/// </summary>
		private void fadeTimer_Tick(object sender, EventArgs e)
		{
			if (this.closing)
			{
				this.Opacity -= 0.2;
				if (this.Opacity <= 0.0)
				{
					this.Opacity = 0.0;
					this.fadeTimer.Stop();
					base.Close();
				}
			}
			else
			{
				this.Opacity += 0.2;
				if (this.Opacity >= 1.0)
				{
					this.Opacity = 1.0;
					this.fadeTimer.Stop();
				}
			}
		}

		private void checkUpdateLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string requestUriString = Strings.Get(27143);
			string displayAddress = Strings.Get(27287);
			base.Cursor = Cursors.WaitCursor;
			Uri requestUri;
			string text;
			try
			{
				requestUri = new Uri(requestUriString);
				WebRequest webRequest = WebRequest.Create(requestUri);
				using (WebResponse response = webRequest.GetResponse())
				using (Stream responseStream = response.GetResponseStream())
				using (StreamReader streamReader = new StreamReader(responseStream))
					text = streamReader.ReadToEnd();
			}
			catch (Exception ex)
			{
				base.Cursor = Cursors.Default;
				this.message = string.Format(Strings.Get(27322), displayAddress, ex);
				MessageBox.Show(this.message, Strings.Get(27381), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// The wait cursor is reset on both the success and the failure path before any message
			// box appears.
			base.Cursor = Cursors.Default;
			// A response equal to the owner's VersionText counts as the current release. Any other
			// text is parsed as a date stamp and reported.
			if (text == this.mainForm.VersionText)
			{
				MessageBox.Show(Strings.Get(27432), Strings.Get(27517), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			DateTime dateTime = MainForm.ParseDateStamp(text);
			string format = Strings.Get(19685);
			string dateText = dateTime.ToString(format);
			this.message = string.Format(Strings.Get(27552), text, dateText);
			MessageBox.Show(this.message, Strings.Get(27854), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		private void launchLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string fileName = Strings.Get(27893);
			try
			{
				// A failed start is caught and reported, and the dialog stays open.
				Process.Start(fileName, Strings.Get(28016));
			}
			catch (Exception ex)
			{
				this.message = string.Format(Strings.Get(28025), fileName, ex);
				MessageBox.Show(this.message, Strings.Get(28088), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		private void AboutForm_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// Goes through the OK path, so a double-click fades the form out instead of closing it
			// at once.
			this.okButton_Click(sender, e);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			this.titleLabel = new Label();
			this.descriptionLabel = new Label();
			this.subtitleLabel = new Label();
			this.configPathCaptionLabel = new Label();
			this.versionLabel = new Label();
			this.infoLabel = new Label();
			this.okButton = new Button();
			this.hostAddressCaptionLabel = new Label();
			this.buildDateLabel = new Label();
			this.fadeTimer = new Timer(this.components);
			this.checkUpdateLink = new LinkLabel();
			this.toolTip = new ToolTip(this.components);
			this.launchLink = new LinkLabel();
			this.titleSuffixLabel = new Label();
			this.SuspendLayout();
			this.titleLabel.AutoSize = true;
			this.titleLabel.Font = new Font(Strings.Get(24), 14.25f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 0);
			this.titleLabel.ForeColor = Color.DarkRed;
			this.titleLabel.Location = new Point(66, 6);
			this.titleLabel.Name = Strings.Get(28123);
			this.titleLabel.Size = new Size(116, 23);
			this.titleLabel.TabIndex = 0;
			this.titleLabel.Text = Strings.Get(28154);
			this.descriptionLabel.AutoSize = true;
			this.descriptionLabel.Font = new Font(Strings.Get(24), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.descriptionLabel.ForeColor = Color.DarkSlateGray;
			this.descriptionLabel.Location = new Point(65, 36);
			this.descriptionLabel.Name = Strings.Get(28171);
			this.descriptionLabel.Size = new Size(125, 14);
			this.descriptionLabel.TabIndex = 1;
			this.descriptionLabel.Text = Strings.Get(28202);
			this.subtitleLabel.AutoSize = true;
			this.subtitleLabel.Font = new Font(Strings.Get(24), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.subtitleLabel.ForeColor = Color.DarkSlateGray;
			this.subtitleLabel.Location = new Point(46, 52);
			this.subtitleLabel.Name = Strings.Get(28237);
			this.subtitleLabel.Size = new Size(163, 14);
			this.subtitleLabel.TabIndex = 2;
			this.subtitleLabel.Text = Strings.Get(28268);
			this.configPathCaptionLabel.AutoSize = true;
			this.configPathCaptionLabel.Font = new Font(Strings.Get(24), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.configPathCaptionLabel.ForeColor = Color.DarkGreen;
			this.configPathCaptionLabel.Location = new Point(5, 98);
			this.configPathCaptionLabel.Name = Strings.Get(28313);
			this.configPathCaptionLabel.Size = new Size(59, 13);
			this.configPathCaptionLabel.TabIndex = 3;
			this.configPathCaptionLabel.Text = Strings.Get(28344);
			this.versionLabel.AutoSize = true;
			this.versionLabel.Font = new Font(Strings.Get(24), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.versionLabel.ForeColor = Color.DarkGreen;
			this.versionLabel.Location = new Point(63, 98);
			this.versionLabel.Name = Strings.Get(28363);
			this.versionLabel.Size = new Size(52, 13);
			this.versionLabel.TabIndex = 4;
			this.versionLabel.Text = Strings.Get(28400);
			this.infoLabel.AutoSize = true;
			this.infoLabel.Font = new Font(Strings.Get(24), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.infoLabel.ForeColor = Color.SaddleBrown;
			this.infoLabel.Location = new Point(79, 71);
			this.infoLabel.Name = Strings.Get(1243);
			this.infoLabel.Size = new Size(97, 14);
			this.infoLabel.TabIndex = 5;
			this.infoLabel.Text = Strings.Get(28413);
			this.okButton.FlatAppearance.MouseDownBackColor = Color.LightGreen;
			this.okButton.FlatAppearance.MouseOverBackColor = Color.Gainsboro;
			this.okButton.FlatStyle = FlatStyle.Flat;
			this.okButton.Font = new Font(Strings.Get(24), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.okButton.Location = new Point(181, 145);
			this.okButton.Name = Strings.Get(28442);
			this.okButton.Size = new Size(60, 25);
			this.okButton.TabIndex = 6;
			this.okButton.Text = Strings.Get(1483);
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new EventHandler(this.okButton_Click);
			this.hostAddressCaptionLabel.AutoSize = true;
			this.hostAddressCaptionLabel.Font = new Font(Strings.Get(24), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.hostAddressCaptionLabel.ForeColor = Color.DarkGreen;
			this.hostAddressCaptionLabel.Location = new Point(5, 115);
			this.hostAddressCaptionLabel.Name = Strings.Get(28475);
			this.hostAddressCaptionLabel.Size = new Size(75, 13);
			this.hostAddressCaptionLabel.TabIndex = 7;
			this.hostAddressCaptionLabel.Text = Strings.Get(28506);
			this.buildDateLabel.AutoSize = true;
			this.buildDateLabel.Font = new Font(Strings.Get(24), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.buildDateLabel.ForeColor = Color.DarkGreen;
			this.buildDateLabel.Location = new Point(76, 115);
			this.buildDateLabel.Name = Strings.Get(28531);
			this.buildDateLabel.Size = new Size(73, 13);
			this.buildDateLabel.TabIndex = 8;
			this.buildDateLabel.Text = Strings.Get(28562);
			this.fadeTimer.Tick += new EventHandler(this.fadeTimer_Tick);
			this.checkUpdateLink.AutoSize = true;
			this.checkUpdateLink.DisabledLinkColor = Color.DimGray;
			this.checkUpdateLink.LinkColor = Color.DimGray;
			this.checkUpdateLink.Location = new Point(5, 145);
			this.checkUpdateLink.Name = Strings.Get(28583);
			this.checkUpdateLink.Size = new Size(153, 13);
			this.checkUpdateLink.TabIndex = 9;
			checkUpdateLink.TabStop = true;
			this.checkUpdateLink.Text = Strings.Get(28628);
			this.checkUpdateLink.VisitedLinkColor = Color.SlateGray;
			this.checkUpdateLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.checkUpdateLink_LinkClicked);
			this.launchLink.AutoSize = true;
			this.launchLink.LinkColor = Color.DimGray;
			this.launchLink.Location = new Point(5, 163);
			this.launchLink.Name = Strings.Get(28677);
			this.launchLink.Size = new Size(111, 13);
			this.launchLink.TabIndex = 10;
			launchLink.TabStop = true;
			this.launchLink.Text = Strings.Get(28712);
			this.launchLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.launchLink_LinkClicked);
			this.titleSuffixLabel.AutoSize = true;
			this.titleSuffixLabel.BackColor = Color.Transparent;
			this.titleSuffixLabel.Font = new Font(Strings.Get(24), 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.titleSuffixLabel.ForeColor = System.Drawing.Color.DarkRed;
			this.titleSuffixLabel.Location = new System.Drawing.Point(177, 5);
			this.titleSuffixLabel.Name = Strings.Get(1329);
			this.titleSuffixLabel.Size = new System.Drawing.Size(29, 23);
			this.titleSuffixLabel.TabIndex = 12;
			this.titleSuffixLabel.Text = Strings.Get(28747);

			base.AutoScaleDimensions = new SizeF(7f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(259, 189);
			this.Controls.Add(this.titleLabel);
			this.Controls.Add(this.titleSuffixLabel);
			this.Controls.Add(this.launchLink);
			this.Controls.Add(this.checkUpdateLink);
			this.Controls.Add(this.buildDateLabel);
			this.Controls.Add(this.hostAddressCaptionLabel);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.infoLabel);
			this.Controls.Add(this.versionLabel);
			this.Controls.Add(this.configPathCaptionLabel);
			this.Controls.Add(this.subtitleLabel);
			this.Controls.Add(this.descriptionLabel);
			this.Font = new Font(Strings.Get(24), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = Strings.Get(28750);
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = Strings.Get(28771);
			this.toolTip.SetToolTip(this, Strings.Get(28800));

			base.Load += new EventHandler(this.AboutForm_Load);
			this.MouseDoubleClick += new MouseEventHandler(this.AboutForm_MouseDoubleClick);
			this.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
