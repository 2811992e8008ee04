/*
 * Shows and edits the auditor fields of the first row of one table in AuditData.Data, using three
 * text boxes and a picture box that cycles through three status values. Load copies the row into
 * the controls. Any edit enables Save. Save writes the values back to the row and calls
 * AuditData.SaveData. Cancel or Escape closes the form without writing, but asks for confirmation
 * first when Save is enabled.
 */
using App.Scoring;
using App.Strings;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace eAuditor
{
	public class frmAuditorInformation : Form
	{
		public frmAuditorInformation()
		{
			AppSession.Reset();
			InitializeComponent();
			AuditData.RegisterForm(this);
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Save is enabled only by Field_TextChanged or picStatus_MouseClick, so an enabled
			// Save means unsaved edits. If the user declines the confirmation, the form stays
			// open.
			if (btnSave.Enabled && !AccessChecker.Confirm(StringTable.CachedText300()))
			{
				return;
			}
			AppSession.Reset();
			Close();
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			// Select()[0] assumes the table holds at least one row. Load reads the same row.
			DataRow dataRow = AuditData.Data.Tables[StringTable.CachedText14()].Select()[0];
			dataRow[StringTable.CachedText164()] = txtAuditorName.Text;
			dataRow[StringTable.CachedText337()] = txtAuditorDetail.Text;
			dataRow[StringTable.CachedText338()] = txtAuditorReference.Text;
			// Tag holds the status string that picStatus_MouseClick cycles through. Load sets it
			// from the row, so it is never null here.
			dataRow[StringTable.CachedText339()] = picStatus.Tag.ToString();
			AuditData.SaveData();
			Close();
		}

		private void frmAuditorInformation_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\u001b')
			{
				btnCancel_Click(sender, e);
			}
		}

		private void Field_TextChanged(object sender, EventArgs e)
		{
			// Load assigns the text boxes while they are still ReadOnly from InitializeComponent,
			// so filling them does not enable Save.
			if (sender is TextBox)
			{
				if (((TextBox)sender).ReadOnly)
				{
					return;
				}
			}
			else if (!((CheckBox)sender).AutoCheck)
			{
				return;
			}
			ControlHelper.EnableControl(btnSave);
			UpdateLabelColors();
		}

		private void frmAuditorInformation_Load(object sender, EventArgs e)
		{
			DataRow dataRow = AuditData.Data.Tables[StringTable.CachedText14()].Select()[0];
			// Replaces the CachedText340 placeholder in the designer text with the organization
			// name.
			lblReferenceNote.Text = lblReferenceNote.Text.Replace(StringTable.CachedText340(), AuditData.OrganizationName);
			lblAuditorReference.Text = AuditData.OrganizationName + StringTable.CachedText3() + lblAuditorReference.Text;
			txtAuditorName.Text = dataRow[StringTable.CachedText164()].ToString();
			txtAuditorDetail.Text = dataRow[StringTable.CachedText337()].ToString();
			txtAuditorReference.Text = dataRow[StringTable.CachedText338()].ToString();
			picStatus.Tag = dataRow[StringTable.CachedText339()].ToString();
			// CachedText26 shows a check mark and CachedText289 an indeterminate mark; any other
			// value shows no image.
			if (picStatus.Tag.ToString() == StringTable.CachedText26())
			{
				picStatus.Image = IconSet.CheckMark();
			}
			else if (picStatus.Tag.ToString() == StringTable.CachedText289())
			{
				picStatus.Image = IconSet.Indeterminate();
			}
			else
			{
				picStatus.Image = null;
			}
			// Save starts disabled, and the text fields become editable only when AuditData.IsEditable is
			// set.
			ControlHelper.DisableControl(btnSave);
			if (AuditData.IsEditable)
			{
				ControlHelper.EnableControl(txtAuditorName);
				ControlHelper.EnableControl(txtAuditorDetail);
				ControlHelper.EnableControl(txtAuditorReference);
			}
			UpdateLabelColors();
		}

		/// <summary>
		/// Recolours captions after each edit. Each visible text box is paired with the control
		/// whose name matches its own after CachedText302 is replaced by CachedText303. The status
		/// caption depends only on whether picStatus has an image.
		/// </summary>
		private void UpdateLabelColors()
		{
			foreach (Control control in Controls)
			{
				if (control.Visible)
				{
					if (control is TextBox)
					{
						if (control.Text.Trim() == StringTable.CachedText4())
						{
							Controls[control.Name.Replace(StringTable.CachedText302(), StringTable.CachedText303())].ForeColor = Palette.EmptyFieldColor;
						}
						else
						{
							Controls[control.Name.Replace(StringTable.CachedText302(), StringTable.CachedText303())].ForeColor = Palette.FilledFieldColor;
						}
					}
					else if (control == picStatus)
					{
						if (picStatus.Image == null)
						{
							lblStatus.ForeColor = Palette.EmptyFieldColor;
						}
						else
						{
							lblStatus.ForeColor = Palette.FilledFieldColor;
						}
					}
				}
			}
		}

		private void lblStatus_MouseEnter(object sender, EventArgs e)
		{
			// Strips CachedText303 and CachedText325 from the sender's name and prefixes
			// CachedText303. Both lblStatus and picStatus use this handler.
			Controls[StringTable.CachedText303() + ((Control)sender).Name.Replace(StringTable.CachedText303(), StringTable.CachedText4()).Replace(StringTable.CachedText325(), StringTable.CachedText4())].ForeColor = Palette.CaptionHover;
		}

		private void lblStatus_MouseLeave(object sender, EventArgs e)
		{
			UpdateLabelColors();
		}

		private void picStatus_MouseClick(object sender, MouseEventArgs e)
		{
			if (!AuditData.IsEditable)
			{
				return;
			}
			// Cycles CachedText4 → CachedText26 → CachedText289 → CachedText4; any other value
			// goes to CachedText4. Caption colours update on the next MouseLeave.
			if (picStatus.Tag.ToString() == StringTable.CachedText4())
			{
				picStatus.Tag = StringTable.CachedText26();
				picStatus.Image = IconSet.CheckMark();
			}
			else if (picStatus.Tag.ToString() == StringTable.CachedText26())
			{
				picStatus.Tag = StringTable.CachedText289();
				picStatus.Image = IconSet.Indeterminate();
			}
			else
			{
				picStatus.Tag = StringTable.CachedText4();
				picStatus.Image = null;
			}
			ControlHelper.EnableControl(btnSave);
		}

		/// <summary>
		/// Text boxes start ReadOnly and Save starts disabled. Clicks on lblStatus go to
		/// picStatus_MouseClick, so the caption also cycles the status.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(frmAuditorInformation));
			btnCancel = new Button();
			btnSave = new Button();
			lblTitle = new Label();
			txtAuditorName = new TextBox();
			txtAuditorDetail = new TextBox();
			txtAuditorReference = new TextBox();
			lblAuditorDetail = new Label();
			lblAuditorName = new Label();
			lblFooterNote = new Label();
			lblStatus = new Label();
			picStatus = new PictureBox();
			lblStatusNote = new Label();
			lblAuditorReference = new Label();
			lblReferenceNote = new Label();
			lblSeparator = new Label();
			((System.ComponentModel.ISupportInitialize)picStatus).BeginInit();
			SuspendLayout();
			btnCancel.AutoSize = true;
			btnCancel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			btnCancel.BackColor = Color.FromArgb(30, 114, 196);
			btnCancel.Cursor = Cursors.Hand;
			btnCancel.FlatStyle = FlatStyle.Flat;
			btnCancel.ForeColor = Color.FromArgb(250, 250, 250);
			btnCancel.Location = new Point(652, 178);
			btnCancel.Name = StringTable.CachedText9();
			btnCancel.Size = new Size(63, 26);
			btnCancel.TabIndex = 13;
			btnCancel.Text = StringTable.CachedText59();
			btnCancel.UseVisualStyleBackColor = false;
			btnCancel.Click += btnCancel_Click;
			btnSave.AutoSize = true;
			btnSave.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			btnSave.BackColor = Color.FromArgb(30, 114, 196);
			btnSave.Cursor = Cursors.Hand;
			btnSave.Enabled = false;
			btnSave.FlatStyle = FlatStyle.Flat;
			btnSave.ForeColor = Color.FromArgb(250, 250, 250);
			btnSave.Location = new Point(594, 178);
			btnSave.Name = StringTable.CachedText304();
			btnSave.Size = new Size(52, 26);
			btnSave.TabIndex = 12;
			btnSave.Text = StringTable.CachedText305();
			btnSave.UseVisualStyleBackColor = false;
			btnSave.Click += btnSave_Click;
			lblTitle.Anchor = (AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right;
			lblTitle.BackColor = Color.FromArgb(0, 84, 166);
			lblTitle.BorderStyle = BorderStyle.FixedSingle;
			lblTitle.Font = new Font(StringTable.CachedText306(), 15f, FontStyle.Bold, GraphicsUnit.Pixel);
			lblTitle.ForeColor = Color.FromArgb(250, 250, 250);
			lblTitle.Location = new Point(0, 0);
			lblTitle.Margin = new Padding(0, 0, 0, 10);
			lblTitle.Name = StringTable.CachedText307();
			lblTitle.Size = new Size(727, 30);
			lblTitle.TabIndex = 0;
			lblTitle.Text = StringTable.CachedText336();
			lblTitle.TextAlign = ContentAlignment.MiddleCenter;
			txtAuditorName.Anchor = (AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right;
			txtAuditorName.BackColor = Color.FromArgb(240, 240, 240);
			txtAuditorName.Font = new Font(StringTable.CachedText306(), 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			txtAuditorName.ForeColor = Color.FromArgb(77, 77, 79);
			txtAuditorName.Location = new Point(215, 40);
			txtAuditorName.Margin = new Padding(3, 0, 3, 3);
			txtAuditorName.MaxLength = 100;
			txtAuditorName.Name = StringTable.CachedText341();
			txtAuditorName.ReadOnly = true;
			txtAuditorName.ScrollBars = ScrollBars.Vertical;
			txtAuditorName.Size = new Size(500, 22);
			txtAuditorName.TabIndex = 2;
			txtAuditorName.TextChanged += Field_TextChanged;
			txtAuditorDetail.Anchor = (AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right;
			txtAuditorDetail.BackColor = Color.FromArgb(240, 240, 240);
			txtAuditorDetail.Font = new Font(StringTable.CachedText306(), 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			txtAuditorDetail.ForeColor = Color.FromArgb(77, 77, 79);
			txtAuditorDetail.Location = new Point(215, 68);
			txtAuditorDetail.MaxLength = 100;
			txtAuditorDetail.Name = StringTable.CachedText342();
			txtAuditorDetail.ReadOnly = true;
			txtAuditorDetail.ScrollBars = ScrollBars.Vertical;
			txtAuditorDetail.Size = new Size(500, 22);
			txtAuditorDetail.TabIndex = 4;
			txtAuditorDetail.TextChanged += Field_TextChanged;
			txtAuditorReference.Anchor = (AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right;
			txtAuditorReference.BackColor = Color.FromArgb(240, 240, 240);
			txtAuditorReference.Font = new Font(StringTable.CachedText306(), 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			txtAuditorReference.ForeColor = Color.FromArgb(77, 77, 79);
			txtAuditorReference.Location = new Point(215, 96);
			txtAuditorReference.MaxLength = 100;
			txtAuditorReference.Name = StringTable.CachedText343();
			txtAuditorReference.ReadOnly = true;
			txtAuditorReference.ScrollBars = ScrollBars.Vertical;
			txtAuditorReference.Size = new Size(229, 22);
			txtAuditorReference.TabIndex = 6;
			txtAuditorReference.TextChanged += Field_TextChanged;
			lblAuditorDetail.AutoSize = true;
			lblAuditorDetail.Font = new Font(StringTable.CachedText306(), 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			lblAuditorDetail.Location = new Point(85, 72);
			lblAuditorDetail.Name = StringTable.CachedText344();
			lblAuditorDetail.Size = new Size(124, 14);
			lblAuditorDetail.TabIndex = 3;
			lblAuditorDetail.Text = StringTable.CachedText345();
			lblAuditorName.AutoSize = true;
			lblAuditorName.Font = new Font(StringTable.CachedText306(), 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			lblAuditorName.Location = new Point(107, 44);
			lblAuditorName.Name = StringTable.CachedText346();
			lblAuditorName.Size = new Size(102, 14);
			lblAuditorName.TabIndex = 1;
			lblAuditorName.Text = StringTable.CachedText347();
			lblFooterNote.AutoSize = true;
			lblFooterNote.Font = new Font(StringTable.CachedText306(), 9f, FontStyle.Regular, GraphicsUnit.Pixel);
			lblFooterNote.Location = new Point(12, 186);
			lblFooterNote.Name = StringTable.CachedText348();
			lblFooterNote.Size = new Size(272, 12);
			lblFooterNote.TabIndex = 11;
			lblFooterNote.Text = StringTable.CachedText349();
			lblFooterNote.TextAlign = ContentAlignment.TopRight;
			lblStatus.Anchor = (AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right;
			lblStatus.Cursor = Cursors.Hand;
			lblStatus.Font = new Font(StringTable.CachedText306(), 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			lblStatus.Location = new Point(12, 123);
			lblStatus.Margin = new Padding(3, 0, 0, 0);
			lblStatus.Name = StringTable.CachedText350();
			lblStatus.Padding = new Padding(0, 0, 7, 0);
			lblStatus.Size = new Size(203, 25);
			lblStatus.TabIndex = 8;
			lblStatus.Text = StringTable.CachedText351();
			lblStatus.TextAlign = ContentAlignment.MiddleRight;
			lblStatus.MouseClick += picStatus_MouseClick;
			lblStatus.MouseDoubleClick += picStatus_MouseClick;
			lblStatus.MouseEnter += lblStatus_MouseEnter;
			lblStatus.MouseLeave += lblStatus_MouseLeave;
			picStatus.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			picStatus.BackColor = Color.White;
			picStatus.BorderStyle = BorderStyle.FixedSingle;
			picStatus.Cursor = Cursors.Hand;
			picStatus.Location = new Point(215, 123);
			picStatus.Margin = new Padding(0, 3, 3, 3);
			picStatus.Name = StringTable.CachedText352();
			picStatus.Size = new Size(25, 25);
			picStatus.SizeMode = PictureBoxSizeMode.Zoom;
			picStatus.TabIndex = 584;
			picStatus.TabStop = false;
			picStatus.MouseClick += picStatus_MouseClick;
			picStatus.MouseDoubleClick += picStatus_MouseClick;
			picStatus.MouseEnter += lblStatus_MouseEnter;
			picStatus.MouseLeave += lblStatus_MouseLeave;
			lblStatusNote.AutoSize = true;
			lblStatusNote.Font = new Font(StringTable.CachedText306(), 9f, FontStyle.Regular, GraphicsUnit.Pixel);
			lblStatusNote.Location = new Point(246, 130);
			lblStatusNote.Name = StringTable.CachedText353();
			lblStatusNote.Size = new Size(255, 12);
			lblStatusNote.TabIndex = 9;
			lblStatusNote.Text = StringTable.CachedText354();
			lblStatusNote.TextAlign = ContentAlignment.TopRight;
			lblAuditorReference.Font = new Font(StringTable.CachedText306(), 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			lblAuditorReference.Location = new Point(12, 96);
			lblAuditorReference.Name = StringTable.CachedText355();
			lblAuditorReference.Size = new Size(197, 22);
			lblAuditorReference.TabIndex = 5;
			lblAuditorReference.Text = StringTable.CachedText356();
			lblAuditorReference.TextAlign = ContentAlignment.MiddleRight;
			lblReferenceNote.Font = new Font(StringTable.CachedText306(), 9f, FontStyle.Regular, GraphicsUnit.Pixel);
			lblReferenceNote.Location = new Point(450, 96);
			lblReferenceNote.Name = StringTable.CachedText357();
			lblReferenceNote.Size = new Size(265, 22);
			lblReferenceNote.TabIndex = 7;
			lblReferenceNote.Text = StringTable.CachedText358();
			lblReferenceNote.TextAlign = ContentAlignment.MiddleLeft;
			lblSeparator.Anchor = (AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right;
			lblSeparator.BackColor = Color.FromArgb(245, 130, 32);
			lblSeparator.Location = new Point(0, 159);
			lblSeparator.Margin = new Padding(0, 8, 0, 8);
			lblSeparator.Name = StringTable.CachedText320();
			lblSeparator.Size = new Size(727, 8);
			lblSeparator.TabIndex = 10;
			base.AutoScaleMode = AutoScaleMode.None;
			BackColor = Color.FromArgb(250, 250, 250);
			ClientSize = new Size(727, 216);
			Controls.Add(lblSeparator);
			Controls.Add(lblReferenceNote);
			Controls.Add(lblStatusNote);
			Controls.Add(lblStatus);
			Controls.Add(picStatus);
			Controls.Add(lblFooterNote);
			Controls.Add(txtAuditorName);
			Controls.Add(txtAuditorReference);
			Controls.Add(lblAuditorName);
			Controls.Add(btnSave);
			Controls.Add(btnCancel);
			Controls.Add(lblTitle);
			Controls.Add(lblAuditorDetail);
			Controls.Add(txtAuditorDetail);
			Controls.Add(lblAuditorReference);
			Font = new Font(StringTable.CachedText306(), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
			ForeColor = Color.FromArgb(77, 77, 79);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			Icon = (Icon)componentResourceManager.GetObject(StringTable.CachedText321());
			KeyPreview = true;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = StringTable.CachedText359();
			StartPosition = FormStartPosition.CenterParent;
			Text = StringTable.CachedText336();
			Load += frmAuditorInformation_Load;
			KeyPress += frmAuditorInformation_KeyPress;
			((System.ComponentModel.ISupportInitialize)picStatus).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		private Button btnCancel;

		private Button btnSave;

		private Label lblTitle;

		private TextBox txtAuditorName;

		private TextBox txtAuditorDetail;

		private TextBox txtAuditorReference;

		private Label lblAuditorDetail;

		private Label lblAuditorName;

		private Label lblFooterNote;

		private Label lblStatus;

		private PictureBox picStatus;

		private Label lblStatusNote;

		private Label lblAuditorReference;

		private Label lblReferenceNote;

		private Label lblSeparator;
	}
}
