/*
 * Edits the numbering patterns in AppConfiguration.PatternDefinitions, choosing one by index in
 * the pattern combo box. Switching patterns first copies the editor fields back into the
 * previously chosen definition, so unsaved edits stay in memory. Double-clicking a token inserts
 * it at the caret, and each text change refreshes a read-only preview. Saving validates, writes
 * the current fields and calls Pattern.SaveDB. Init must run after construction to fill the combo
 * box.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using ValdaLor.Controls;
using App.Licensing;
namespace ValdaLor.SettingsUC { public class PatternSettings : UserControl { private IContainer components;private FontDialog fontDialog;private Label patternLabel;private ComboBox patternComboBox;private GroupBox patternGroupBox;private NumericTextBox startNumberTextBox;private Label hintLabel;private Label startLabel;private Label resetLabel;private TextBox previewTextBox;private TextBox patternCodeTextBox;private ComboBox resetComboBox;private ListView leftTokenListView;private ColumnHeader leftTitleColumn;private ColumnHeader leftValueColumn;private ListView rightTokenListView;private ColumnHeader rightTitleColumn;private ColumnHeader rightValueColumn;private Button saveButton;private Button helpButton;private int previousIndex = -1;public PatternSettings() { InitializeComponent();}public void Init()
		{ ValdaLor.Code.Pattern.SaveDB();
			// Default reset choice, replaced by the first pattern's own reset code once it is
			// selected below.
			resetComboBox.SelectedIndex = 3;
			foreach (ValdaLor.Code.Pattern pattern in AppConfiguration.PatternDefinitions) {patternComboBox.Items.Add(pattern.Name);}
			// This raises SelectedIndexChanged while previousIndex is still -1, so nothing is
			// written back and the first definition is just loaded.
			if (patternComboBox.Items.Count > 0) {patternComboBox.SelectedIndex = 0;}
		}
		void SaveButton_Click(object  sender, EventArgs e) { foreach (ValdaLor.Code.Pattern pattern in AppConfiguration.PatternDefinitions) {
				// The selected definition's edits are not yet written back, so it is checked
				// through the text box. Any empty code aborts the whole save.
				string code = (patternComboBox.SelectedIndex > -1 && pattern == AppConfiguration.PatternDefinitions[patternComboBox.SelectedIndex]) ? patternCodeTextBox.Text : pattern.PatternCode;
				if (code == "") {MessageBoxFa.Show(StringTable.StringDecoder.Lookup(20848), StringTable.StringDecoder.Lookup(1780), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);return;}
			}
			string[] separators = {StringTable.StringDecoder.Lookup(20914)};
			// The separator must occur exactly once. No separator gives 1 part and two give 3, and
			// each case shows its own message.
			int partCount = patternCodeTextBox.Text.Split(separators, StringSplitOptions.None).Length;
			if (partCount == 1) {MessageBoxFa.Show(StringTable.StringDecoder.Lookup(20922), StringTable.StringDecoder.Lookup(1780), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);return;}
			else if (partCount != 2) {MessageBoxFa.Show(StringTable.StringDecoder.Lookup(20992), StringTable.StringDecoder.Lookup(1780), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);return;}
			AppConfiguration.PatternDefinitions[patternComboBox.SelectedIndex].PatternCode = patternCodeTextBox.Text;
			AppConfiguration.PatternDefinitions[patternComboBox.SelectedIndex].ResetCode = ValdaLor.Code.Pattern.GetResetString(resetComboBox.SelectedIndex);
			AppConfiguration.PatternDefinitions[patternComboBox.SelectedIndex].Start = (int)startNumberTextBox.GetValue();
			// Only this call persists. The assignments above change the in-memory definition.
			ValdaLor.Code.Pattern.SaveDB();
			MessageBoxFa.Show(StringTable.StringDecoder.Lookup(9130), StringTable.StringDecoder.Lookup(1780), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
			return;
		}
		void HelpButton_Click(object  sender, EventArgs e)
		{ MessageBoxFa.Show(StringTable.StringDecoder.Lookup(21084), StringTable.StringDecoder.Lookup(1780), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); }
		
		void RightTokenListView_DoubleClick(object  sender, EventArgs e)
		{ string token = rightTokenListView.SelectedItems[0].SubItems[1].Text;
			int position = patternCodeTextBox.SelectionStart;
			// Example: text "AB", caret 1 and token "X" give "AXB" with the caret at 2, so
			// repeated double-clicks insert in order. Setting Text also fires TextChanged, which
			// refreshes the preview.
			string text = patternCodeTextBox.Text.Substring(0, position);
			text += token;
			text += patternCodeTextBox.Text.Substring(position);
			patternCodeTextBox.Text = text;
			patternCodeTextBox.SelectionStart = position + token.Length;
			patternCodeTextBox.Focus();
		}
		/// <summary>
		/// Same insertion as the right list, using the left list's value column.
		/// </summary>
		void LeftTokenListView_DoubleClick(object  sender, EventArgs e)
		{ string token = leftTokenListView.SelectedItems[0].SubItems[1].Text;
			int position = patternCodeTextBox.SelectionStart;
			string text = patternCodeTextBox.Text.Substring(0, position);
			text += token;
			text += patternCodeTextBox.Text.Substring(position);
			patternCodeTextBox.Text = text;
			patternCodeTextBox.SelectionStart = position + token.Length;
			patternCodeTextBox.Focus();
		}
		/// <summary>
		/// Renders the current code for today's date with the number 15. It runs on typing and on
		/// programmatic Text assignments.
		/// </summary>
		void PatternCodeTextBox_TextChanged(object  sender, EventArgs e)
		{ previewTextBox.Text = ValdaLor.Code.Pattern.GetFactorNumber(DateTime.Today, 15, patternCodeTextBox.Text);
		}
		
		void PatternComboBox_SelectedIndexChanged(object  sender, EventArgs e)
		{ if (previousIndex > -1) { AppConfiguration.PatternDefinitions[previousIndex].PatternCode = patternCodeTextBox.Text;
				AppConfiguration.PatternDefinitions[previousIndex].ResetCode = ValdaLor.Code.Pattern.GetResetString(resetComboBox.SelectedIndex);
				AppConfiguration.PatternDefinitions[previousIndex].Start = (int)startNumberTextBox.GetValue();
			}
			previousIndex = patternComboBox.SelectedIndex;
			patternCodeTextBox.Text = AppConfiguration.PatternDefinitions[patternComboBox.SelectedIndex].PatternCode;
			resetComboBox.SelectedIndex = ValdaLor.Code.Pattern.GetResetID(AppConfiguration.PatternDefinitions[patternComboBox.SelectedIndex].ResetCode);
			startNumberTextBox.Text = AppConfiguration.PatternDefinitions[patternComboBox.SelectedIndex].Start.ToString();
		}
		
		protected override void Dispose(bool disposing)
		{ if (disposing && components != null) {components.Dispose();}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Each token item's second column holds the text that is inserted on double-click, and its
		/// first column is the title shown.
		/// </summary>
		private void InitializeComponent() { ListViewItem leftItem1 = new ListViewItem(new string[] {StringTable.StringDecoder.Lookup(21276),  StringTable.StringDecoder.Lookup(21310)}, -1);
			ListViewItem leftItem2 = new ListViewItem(new string[] {StringTable.StringDecoder.Lookup(21322),  StringTable.StringDecoder.Lookup(21356)}, -1);
			ListViewItem leftItem3 = new ListViewItem(new string[] {StringTable.StringDecoder.Lookup(21368),  StringTable.StringDecoder.Lookup(21406)}, -1);
			ListViewItem leftItem4 = new ListViewItem(new string[] {StringTable.StringDecoder.Lookup(21418),  StringTable.StringDecoder.Lookup(21454)}, -1);
			ListViewItem leftItem5 = new ListViewItem(new string[] {StringTable.StringDecoder.Lookup(21466),  StringTable.StringDecoder.Lookup(21500)}, -1);
			ListViewItem leftItem6 = new ListViewItem(new string[] {StringTable.StringDecoder.Lookup(21512),  StringTable.StringDecoder.Lookup(21548)}, -1);
			ListViewItem leftItem7 = new ListViewItem(new string[] {StringTable.StringDecoder.Lookup(21560),  StringTable.StringDecoder.Lookup(21596)}, -1);
			ListViewItem leftItem8 = new ListViewItem(new string[] {StringTable.StringDecoder.Lookup(21608),  StringTable.StringDecoder.Lookup(21642)}, -1);
			ListViewItem rightItem1 = new ListViewItem(new string[] {StringTable.StringDecoder.Lookup(21654),  StringTable.StringDecoder.Lookup(21684)}, -1);
			ListViewItem rightItem2 = new ListViewItem(new string[] {StringTable.StringDecoder.Lookup(21696),  StringTable.StringDecoder.Lookup(21722)}, -1);
			ListViewItem rightItem3 = new ListViewItem(new string[] {StringTable.StringDecoder.Lookup(21734),  StringTable.StringDecoder.Lookup(21744)}, -1);
			ListViewItem rightItem4 = new ListViewItem(new string[] {StringTable.StringDecoder.Lookup(21754),  StringTable.StringDecoder.Lookup(21764)}, -1);
			ListViewItem rightItem5 = new ListViewItem(new string[] {StringTable.StringDecoder.Lookup(21774),  StringTable.StringDecoder.Lookup(21818)}, -1);
			ListViewItem rightItem6 = new ListViewItem(new string[] {StringTable.StringDecoder.Lookup(21830),  StringTable.StringDecoder.Lookup(21870)}, -1);
			ListViewItem rightItem7 = new ListViewItem(new string[] {StringTable.StringDecoder.Lookup(21882),  StringTable.StringDecoder.Lookup(21906)}, -1);
			ListViewItem rightItem8 = new ListViewItem(new string[] {StringTable.StringDecoder.Lookup(21916),  StringTable.StringDecoder.Lookup(21940)}, -1);fontDialog = new FontDialog();patternLabel = new Label();patternComboBox = new ComboBox();patternGroupBox = new GroupBox();startNumberTextBox = new NumericTextBox();hintLabel = new Label();startLabel = new Label();resetLabel = new Label();previewTextBox = new TextBox();patternCodeTextBox = new TextBox();resetComboBox = new ComboBox();leftTokenListView = new ListView();leftTitleColumn = new ColumnHeader();leftValueColumn = new ColumnHeader();rightTokenListView = new ListView();rightTitleColumn = new ColumnHeader();rightValueColumn = new ColumnHeader();saveButton = new Button();helpButton = new Button();patternGroupBox.SuspendLayout();SuspendLayout();fontDialog.Font = new Font(StringTable.StringDecoder.Lookup(872), 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));fontDialog.ShowEffects = false;patternLabel.Anchor = (AnchorStyles.Top | AnchorStyles.Right);patternLabel.AutoSize = true;patternLabel.Location = new Point(838, 12);patternLabel.Name = StringTable.StringDecoder.Lookup(18528);patternLabel.Size = new Size(46, 13);patternLabel.TabIndex = 17;patternLabel.Text = StringTable.StringDecoder.Lookup(21950);patternComboBox.AccessibleName = StringTable.StringDecoder.Lookup(15546);patternComboBox.Anchor = (AnchorStyles.Top | AnchorStyles.Right);patternComboBox.DropDownStyle = ComboBoxStyle.DropDownList;patternComboBox.FormattingEnabled = true;patternComboBox.Location = new Point(632, 9);patternComboBox.Name = StringTable.StringDecoder.Lookup(21972);patternComboBox.Size = new Size(200, 21);patternComboBox.TabIndex = 15;patternComboBox.SelectedIndexChanged += new EventHandler(PatternComboBox_SelectedIndexChanged);
patternGroupBox.Anchor = (AnchorStyles.Top | AnchorStyles.Right);patternGroupBox.Controls.Add(startNumberTextBox);patternGroupBox.Controls.Add(hintLabel);patternGroupBox.Controls.Add(startLabel);patternGroupBox.Controls.Add(resetLabel);patternGroupBox.Controls.Add(previewTextBox);patternGroupBox.Controls.Add(patternCodeTextBox);patternGroupBox.Controls.Add(resetComboBox);patternGroupBox.Controls.Add(leftTokenListView);patternGroupBox.Controls.Add(rightTokenListView);patternGroupBox.Location = new Point(462, 36);patternGroupBox.Name = StringTable.StringDecoder.Lookup(922);patternGroupBox.Size = new Size(428, 346);patternGroupBox.TabIndex = 16;patternGroupBox.TabStop = false;patternGroupBox.Text = StringTable.StringDecoder.Lookup(21994);startNumberTextBox.AcceptNegative = false;startNumberTextBox.AccessibleName = StringTable.StringDecoder.Lookup(22040);startNumberTextBox.Format = StringTable.StringDecoder.Lookup(1314);startNumberTextBox.HasDecimal = false;startNumberTextBox.Location = new Point(18, 310);startNumberTextBox.MaxLength = 17;startNumberTextBox.Name = StringTable.StringDecoder.Lookup(22068);startNumberTextBox.RightToLeft = RightToLeft.No;startNumberTextBox.Size = new Size(107, 21);startNumberTextBox.TabIndex = 5;startNumberTextBox.Text = StringTable.StringDecoder.Lookup(4660);hintLabel.Anchor = (AnchorStyles.Top | AnchorStyles.Right);hintLabel.AutoSize = true;hintLabel.Location = new Point(128, 246);hintLabel.Name = StringTable.StringDecoder.Lookup(1380);hintLabel.Size = new Size(275, 13);hintLabel.TabIndex = 14;hintLabel.Text = StringTable.StringDecoder.Lookup(22088);startLabel.Anchor = (AnchorStyles.Top | AnchorStyles.Right);startLabel.AutoSize = true;startLabel.Location = new Point(131, 313);startLabel.Name = StringTable.StringDecoder.Lookup(3602);startLabel.Size = new Size(81, 13);startLabel.TabIndex = 14;startLabel.Text = StringTable.StringDecoder.Lookup(22206);resetLabel.Anchor = (AnchorStyles.Top | AnchorStyles.Right);resetLabel.AutoSize = true;resetLabel.Location = new Point(352, 313);resetLabel.Name = StringTable.StringDecoder.Lookup(3640);resetLabel.Size = new Size(58, 13);resetLabel.TabIndex = 14;resetLabel.Text = StringTable.StringDecoder.Lookup(22236);previewTextBox.AccessibleName = StringTable.StringDecoder.Lookup(22258);previewTextBox.Anchor = (AnchorStyles.Top | AnchorStyles.Right);previewTextBox.BackColor = SystemColors.Info;previewTextBox.Location = new Point(18, 269);previewTextBox.Name = StringTable.StringDecoder.Lookup(22360);previewTextBox.ReadOnly = true;previewTextBox.RightToLeft = RightToLeft.No;previewTextBox.Size = new Size(389, 21);previewTextBox.TabIndex = 3;patternCodeTextBox.AccessibleName = StringTable.StringDecoder.Lookup(22382);patternCodeTextBox.Anchor = (AnchorStyles.Top | AnchorStyles.Right);patternCodeTextBox.Location = new Point(18, 213);patternCodeTextBox.Name = StringTable.StringDecoder.Lookup(22422);patternCodeTextBox.RightToLeft = RightToLeft.No;patternCodeTextBox.Size = new Size(389, 21);patternCodeTextBox.TabIndex = 2;patternCodeTextBox.TextChanged += new EventHandler(PatternCodeTextBox_TextChanged);
resetComboBox.AccessibleName = StringTable.StringDecoder.Lookup(22446);resetComboBox.Anchor = (AnchorStyles.Top | AnchorStyles.Right);resetComboBox.DropDownStyle = ComboBoxStyle.DropDownList;resetComboBox.FormattingEnabled = true;resetComboBox.Items.AddRange(new object[] {StringTable.StringDecoder.Lookup(22466),StringTable.StringDecoder.Lookup(22482),StringTable.StringDecoder.Lookup(22500),StringTable.StringDecoder.Lookup(22516),StringTable.StringDecoder.Lookup(22532),StringTable.StringDecoder.Lookup(22564),StringTable.StringDecoder.Lookup(22594),StringTable.StringDecoder.Lookup(22624)});resetComboBox.Location = new Point(218, 310);resetComboBox.Name = StringTable.StringDecoder.Lookup(22646);resetComboBox.Size = new Size(129, 21);resetComboBox.TabIndex = 4;leftTokenListView.Anchor = (AnchorStyles.Top | AnchorStyles.Right);leftTokenListView.Columns.AddRange(new ColumnHeader[] {leftTitleColumn,leftValueColumn});leftTokenListView.FullRowSelect = true;leftTokenListView.GridLines = true;leftTokenListView.HideSelection = false;leftTokenListView.Items.AddRange(new ListViewItem[] {leftItem1,leftItem2,leftItem3,leftItem4,leftItem5,leftItem6,leftItem7,leftItem8});leftTokenListView.Location = new Point(18, 31);leftTokenListView.MultiSelect = false;leftTokenListView.Name = StringTable.StringDecoder.Lookup(22672);leftTokenListView.RightToLeftLayout = true;leftTokenListView.Size = new Size(191, 176);leftTokenListView.TabIndex = 1;leftTokenListView.UseCompatibleStateImageBehavior = false;leftTokenListView.View = View.Details;leftTokenListView.DoubleClick += new EventHandler(LeftTokenListView_DoubleClick);
leftTitleColumn.Text = StringTable.StringDecoder.Lookup(22700);leftTitleColumn.Width = 121;leftValueColumn.Text = StringTable.StringDecoder.Lookup(22722);rightTokenListView.Anchor = (AnchorStyles.Top | AnchorStyles.Right);rightTokenListView.Columns.AddRange(new ColumnHeader[] {rightTitleColumn,rightValueColumn});rightTokenListView.FullRowSelect = true;rightTokenListView.GridLines = true;rightTokenListView.HideSelection = false;rightTokenListView.Items.AddRange(new ListViewItem[] {rightItem1,rightItem2,rightItem3,rightItem4,rightItem5,rightItem6,rightItem7,rightItem8});rightTokenListView.Location = new Point(215, 31);rightTokenListView.MultiSelect = false;rightTokenListView.Name = StringTable.StringDecoder.Lookup(22734);rightTokenListView.RightToLeftLayout = true;rightTokenListView.Size = new Size(192, 176);rightTokenListView.TabIndex = 0;rightTokenListView.UseCompatibleStateImageBehavior = false;rightTokenListView.View = View.Details;rightTokenListView.DoubleClick += new EventHandler(RightTokenListView_DoubleClick);rightTitleColumn.Text = StringTable.StringDecoder.Lookup(22700);rightTitleColumn.Width = 121;rightValueColumn.Text = StringTable.StringDecoder.Lookup(22722);saveButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);saveButton.Location = new Point(3, 460);saveButton.Name = StringTable.StringDecoder.Lookup(9850);saveButton.Size = new Size(120, 37);saveButton.TabIndex = 18;saveButton.Text = StringTable.StringDecoder.Lookup(9864);saveButton.UseVisualStyleBackColor = true;saveButton.Click += new EventHandler(SaveButton_Click);helpButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);helpButton.Location = new Point(129, 460);helpButton.Name = StringTable.StringDecoder.Lookup(22762);helpButton.Size = new Size(120, 37);helpButton.TabIndex = 20;helpButton.Text = StringTable.StringDecoder.Lookup(22780);helpButton.UseVisualStyleBackColor = true;helpButton.Click += new EventHandler(HelpButton_Click);
AutoScaleDimensions = new SizeF(6F, 13F);AutoScaleMode = AutoScaleMode.Font;Controls.Add(helpButton);Controls.Add(saveButton);Controls.Add(patternLabel);Controls.Add(patternComboBox);Controls.Add(patternGroupBox);Font = new Font(StringTable.StringDecoder.Lookup(872), 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)(0));Name = StringTable.StringDecoder.Lookup(22796);RightToLeft = RightToLeft.Yes;Size = new Size(900, 500);patternGroupBox.ResumeLayout(false);patternGroupBox.PerformLayout();ResumeLayout(false);PerformLayout();}} }
