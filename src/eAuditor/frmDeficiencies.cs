/*
 * Shows each finding of the current audit as a row panel where the user edits its finding text,
 * suggested action, responsible and target-date values, then writes them back to the shared
 * AuditData set. Load runs LoadFindingRows to gather rows section by section, then
 * BuildFindingPanels turns every row and finding kind into a panel, reusing the designer's first
 * panel and cloning its layout for the rest. The loading flag keeps text set during that build
 * from enabling Save; any later edit enables it, and closing while Save is enabled asks first.
 * btnSave_Click reads the panels back by control name and calls AuditData.SaveData.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;

namespace eAuditor
{
	using App.Scoring;
	using App.Strings;

	public class frmDeficiencies : Form
	{
		/// <summary>
		/// Section number to show, where 0 means every section; compared as text with each finding
		/// row's section column and put into the heading when nonzero.
		/// </summary>
		private int sectionFilter;

		/// <summary>
		/// True while Load builds the panels, so Field_TextChanged ignores the text the build
		/// itself assigns and Save stays disabled until the user edits something.
		/// </summary>
		private bool loading;

		/// <summary>
		/// Set once any panel falls inside sectionFilter; if it is still false after the build,
		/// Load shows a message and closes the form.
		/// </summary>
		private bool hasFindings;

		/// <summary>
		/// DataRows gathered by LoadFindingRows in section order, then question order, then the
		/// select's sort order; BuildFindingPanels walks them by index.
		/// </summary>
		private ArrayList findingRows = new ArrayList();

		private IContainer components;

		private Panel pnlMain;

		private Button btnCancel;

		private Label lblHeading;

		private Panel pnlHeadingShadow;

		private Panel pnlContent;

		private Panel pnlData1;

		private Label lblNCFinding1;

		private Label lblSecSubFinding1;

		private Button btnSave;

		private Panel pnlHeader;

		private Label lblRelim0;

		private Label lblDeficiency;

		private Button btnBoilerPlate;

		private Label lblRiskRelim0;

		private Label lblDateRelim1;

		private Label lblRiskRelim1;

		private Panel pnlRiskRelim1;

		private Panel pnlRelim1;

		private MaskedTextBox mskDateRelim;

		private TextBox txtRiskRelim1;

		private RichTextBox txtFinding1;

		private RichTextBox txtSuggested1;

		private ContextMenuStrip cmsCutPaste;

		private ToolStripMenuItem cutToolStripMenuItem;

		private ToolStripMenuItem copyToolStripMenuItem;

		private ToolStripMenuItem pasteToolStripMenuItem;

		/// <summary>
		/// The session is reset before the controls are built and the form is registered with
		/// AuditData afterwards; the section argument is only stored here and first used in Load.
		/// </summary>
		public frmDeficiencies(int pnSection)
		{
			AppSession.Reset();
			sectionFilter = pnSection;
			InitializeComponent();
			AuditData.RegisterForm(this);
		}

		/// <summary>
		/// Returning false without calling the base means the form never acts on dialog keys
		/// itself, so they reach the focused control and the key events instead.
		/// </summary>
		protected override bool ProcessDialogKey(Keys oKey)
		{
			return false;
		}

		private void frmDeficiencies_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\u001b')
			{
				btnCancel_Click(sender, e);
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Close raises FormClosing, so while Save is still enabled the user can still refuse
			// the close after this reset.
			AppSession.Reset();
			Close();
		}

		private void frmDeficiencies_Load(object sender, EventArgs e)
		{
			loading = true;
			mskDateRelim.Culture = CultureInfo.InvariantCulture;
			if (sectionFilter != 0)
			{
				lblHeading.Text = StringTable.CachedText473() + sectionFilter + StringTable.CachedText83() + lblHeading.Text;
			}
			// Rows must be gathered before the panels are built, since BuildFindingPanels only
			// reads findingRows.
			LoadFindingRows();
			BuildFindingPanels();
			// No finding matched the section filter, so the form closes before it ever becomes
			// visible.
			if (!hasFindings)
			{
				AccessChecker.ShowMessage(StringTable.CachedText474());
				Close();
			}
			else
			{
				// The designer starts the form at opacity zero, so it only shows once all panels
				// exist.
				Opacity = 100.0;
				pnlContent.Focus();
				// Cleared only here; from now on any text change enables Save.
				loading = false;
			}
		}

		private void LoadFindingRows()
		{
			// sectionCount is the number of matching rows in this table; sections are then taken
			// as numbered 1 to that count with no gaps. Example: three matching rows means
			// sections 1, 2 and 3 are queried and any section 4 is never read.
			int sectionCount = AuditData.Data.Tables[StringTable.CachedText72()].Select(StringTable.CachedText73() + AuditData.CompanyId + StringTable.CachedText74() + AuditData.AuditId + StringTable.CachedText75()).Length;
			for (int section = 1; section <= sectionCount; section++)
			{
				// Question numbers are likewise assumed to run from 1 to the number of matching
				// rows for this section.
				int questionCount = AuditData.Data.Tables[StringTable.CachedText20()].Select(StringTable.CachedText73() + AuditData.CompanyId + StringTable.CachedText74() + AuditData.AuditId + StringTable.CachedText92() + section + StringTable.CachedText54()).Length;
				for (int question = 1; question <= questionCount; question++)
				{
					// Rows for one section and question, sorted by a fixed column; every returned
					// row is appended, so findingRows keeps section, question, sort order.
					DataRow[] rows = AuditData.Data.Tables[StringTable.CachedText20()].Select(StringTable.CachedText73() + AuditData.CompanyId + StringTable.CachedText74() + AuditData.AuditId + StringTable.CachedText92() + section + StringTable.CachedText288() + question + StringTable.CachedText475(), StringTable.CachedText284());
					if (rows.Length != 0)
					{
						foreach (DataRow row in rows)
						{
							findingRows.Add(row);
						}
					}
				}
			}
		}

		private void BuildFindingPanels()
		{
			bool inSection = false;
			pnlContent.AutoScroll = false;
			// Each character of this string is a finding kind; every row is tried once per
			// character in string order, so one row can yield one panel per kind that passes.
			string findingKinds = StringTable.CachedText476();
			int panelIndex = 0;
			int visibleCount = 0;
			// All action rows are read once and searched linearly for each panel below.
			DataRow[] actionRows = AuditData.Data.Tables[StringTable.CachedText147()].Select();
			for (int i = 0; i < findingRows.Count; i++)
			{
				DataRow dataRow = (DataRow)findingRows[i];
				// Panels outside the filter are still built but hidden, so btnSave_Click still
				// sees and saves them.
				inSection = ((dataRow[StringTable.CachedText23()].ToString() == sectionFilter.ToString() || sectionFilter == 0) ? true : false);
				foreach (char kind in findingKinds)
				{
					if (kind == 'D')
					{
						// A kind-'D' panel is built only when this column holds one fixed value
						// and position 0 of the flag column is not 'X'. When the value is present
						// but the flag is 'X', the DataRow itself is overwritten first, so loading
						// changes the data set. The flag string needs one character here, two for
						// 'O' and three for 'I', or indexing throws.
						if (dataRow[StringTable.CachedText98()].ToString() == StringTable.CachedText289() && dataRow[StringTable.CachedText94()].ToString()[0] == 'X')
						{
							dataRow[StringTable.CachedText98()] = StringTable.CachedText26();
						}
						if (dataRow[StringTable.CachedText98()].ToString() != StringTable.CachedText289() || dataRow[StringTable.CachedText94()].ToString()[0] == 'X')
						{
							continue;
						}
					}
					else if (kind == 'O')
					{
						// Same rule as for 'D', using position 1 of the flag column.
						if (dataRow[StringTable.CachedText104()].ToString() == StringTable.CachedText289() && dataRow[StringTable.CachedText94()].ToString()[1] == 'X')
						{
							dataRow[StringTable.CachedText104()] = StringTable.CachedText26();
						}
						if (dataRow[StringTable.CachedText104()].ToString() != StringTable.CachedText289() || dataRow[StringTable.CachedText94()].ToString()[1] == 'X')
						{
							continue;
						}
					}
					else if (kind == 'I')
					{
						// Same rule as for 'D', using position 2 of the flag column.
						if (dataRow[StringTable.CachedText106()].ToString() == StringTable.CachedText289() && dataRow[StringTable.CachedText94()].ToString()[2] == 'X')
						{
							dataRow[StringTable.CachedText106()] = StringTable.CachedText26();
						}
						if (dataRow[StringTable.CachedText106()].ToString() != StringTable.CachedText289() || dataRow[StringTable.CachedText94()].ToString()[2] == 'X')
						{
							continue;
						}
					}
					// Defaults kept when no action row matches this row and kind.
					string suggestedAction = StringTable.CachedText4();
					string responsible = StringTable.CachedText4();
					string targetDate = StringTable.CachedText4();
					foreach (DataRow actionRow in actionRows)
					{
						// The first action row whose two key columns plus kind character, joined
						// with the same separator, equal this row's section, separator, subsection
						// and kind supplies the three values; later matches are ignored.
						if (actionRow[StringTable.CachedText40()].ToString() + StringTable.CachedText24() + actionRow[StringTable.CachedText41()].ToString() + actionRow[StringTable.CachedText150()].ToString() == dataRow[StringTable.CachedText23()].ToString() + StringTable.CachedText24() + dataRow[StringTable.CachedText25()].ToString() + kind)
						{
							suggestedAction = actionRow[StringTable.CachedText152()].ToString();
							responsible = actionRow[StringTable.CachedText155()].ToString();
							targetDate = actionRow[StringTable.CachedText156()].ToString();
							break;
						}
					}
					// The first panel built reuses the designer's pnlData1 and its controls; every
					// later one is a clone of that layout.
					if (panelIndex == 0)
					{
						if (inSection)
						{
							hasFindings = true;
						}
						// Stripes follow visibleCount, not panelIndex, so hidden panels do not
						// break the alternating colours.
						if (visibleCount % 2 == 0)
						{
							pnlData1.BackColor = Palette.RowBackColor;
						}
						else
						{
							pnlData1.BackColor = Palette.AlternateRowBackColor;
						}
						// The kind character in Tag is what btnSave_Click uses to pick the finding
						// column and the action row's kind.
						pnlData1.Tag = kind;
						lblSecSubFinding1.Visible = true;
						lblNCFinding1.Visible = true;
						lblSecSubFinding1.Text = dataRow[StringTable.CachedText23()].ToString() + StringTable.CachedText24() + dataRow[StringTable.CachedText25()].ToString();
						// The label prefix is picked by kind: 'O', 'D', and any other kind each
						// get their own text before the same column value.
						lblNCFinding1.Text = ((kind != 'O') ? ((kind == 'D') ? StringTable.CachedText479() : StringTable.CachedText477()) : StringTable.CachedText478()) + dataRow[StringTable.CachedText113()].ToString();
						// The finding text comes from one of three columns chosen by kind, in the
						// same way as the label.
						txtFinding1.Text = ((kind != 'O') ? ((kind == 'D') ? dataRow[StringTable.CachedText124()].ToString() : dataRow[StringTable.CachedText129()].ToString()) : dataRow[StringTable.CachedText127()].ToString());
						txtFinding1.Tag = dataRow;
						txtFinding1.ContextMenuStrip = cmsCutPaste;
						txtSuggested1.Text = suggestedAction;
						txtSuggested1.ContextMenuStrip = cmsCutPaste;
						txtRiskRelim1.Text = responsible;
						mskDateRelim.Text = targetDate;
						TextBoxBehavior.HookEvents(txtRiskRelim1);
						TextBoxBehavior.HookEvents(mskDateRelim);
						// When the audit cannot be edited, all editable controls of the panel are
						// disabled.
						if (!AuditData.IsEditable)
						{
							ControlHelper.DisableControl(btnBoilerPlate);
							ControlHelper.DisableControl(txtFinding1);
							ControlHelper.DisableControl(txtSuggested1);
							ControlHelper.DisableControl(txtRiskRelim1);
							ControlHelper.DisableControl(mskDateRelim);
						}
						if (!inSection)
						{
							pnlData1.Visible = false;
						}
					}
					else
					{
						if (inSection)
						{
							hasFindings = true;
						}
						Panel findingPanel = new Panel();
						// Every cloned control gets a fixed prefix plus panelIndex + 1, so the
						// second panel built uses suffix 2. btnSave_Click, btnBoilerPlate_Click
						// and RichText_KeyPress find siblings by swapping prefixes and keeping the
						// suffix, so names must stay in step.
						findingPanel.Name = StringTable.CachedText480() + (panelIndex + 1);
						// Panels stack by one pixel less than the template height so borders
						// overlap. Example: template at y = -1, height 150, visibleCount 2 gives y
						// = -1 + 149 × 2 = 297. A hidden panel takes the slot of the next visible
						// one.
						findingPanel.Location = new Point(-1, pnlData1.Location.Y + (pnlData1.Size.Height - 1) * visibleCount);
						findingPanel.Size = pnlData1.Size;
						findingPanel.BorderStyle = pnlData1.BorderStyle;
						findingPanel.Anchor = pnlData1.Anchor;
						findingPanel.Tag = kind;
						if (visibleCount % 2 == 0)
						{
							findingPanel.BackColor = Palette.RowBackColor;
						}
						else
						{
							findingPanel.BackColor = Palette.AlternateRowBackColor;
						}
						Label secSubLabel = new Label();
						secSubLabel.Anchor = lblSecSubFinding1.Anchor;
						secSubLabel.Location = lblSecSubFinding1.Location;
						secSubLabel.Size = lblSecSubFinding1.Size;
						secSubLabel.BorderStyle = lblSecSubFinding1.BorderStyle;
						secSubLabel.Name = StringTable.CachedText481() + (panelIndex + 1);
						secSubLabel.Text = dataRow[StringTable.CachedText23()].ToString() + StringTable.CachedText24() + dataRow[StringTable.CachedText25()].ToString();
						secSubLabel.Font = lblSecSubFinding1.Font;
						secSubLabel.TextAlign = lblSecSubFinding1.TextAlign;
						Label findingLabel = new Label();
						findingLabel.Anchor = lblNCFinding1.Anchor;
						findingLabel.Location = lblNCFinding1.Location;
						findingLabel.Size = lblNCFinding1.Size;
						findingLabel.BorderStyle = lblNCFinding1.BorderStyle;
						findingLabel.Name = StringTable.CachedText482() + (panelIndex + 1);
						findingLabel.Text = ((kind != 'O') ? ((kind == 'D') ? StringTable.CachedText479() : StringTable.CachedText477()) : StringTable.CachedText478()) + dataRow[StringTable.CachedText113()].ToString();
						findingLabel.Font = lblNCFinding1.Font;
						findingLabel.TextAlign = lblNCFinding1.TextAlign;
						Button templateButton = new Button();
						templateButton.Anchor = btnBoilerPlate.Anchor;
						templateButton.Location = btnBoilerPlate.Location;
						templateButton.Size = btnBoilerPlate.Size;
						templateButton.FlatStyle = btnBoilerPlate.FlatStyle;
						templateButton.ForeColor = btnBoilerPlate.ForeColor;
						templateButton.BackColor = btnBoilerPlate.BackColor;
						templateButton.Name = StringTable.CachedText484() + (panelIndex + 1);
						templateButton.Text = btnBoilerPlate.Text;
						templateButton.Font = btnBoilerPlate.Font;
						templateButton.TextAlign = btnBoilerPlate.TextAlign;
						// Copying properties carries no event handlers, so every handler on the
						// clones is wired explicitly here and below.
						templateButton.Click += btnBoilerPlate_Click;
						RichTextBox findingBox = new RichTextBox();
						findingBox.Anchor = txtFinding1.Anchor;
						findingBox.Location = txtFinding1.Location;
						findingBox.Multiline = true;
						findingBox.Size = txtFinding1.Size;
						findingBox.BorderStyle = txtFinding1.BorderStyle;
						findingBox.Name = StringTable.CachedText485() + (panelIndex + 1);
						findingBox.Font = txtFinding1.Font;
						findingBox.Text = ((kind != 'O') ? ((kind == 'D') ? dataRow[StringTable.CachedText124()].ToString() : dataRow[StringTable.CachedText129()].ToString()) : dataRow[StringTable.CachedText127()].ToString());
						findingBox.Tag = dataRow;
						findingBox.TextChanged += Field_TextChanged;
						findingBox.KeyPress += RichText_KeyPress;
						findingBox.ForeColor = txtFinding1.ForeColor;
						findingBox.BackColor = txtFinding1.BackColor;
						findingBox.ContextMenuStrip = cmsCutPaste;
						RichTextBox suggestedBox = new RichTextBox();
						suggestedBox.Anchor = txtSuggested1.Anchor;
						suggestedBox.Location = txtSuggested1.Location;
						suggestedBox.Multiline = true;
						suggestedBox.Size = txtSuggested1.Size;
						suggestedBox.BorderStyle = txtSuggested1.BorderStyle;
						suggestedBox.Name = StringTable.CachedText486() + (panelIndex + 1);
						suggestedBox.Font = txtSuggested1.Font;
						suggestedBox.Text = suggestedAction;
						suggestedBox.TextChanged += Field_TextChanged;
						suggestedBox.KeyPress += RichText_KeyPress;
						suggestedBox.ForeColor = txtSuggested1.ForeColor;
						suggestedBox.BackColor = txtSuggested1.BackColor;
						suggestedBox.ContextMenuStrip = cmsCutPaste;
						Panel relimDivider = new Panel();
						relimDivider.Anchor = pnlRelim1.Anchor;
						relimDivider.Location = pnlRelim1.Location;
						relimDivider.Size = pnlRelim1.Size;
						relimDivider.BorderStyle = pnlRelim1.BorderStyle;
						relimDivider.BackColor = pnlRelim1.BackColor;
						relimDivider.Name = StringTable.CachedText487() + (panelIndex + 1);
						Panel riskDivider = new Panel();
						riskDivider.Anchor = pnlRiskRelim1.Anchor;
						riskDivider.Location = pnlRiskRelim1.Location;
						riskDivider.Size = pnlRiskRelim1.Size;
						riskDivider.BorderStyle = pnlRiskRelim1.BorderStyle;
						riskDivider.BackColor = pnlRiskRelim1.BackColor;
						riskDivider.Name = StringTable.CachedText488() + (panelIndex + 1);
						Label riskLabel = new Label();
						riskLabel.Anchor = lblRiskRelim1.Anchor;
						riskLabel.Location = lblRiskRelim1.Location;
						riskLabel.Size = lblRiskRelim1.Size;
						riskLabel.BorderStyle = lblRiskRelim1.BorderStyle;
						riskLabel.Name = StringTable.CachedText489() + (panelIndex + 1);
						riskLabel.Text = StringTable.CachedText490();
						riskLabel.Font = lblRiskRelim1.Font;
						riskLabel.TextAlign = lblRiskRelim1.TextAlign;
						TextBox riskBox = new TextBox();
						riskBox.Anchor = txtRiskRelim1.Anchor;
						riskBox.Location = txtRiskRelim1.Location;
						riskBox.Size = txtRiskRelim1.Size;
						riskBox.BorderStyle = txtRiskRelim1.BorderStyle;
						riskBox.Name = StringTable.CachedText491() + (panelIndex + 1);
						riskBox.Font = txtRiskRelim1.Font;
						riskBox.Text = responsible;
						riskBox.TextChanged += Field_TextChanged;
						riskBox.MaxLength = txtRiskRelim1.MaxLength;
						riskBox.ForeColor = txtRiskRelim1.ForeColor;
						riskBox.BackColor = txtRiskRelim1.BackColor;
						TextBoxBehavior.HookEvents(riskBox);
						Label dateLabel = new Label();
						dateLabel.Anchor = lblDateRelim1.Anchor;
						dateLabel.Location = lblDateRelim1.Location;
						dateLabel.Size = lblDateRelim1.Size;
						dateLabel.BorderStyle = lblDateRelim1.BorderStyle;
						dateLabel.Name = StringTable.CachedText492() + (panelIndex + 1);
						dateLabel.Text = StringTable.CachedText493();
						dateLabel.Font = lblDateRelim1.Font;
						dateLabel.TextAlign = lblDateRelim1.TextAlign;
						MaskedTextBox dateBox = new MaskedTextBox();
						dateBox.Anchor = mskDateRelim.Anchor;
						dateBox.Location = mskDateRelim.Location;
						dateBox.Size = mskDateRelim.Size;
						dateBox.BorderStyle = mskDateRelim.BorderStyle;
						dateBox.Name = StringTable.CachedText494() + (panelIndex + 1);
						dateBox.Font = mskDateRelim.Font;
						dateBox.TextAlign = mskDateRelim.TextAlign;
						dateBox.Mask = mskDateRelim.Mask;
						dateBox.Culture = CultureInfo.InvariantCulture;
						// The text comes after the mask and culture: under Mono setting either clears it.
						dateBox.Text = targetDate;
						dateBox.PromptChar = mskDateRelim.PromptChar;
						dateBox.InsertKeyMode = mskDateRelim.InsertKeyMode;
						dateBox.TextChanged += Field_TextChanged;
						dateBox.ForeColor = mskDateRelim.ForeColor;
						dateBox.BackColor = mskDateRelim.BackColor;
						TextBoxBehavior.HookEvents(dateBox);
						if (visibleCount % 2 == 0)
						{
							findingPanel.BackColor = Palette.RowBackColor;
						}
						else
						{
							findingPanel.BackColor = Palette.AlternateRowBackColor;
						}
						// Only panels may be added to pnlContent, because frmDeficiencies_Resize
						// and btnSave_Click cast each of its children to Panel.
						pnlContent.Controls.Add(findingPanel);
						findingPanel.Controls.Add(templateButton);
						findingPanel.Controls.Add(secSubLabel);
						findingPanel.Controls.Add(findingLabel);
						findingPanel.Controls.Add(findingBox);
						findingPanel.Controls.Add(suggestedBox);
						findingPanel.Controls.Add(riskLabel);
						findingPanel.Controls.Add(dateLabel);
						findingPanel.Controls.Add(riskBox);
						findingPanel.Controls.Add(dateBox);
						findingPanel.Controls.Add(relimDivider);
						findingPanel.Controls.Add(riskDivider);
						if (!AuditData.IsEditable)
						{
							ControlHelper.DisableControl(templateButton);
							ControlHelper.DisableControl(findingBox);
							ControlHelper.DisableControl(suggestedBox);
							ControlHelper.DisableControl(riskBox);
							ControlHelper.DisableControl(dateBox);
						}
						if (!inSection)
						{
							findingPanel.Visible = false;
						}
					}
					// visibleCount counts only shown panels, for stacking and stripes; panelIndex
					// counts every panel, hidden ones included, for names.
					if (inSection)
					{
						visibleCount++;
					}
					panelIndex++;
				}
			}
			// Scrolling is off during the build and back on afterwards; the resize call then fits
			// every new panel to the form width.
			pnlContent.AutoScroll = true;
			frmDeficiencies_Resize(this, new EventArgs());
		}

		/// <summary>
		/// True when the user declines the confirmation, which keeps the form open.
		/// </summary>
		private bool KeepUnsavedChanges()
		{
			return !AccessChecker.Confirm(StringTable.CachedText495());
		}

		private void frmDeficiencies_FormClosing(object sender, FormClosingEventArgs e)
		{
			// An enabled Save button is the only sign of unsaved edits here.
			if (btnSave.Enabled && KeepUnsavedChanges())
			{
				e.Cancel = true;
			}
		}

		private void frmDeficiencies_Resize(object sender, EventArgs e)
		{
			foreach (Panel panel in pnlContent.Controls)
			{
				// Width is the form width minus two scrollbar widths. Example: a 1000-pixel form
				// with 17-pixel scrollbars gives 966.
				panel.Size = new Size(base.Size.Width - SystemInformation.VerticalScrollBarWidth * 2, panel.Size.Height);
			}
			pnlHeader.Size = new Size(base.Size.Width - SystemInformation.VerticalScrollBarWidth * 2, pnlHeader.Height);
		}

		private void frmDeficiencies_MouseEnter(object sender, EventArgs e)
		{
			pnlContent.Focus();
		}

		private void frmDeficiencies_MouseMove(object sender, MouseEventArgs e)
		{
			pnlContent.Focus();
		}

		/// <summary>
		/// The action table is rebuilt from every panel's suggested box, hidden panels included.
		/// Finding text goes into the DataRow held in the finding box's Tag. Only visible panels
		/// with empty finding text are listed in missingText, which is shown after saving.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			base.Enabled = false;
			// Clearing first means each save rewrites the action table wholly from what the panels
			// hold now.
			AuditData.Data.Tables[StringTable.CachedText147()].Clear();
			string missingText = StringTable.CachedText4();
			foreach (Panel panel in pnlContent.Controls)
			{
				foreach (Control child in panel.Controls)
				{
					if (child is RichTextBox && child.Name.StartsWith(StringTable.CachedText485()))
					{
						RichTextBox findingBox = (RichTextBox)child;
						DataRow row = (DataRow)findingBox.Tag;
						// A panel with no Tag stops the scan of its remaining children.
						if (panel.Tag == null)
						{
							break;
						}
						// The panel's kind picks the column that gets the trimmed text; a kind
						// matching neither of the first two values goes to the third column.
						if (panel.Tag.ToString() == StringTable.CachedText144())
						{
							row[StringTable.CachedText124()] = findingBox.Text.Trim();
						}
						else if (panel.Tag.ToString() == StringTable.CachedText145())
						{
							row[StringTable.CachedText127()] = findingBox.Text.Trim();
						}
						else
						{
							row[StringTable.CachedText129()] = findingBox.Text.Trim();
						}
						if (findingBox.Text.Trim() == StringTable.CachedText4() && panel.Visible)
						{
							Hashtable kindNames = new Hashtable();
							kindNames.Add(StringTable.CachedText144(), StringTable.CachedText496());
							kindNames.Add(StringTable.CachedText145(), StringTable.CachedText497());
							kindNames.Add(StringTable.CachedText146(), StringTable.CachedText169());
							try
							{
								// Once the list reaches 300 characters a fixed marker line is
								// appended once and later gaps are not listed.
								if (missingText.Length >= 300)
								{
									if (!missingText.Contains(StringTable.CachedText1()))
									{
										missingText = missingText + LineBreaks.NewLine + StringTable.CachedText1();
									}
								}
								else if (!missingText.Contains(row[StringTable.CachedText23()].ToString() + StringTable.CachedText24() + row[StringTable.CachedText25()].ToString() + StringTable.CachedText83()))
								{
									// First gap for this section and subsection starts a new line.
									// Example: an empty finding of one kind adds a line with that
									// key and kind name; a second kind for the same key appends to
									// that line through the else branch.
									missingText = missingText + LineBreaks.NewLine + row[StringTable.CachedText23()].ToString() + StringTable.CachedText24() + row[StringTable.CachedText25()].ToString() + StringTable.CachedText83() + kindNames[panel.Tag.ToString()];
								}
								else
								{
									missingText = missingText + StringTable.CachedText290() + kindNames[panel.Tag.ToString()];
								}
							}
							catch
							{
							}
						}
					}
					else
					{
						// Only suggested-action boxes produce action rows; other children are
						// skipped.
						if (!(child is RichTextBox) || !child.Name.StartsWith(StringTable.CachedText486()))
						{
							continue;
						}
						if (panel.Tag == null)
						{
							break;
						}
						RichTextBox suggestedBox = (RichTextBox)child;
						// The finding, responsible and date boxes are found by swapping this box's
						// name prefix, keeping the shared suffix.
						RichTextBox matchingFindingBox = (RichTextBox)panel.Controls[suggestedBox.Name.Replace(StringTable.CachedText486(), StringTable.CachedText485())];
						TextBox riskBox = (TextBox)panel.Controls[suggestedBox.Name.Replace(StringTable.CachedText486(), StringTable.CachedText491())];
						MaskedTextBox dateBox = (MaskedTextBox)panel.Controls[suggestedBox.Name.Replace(StringTable.CachedText486(), StringTable.CachedText494())];
						DataRow findingRow = (DataRow)matchingFindingBox.Tag;
						DataRowCollection rows = AuditData.Data.Tables[StringTable.CachedText147()].Rows;
						// Values are positional: the finding row's two key columns, the panel
						// kind, then trimmed suggested, responsible and date text, so the order
						// must match the action table's columns.
						object[] values = new string[6]
						{
							findingRow[StringTable.CachedText23()].ToString(),
							findingRow[StringTable.CachedText25()].ToString(),
							panel.Tag.ToString(),
							suggestedBox.Text.Trim(),
							riskBox.Text.Trim(),
							dateBox.Text.Trim()
						};
						rows.Add(values);
					}
				}
			}
			// Save is disabled before the data is written, so a later close does not prompt about
			// changes.
			ControlHelper.DisableControl(btnSave);
			AuditData.SaveData();
			base.Enabled = true;
			if (missingText.Trim() != StringTable.CachedText4())
			{
				AccessChecker.ShowMessage(StringTable.CachedText498() + LineBreaks.NewLine + StringTable.CachedText499() + LineBreaks.DoubleNewLine + missingText);
			}
		}

		private void Field_TextChanged(object sender, EventArgs e)
		{
			// Text assigned while loading is ignored; after that any edit to a wired field enables
			// Save.
			if (!loading)
			{
				ControlHelper.EnableControl(btnSave);
			}
		}

		private void btnBoilerPlate_Click(object sender, EventArgs e)
		{
			if (AuditData.CanUseTemplates())
			{
				// The sender's parent panel and name suffix locate the matching finding and
				// suggested boxes.
				Panel panel = (Panel)((Button)sender).Parent;
				RichTextBox findingBox = (RichTextBox)panel.Controls[((Button)sender).Name.Replace(StringTable.CachedText484(), StringTable.CachedText485())];
				RichTextBox suggestedBox = (RichTextBox)panel.Controls[((Button)sender).Name.Replace(StringTable.CachedText484(), StringTable.CachedText486())];
				base.Enabled = false;
				string newFinding = ApplyTemplate(findingBox);
				string newSuggested = ApplyTemplate(suggestedBox);
				// When neither box would change, a message is shown and both keep their text.
				if (newFinding == findingBox.Text && newSuggested == suggestedBox.Text)
				{
					AccessChecker.ShowMessage(StringTable.CachedText500());
				}
				else
				{
					findingBox.Text = newFinding;
					suggestedBox.Text = newSuggested;
				}
				base.Enabled = true;
			}
		}

		/// <summary>
		/// Returns the text chosen through AuditData.ChooseTemplate with one fixed substring
		/// replaced, or the box's current text when the result is empty.
		/// </summary>
		private string ApplyTemplate(RichTextBox box)
		{
			string original = box.Text;
			int command = 0;
			string result = StringTable.CachedText4();
			AuditData.ChooseTemplate(this, original, ref command, ref result);
			result = result.Replace(StringTable.CachedText501(), StringTable.CachedText502());
			if (result == StringTable.CachedText4())
			{
				result = original;
			}
			return result;
		}

		private void RichText_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\t')
			{
				RichTextBox richTextBox = (RichTextBox)sender;
				// Tab moves focus to a sibling found by swapping part of this box's name; the
				// sibling must exist, or the lookup returns null and Focus throws.
				if (richTextBox.Name.Contains(StringTable.CachedText503()))
				{
					richTextBox.Parent.Controls[richTextBox.Name.Replace(StringTable.CachedText503(), StringTable.CachedText152())].Focus();
				}
				else
				{
					richTextBox.Parent.Controls[richTextBox.Name.Replace(StringTable.CachedText152(), StringTable.CachedText155())].Focus();
				}
				// Every occurrence of one fixed string is then removed from this box's text.
				richTextBox.Text = richTextBox.Text.Replace(StringTable.CachedText504(), StringTable.CachedText4());
				// Marking the key handled stops the box from inserting the tab character.
				e.Handled = true;
			}
		}

		private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Each item acts on the box that opened the menu; sent keys have no effect under Mono.
			((TextBoxBase)cmsCutPaste.SourceControl).Paste();
		}

		private void copyToolStripMenuItem_Click(object sender, EventArgs e)
		{
			((TextBoxBase)cmsCutPaste.SourceControl).Copy();
		}

		private void cutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			((TextBoxBase)cmsCutPaste.SourceControl).Cut();
		}

		protected override void Dispose(bool disposing)
		{
			// components owns the context menu, so disposing it releases the menu too.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the designer layout: pnlData1 and its children act as the template whose geometry
		/// BuildFindingPanels copies, Save starts disabled, opacity starts at zero, and KeyPreview
		/// lets the form's KeyPress see Escape before the focused control.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmDeficiencies));
			btnBoilerPlate = new Button();
			mskDateRelim = new MaskedTextBox();
			pnlMain = new Panel();
			btnSave = new Button();
			btnCancel = new Button();
			lblHeading = new Label();
			pnlHeadingShadow = new Panel();
			pnlContent = new Panel();
			pnlData1 = new Panel();
			txtSuggested1 = new RichTextBox();
			cmsCutPaste = new ContextMenuStrip(components);
			cutToolStripMenuItem = new ToolStripMenuItem();
			copyToolStripMenuItem = new ToolStripMenuItem();
			pasteToolStripMenuItem = new ToolStripMenuItem();
			txtFinding1 = new RichTextBox();
			txtRiskRelim1 = new TextBox();
			lblDateRelim1 = new Label();
			lblRiskRelim1 = new Label();
			pnlRiskRelim1 = new Panel();
			pnlRelim1 = new Panel();
			lblNCFinding1 = new Label();
			lblSecSubFinding1 = new Label();
			pnlHeader = new Panel();
			lblRiskRelim0 = new Label();
			lblRelim0 = new Label();
			lblDeficiency = new Label();
			pnlMain.SuspendLayout();
			pnlContent.SuspendLayout();
			pnlData1.SuspendLayout();
			cmsCutPaste.SuspendLayout();
			pnlHeader.SuspendLayout();
			SuspendLayout();
			btnBoilerPlate.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			btnBoilerPlate.BackColor = Color.FromArgb(30, 114, 196);
			btnBoilerPlate.Cursor = Cursors.Hand;
			btnBoilerPlate.FlatStyle = FlatStyle.Flat;
			btnBoilerPlate.Font = new Font(StringTable.CachedText306(), 9f, FontStyle.Bold, GraphicsUnit.Pixel);
			btnBoilerPlate.ForeColor = Color.FromArgb(250, 250, 250);
			btnBoilerPlate.Location = new Point(1, 121);
			btnBoilerPlate.Name = StringTable.CachedText508();
			btnBoilerPlate.Size = new Size(71, 26);
			btnBoilerPlate.TabIndex = 1;
			btnBoilerPlate.Text = StringTable.CachedText509();
			btnBoilerPlate.UseVisualStyleBackColor = false;
			btnBoilerPlate.Click += btnBoilerPlate_Click;
			mskDateRelim.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			mskDateRelim.BackColor = Color.White;
			mskDateRelim.Font = new Font(StringTable.CachedText306(), 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			mskDateRelim.ForeColor = Color.FromArgb(77, 77, 79);
			mskDateRelim.InsertKeyMode = InsertKeyMode.Overwrite;
			mskDateRelim.Location = new Point(861, 92);
			mskDateRelim.Mask = StringTable.CachedText2();
			mskDateRelim.Name = StringTable.CachedText510();
			mskDateRelim.PromptChar = ' ';
			mskDateRelim.Size = new Size(85, 22);
			mskDateRelim.TabIndex = 10;
			mskDateRelim.TextAlign = HorizontalAlignment.Center;
			mskDateRelim.TextChanged += Field_TextChanged;
			pnlMain.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			pnlMain.BackColor = Color.FromArgb(250, 250, 250);
			pnlMain.BorderStyle = BorderStyle.FixedSingle;
			pnlMain.Controls.Add(btnSave);
			pnlMain.Controls.Add(btnCancel);
			pnlMain.Location = new Point(0, 412);
			pnlMain.Margin = new Padding(0);
			pnlMain.Name = StringTable.CachedText511();
			pnlMain.Size = new Size(984, 50);
			pnlMain.TabIndex = 2;
			btnSave.Anchor = AnchorStyles.Right;
			btnSave.AutoSize = true;
			btnSave.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			btnSave.BackColor = Color.FromArgb(30, 114, 196);
			btnSave.Cursor = Cursors.Hand;
			btnSave.Enabled = false;
			btnSave.FlatStyle = FlatStyle.Flat;
			btnSave.ForeColor = Color.FromArgb(250, 250, 250);
			btnSave.Location = new Point(869, 11);
			btnSave.Name = StringTable.CachedText304();
			btnSave.Size = new Size(52, 26);
			btnSave.TabIndex = 0;
			btnSave.Text = StringTable.CachedText305();
			btnSave.UseVisualStyleBackColor = false;
			btnSave.Click += btnSave_Click;
			btnCancel.Anchor = AnchorStyles.Right;
			btnCancel.AutoSize = true;
			btnCancel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			btnCancel.BackColor = Color.FromArgb(30, 114, 196);
			btnCancel.Cursor = Cursors.Hand;
			btnCancel.FlatStyle = FlatStyle.Flat;
			btnCancel.ForeColor = Color.FromArgb(250, 250, 250);
			btnCancel.Location = new Point(927, 11);
			btnCancel.Name = StringTable.CachedText7();
			btnCancel.Size = new Size(44, 26);
			btnCancel.TabIndex = 1;
			btnCancel.Text = StringTable.CachedText512();
			btnCancel.UseVisualStyleBackColor = false;
			btnCancel.Click += btnCancel_Click;
			lblHeading.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			lblHeading.BackColor = Color.FromArgb(0, 84, 166);
			lblHeading.BorderStyle = BorderStyle.FixedSingle;
			lblHeading.Font = new Font(StringTable.CachedText306(), 21f, FontStyle.Bold, GraphicsUnit.Pixel);
			lblHeading.ForeColor = Color.FromArgb(250, 250, 250);
			lblHeading.Location = new Point(0, 0);
			lblHeading.Margin = new Padding(0);
			lblHeading.Name = StringTable.CachedText513();
			lblHeading.Size = new Size(984, 50);
			lblHeading.TabIndex = 0;
			lblHeading.Text = StringTable.CachedText514();
			lblHeading.TextAlign = ContentAlignment.MiddleCenter;
			pnlHeadingShadow.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			pnlHeadingShadow.BackColor = Color.FromArgb(0, 84, 166);
			pnlHeadingShadow.BorderStyle = BorderStyle.FixedSingle;
			pnlHeadingShadow.ForeColor = Color.FromArgb(250, 250, 250);
			pnlHeadingShadow.Location = new Point(-1, 378);
			pnlHeadingShadow.Margin = new Padding(0);
			pnlHeadingShadow.Name = StringTable.CachedText515();
			pnlHeadingShadow.Size = new Size(985, 35);
			pnlHeadingShadow.TabIndex = 1;
			pnlContent.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			pnlContent.AutoScroll = true;
			pnlContent.BackColor = Color.FromArgb(250, 250, 250);
			pnlContent.BorderStyle = BorderStyle.FixedSingle;
			pnlContent.Controls.Add(pnlData1);
			pnlContent.Location = new Point(0, 121);
			pnlContent.Margin = new Padding(0);
			pnlContent.Name = StringTable.CachedText516();
			pnlContent.Size = new Size(984, 259);
			pnlContent.TabIndex = 168;
			pnlData1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			pnlData1.BackColor = Color.FromArgb(250, 250, 250);
			pnlData1.BorderStyle = BorderStyle.FixedSingle;
			pnlData1.Controls.Add(txtSuggested1);
			pnlData1.Controls.Add(txtFinding1);
			pnlData1.Controls.Add(txtRiskRelim1);
			pnlData1.Controls.Add(mskDateRelim);
			pnlData1.Controls.Add(lblDateRelim1);
			pnlData1.Controls.Add(lblRiskRelim1);
			pnlData1.Controls.Add(pnlRiskRelim1);
			pnlData1.Controls.Add(pnlRelim1);
			pnlData1.Controls.Add(btnBoilerPlate);
			pnlData1.Controls.Add(lblNCFinding1);
			pnlData1.Controls.Add(lblSecSubFinding1);
			pnlData1.Location = new Point(-1, -1);
			pnlData1.Margin = new Padding(0);
			pnlData1.Name = StringTable.CachedText517();
			pnlData1.Size = new Size(984, 150);
			pnlData1.TabIndex = 0;
			txtSuggested1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
			txtSuggested1.BackColor = Color.White;
			txtSuggested1.BorderStyle = BorderStyle.None;
			txtSuggested1.ContextMenuStrip = cmsCutPaste;
			txtSuggested1.Font = new Font(StringTable.CachedText306(), 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			txtSuggested1.ForeColor = Color.FromArgb(77, 77, 79);
			txtSuggested1.Location = new Point(574, 0);
			txtSuggested1.Name = StringTable.CachedText518();
			txtSuggested1.Size = new Size(250, 148);
			txtSuggested1.TabIndex = 5;
			txtSuggested1.Text = StringTable.CachedText4();
			txtSuggested1.TextChanged += Field_TextChanged;
			txtSuggested1.KeyPress += RichText_KeyPress;
			cmsCutPaste.Font = new Font(StringTable.CachedText306(), 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			cmsCutPaste.Items.AddRange(new ToolStripItem[3] { cutToolStripMenuItem, copyToolStripMenuItem, pasteToolStripMenuItem });
			cmsCutPaste.Name = StringTable.CachedText519();
			cmsCutPaste.Size = new Size(181, 92);
			cutToolStripMenuItem.Image = IconSet.CutIcon();
			cutToolStripMenuItem.Name = StringTable.CachedText520();
			cutToolStripMenuItem.Size = new Size(180, 22);
			cutToolStripMenuItem.Text = StringTable.CachedText521();
			cutToolStripMenuItem.Click += cutToolStripMenuItem_Click;
			copyToolStripMenuItem.Image = IconSet.CopyIcon();
			copyToolStripMenuItem.Name = StringTable.CachedText522();
			copyToolStripMenuItem.Size = new Size(180, 22);
			copyToolStripMenuItem.Text = StringTable.CachedText523();
			copyToolStripMenuItem.Click += copyToolStripMenuItem_Click;
			pasteToolStripMenuItem.Image = IconSet.PasteIcon();
			pasteToolStripMenuItem.Name = StringTable.CachedText524();
			pasteToolStripMenuItem.Size = new Size(180, 22);
			pasteToolStripMenuItem.Text = StringTable.CachedText525();
			pasteToolStripMenuItem.Click += pasteToolStripMenuItem_Click;
			txtFinding1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
			txtFinding1.BackColor = Color.White;
			txtFinding1.BorderStyle = BorderStyle.None;
			txtFinding1.ContextMenuStrip = cmsCutPaste;
			txtFinding1.Font = new Font(StringTable.CachedText306(), 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			txtFinding1.ForeColor = Color.FromArgb(77, 77, 79);
			txtFinding1.Location = new Point(323, 0);
			txtFinding1.Name = StringTable.CachedText526();
			txtFinding1.Size = new Size(250, 148);
			txtFinding1.TabIndex = 3;
			txtFinding1.Text = StringTable.CachedText4();
			txtFinding1.TextChanged += Field_TextChanged;
			txtFinding1.KeyPress += RichText_KeyPress;
			txtRiskRelim1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			txtRiskRelim1.BackColor = Color.White;
			txtRiskRelim1.Font = new Font(StringTable.CachedText306(), 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			txtRiskRelim1.ForeColor = Color.FromArgb(77, 77, 79);
			txtRiskRelim1.Location = new Point(828, 50);
			txtRiskRelim1.MaxLength = 50;
			txtRiskRelim1.Name = StringTable.CachedText527();
			txtRiskRelim1.ScrollBars = ScrollBars.Vertical;
			txtRiskRelim1.Size = new Size(151, 22);
			txtRiskRelim1.TabIndex = 8;
			txtRiskRelim1.TextChanged += Field_TextChanged;
			lblDateRelim1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			lblDateRelim1.AutoSize = true;
			lblDateRelim1.Font = new Font(StringTable.CachedText306(), 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			lblDateRelim1.Location = new Point(858, 75);
			lblDateRelim1.Name = StringTable.CachedText528();
			lblDateRelim1.Size = new Size(91, 14);
			lblDateRelim1.TabIndex = 9;
			lblDateRelim1.Text = StringTable.CachedText493();
			lblRiskRelim1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			lblRiskRelim1.AutoSize = true;
			lblRiskRelim1.Font = new Font(StringTable.CachedText306(), 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			lblRiskRelim1.Location = new Point(860, 33);
			lblRiskRelim1.Name = StringTable.CachedText529();
			lblRiskRelim1.Size = new Size(87, 14);
			lblRiskRelim1.TabIndex = 7;
			lblRiskRelim1.Text = StringTable.CachedText490();
			pnlRiskRelim1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			pnlRiskRelim1.BackColor = Color.Black;
			pnlRiskRelim1.BorderStyle = BorderStyle.FixedSingle;
			pnlRiskRelim1.Location = new Point(824, 0);
			pnlRiskRelim1.Name = StringTable.CachedText530();
			pnlRiskRelim1.Size = new Size(1, 149);
			pnlRiskRelim1.TabIndex = 6;
			pnlRelim1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			pnlRelim1.BackColor = Color.Black;
			pnlRelim1.BorderStyle = BorderStyle.FixedSingle;
			pnlRelim1.Location = new Point(573, -1);
			pnlRelim1.Name = StringTable.CachedText531();
			pnlRelim1.Size = new Size(1, 149);
			pnlRelim1.TabIndex = 4;
			lblNCFinding1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			lblNCFinding1.AutoEllipsis = true;
			lblNCFinding1.BorderStyle = BorderStyle.FixedSingle;
			lblNCFinding1.Font = new Font(StringTable.CachedText306(), 13f, FontStyle.Regular, GraphicsUnit.Pixel);
			lblNCFinding1.Location = new Point(73, -1);
			lblNCFinding1.Margin = new Padding(0);
			lblNCFinding1.Name = StringTable.CachedText532();
			lblNCFinding1.Size = new Size(250, 150);
			lblNCFinding1.TabIndex = 2;
			lblNCFinding1.TextAlign = ContentAlignment.MiddleLeft;
			lblSecSubFinding1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			lblSecSubFinding1.BorderStyle = BorderStyle.FixedSingle;
			lblSecSubFinding1.Font = new Font(StringTable.CachedText306(), 16f, FontStyle.Bold, GraphicsUnit.Pixel);
			lblSecSubFinding1.Location = new Point(-1, -1);
			lblSecSubFinding1.Margin = new Padding(0);
			lblSecSubFinding1.Name = StringTable.CachedText533();
			lblSecSubFinding1.Size = new Size(75, 150);
			lblSecSubFinding1.TabIndex = 0;
			lblSecSubFinding1.TextAlign = ContentAlignment.MiddleCenter;
			pnlHeader.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			pnlHeader.BackColor = Color.FromArgb(0, 84, 166);
			pnlHeader.BorderStyle = BorderStyle.FixedSingle;
			pnlHeader.Controls.Add(lblRiskRelim0);
			pnlHeader.Controls.Add(lblRelim0);
			pnlHeader.Controls.Add(lblDeficiency);
			pnlHeader.ForeColor = Color.FromArgb(250, 250, 250);
			pnlHeader.Location = new Point(0, 49);
			pnlHeader.Margin = new Padding(0);
			pnlHeader.Name = StringTable.CachedText534();
			pnlHeader.Size = new Size(984, 73);
			pnlHeader.TabIndex = 0;
			lblRiskRelim0.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			lblRiskRelim0.BackColor = Color.FromArgb(0, 84, 166);
			lblRiskRelim0.BorderStyle = BorderStyle.FixedSingle;
			lblRiskRelim0.Font = new Font(StringTable.CachedText306(), 16f, FontStyle.Bold, GraphicsUnit.Pixel);
			lblRiskRelim0.Location = new Point(573, -1);
			lblRiskRelim0.Name = StringTable.CachedText535();
			lblRiskRelim0.Size = new Size(252, 73);
			lblRiskRelim0.TabIndex = 2;
			lblRiskRelim0.Text = StringTable.CachedText536();
			lblRiskRelim0.TextAlign = ContentAlignment.MiddleCenter;
			lblRelim0.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			lblRelim0.BackColor = Color.FromArgb(0, 84, 166);
			lblRelim0.BorderStyle = BorderStyle.FixedSingle;
			lblRelim0.Font = new Font(StringTable.CachedText306(), 16f, FontStyle.Bold, GraphicsUnit.Pixel);
			lblRelim0.Location = new Point(322, -1);
			lblRelim0.Name = StringTable.CachedText537();
			lblRelim0.Size = new Size(252, 73);
			lblRelim0.TabIndex = 1;
			lblRelim0.Text = StringTable.CachedText503();
			lblRelim0.TextAlign = ContentAlignment.MiddleCenter;
			lblDeficiency.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			lblDeficiency.BorderStyle = BorderStyle.FixedSingle;
			lblDeficiency.Location = new Point(-1, -1);
			lblDeficiency.Name = StringTable.CachedText538();
			lblDeficiency.Size = new Size(324, 73);
			lblDeficiency.TabIndex = 0;
			base.AutoScaleMode = AutoScaleMode.None;
			BackColor = Color.FromArgb(0, 84, 166);
			base.ClientSize = new Size(984, 462);
			base.Controls.Add(pnlMain);
			base.Controls.Add(pnlHeader);
			base.Controls.Add(pnlHeadingShadow);
			base.Controls.Add(pnlContent);
			base.Controls.Add(lblHeading);
			base.DoubleBuffered = true;
			Font = new Font(StringTable.CachedText306(), 12f, FontStyle.Bold, GraphicsUnit.Pixel);
			ForeColor = Color.FromArgb(77, 77, 79);
			base.Icon = (Icon)resources.GetObject(StringTable.CachedText321());
			base.KeyPreview = true;
			base.MinimizeBox = false;
			base.Name = StringTable.CachedText539();
			Opacity = 0.0;
			base.StartPosition = FormStartPosition.CenterParent;
			Text = StringTable.CachedText540();
			base.WindowState = FormWindowState.Maximized;
			base.FormClosing += frmDeficiencies_FormClosing;
			base.Load += frmDeficiencies_Load;
			KeyPress += frmDeficiencies_KeyPress;
			MouseEnter += frmDeficiencies_MouseEnter;
			MouseMove += frmDeficiencies_MouseMove;
			base.Resize += frmDeficiencies_Resize;
			pnlMain.ResumeLayout(false);
			pnlMain.PerformLayout();
			pnlContent.ResumeLayout(false);
			pnlData1.ResumeLayout(false);
			pnlData1.PerformLayout();
			cmsCutPaste.ResumeLayout(false);
			pnlHeader.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
