/*
 * Edits two user settings, a fixed output folder and the ExcelRows flag, through a modal dialog.
 * Load copies Settings.Default into the controls. Checking chkEditor1 enables the folder picker
 * btn1 and blocks saving until btn1_Click fills txtDrive. btnUpdate_Click writes txtDrive.Text and
 * chkEditor2 back to Settings.Default, saves and closes after a Yes confirmation.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using com.bradebex.TranCel.Properties;

namespace com.bradebex.TranCel
{
	public class TCEnvironment : Form
	{
		private IContainer components;

		private UltraGroupBox gpBox1;

		private UltraGroupBox gpBox2;

		private UltraButton btnUpdate;

		private UltraButton btnClose;

		private UltraCheckEditor chkEditor1;

		private UltraCheckEditor chkEditor2;

		/// <summary>
		/// Read-only, so its text changes only through Load, btn1_Click and
		/// chkEditor1_CheckedChanged, never by typing.
		/// </summary>
		private UltraTextEditor txtDrive;

		private UltraButton btn1;

		private FolderBrowserDialog folderDlg;

		private SaveFileDialog saveDlg;

		private UltraToolbarsManager tBar;

		private Panel TCEnvironment_Fill_Panel;

		private UltraToolbarsDockArea _TCEnvironment_Toolbars_Dock_Area_Left;

		private UltraToolbarsDockArea _TCEnvironment_Toolbars_Dock_Area_Right;

		private UltraToolbarsDockArea _TCEnvironment_Toolbars_Dock_Area_Top;

		private UltraToolbarsDockArea _TCEnvironment_Toolbars_Dock_Area_Bottom;

		public TCEnvironment()
		{
			InitializeComponent();
		}

		private void TCEnvironment_Load(object sender, EventArgs e)
		{
			string outputPath = Settings.Default.OutPutPath;
			// An empty saved path means no fixed output folder.
			if (outputPath.Length == 0)
			{
				chkEditor1.Checked = false;
				txtDrive.Text = "";
			}
			else
			{
				chkEditor1.Checked = true;
				txtDrive.Text = outputPath;
				// Must follow setting Checked, because the CheckedChanged handler disables
				// btnUpdate when the box becomes checked.
				btnUpdate.Enabled = true;
			}
			// Loaded separately from the folder setting, so it is restored whether or not a fixed
			// folder is saved.
			chkEditor2.Checked = Settings.Default.ExcelRows;
		}

		private void btnUpdate_Click(object sender, EventArgs e)
		{
			DialogResult dialogResult = MessageBox.Show("設定値を保存します。宜しいですか？", "設定保存", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			// On No nothing is saved and the dialog stays open.
			if (dialogResult == DialogResult.Yes)
			{
				Settings.Default.OutPutPath = txtDrive.Text;
				Settings.Default.ExcelRows = chkEditor2.Checked;
				Settings.Default.Save();
				// Closing only after Save() means a Yes always persists both values before the
				// dialog goes away.
				Close();
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void chkEditor1_CheckedChanged(object sender, EventArgs e)
		{
			// A checked box disables saving until a folder is picked in btn1_Click.
			if (chkEditor1.Checked)
			{
				btn1.Enabled = true;
				btnUpdate.Enabled = false;
			}
			else
			{
				btn1.Enabled = false;
				btnUpdate.Enabled = true;
				// Clearing the path makes a save store an empty string, which Load reads as
				// unchecked.
				txtDrive.Text = "";
			}
		}

		private void btn1_Click(object sender, EventArgs e)
		{
			string selectedPath = "";
			folderDlg.Description = "出力先フォルダを選択してください";
			// On Cancel, txtDrive and btnUpdate stay as they were, so a checked box with no folder
			// chosen still cannot be saved.
			if (folderDlg.ShowDialog() != DialogResult.Cancel)
			{
				selectedPath = folderDlg.SelectedPath;
				// Ensures the saved path always ends in a backslash, e.g. "C:\Out" becomes
				// "C:\Out\" while "C:\" is left unchanged.
				if (selectedPath.LastIndexOf("\\") != selectedPath.Length - 1)
				{
					selectedPath += "\\";
				}
				txtDrive.Text = selectedPath;
				btnUpdate.Enabled = true;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				// tBar was created with this container, so it is disposed here along with it.
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Besides building the layout, this wires every event handler, including Load, so the
		/// constructor must call it before the form is shown.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TCEnvironment));
			gpBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			txtDrive = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			btn1 = new Infragistics.Win.Misc.UltraButton();
			chkEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			gpBox2 = new Infragistics.Win.Misc.UltraGroupBox();
			chkEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			btnUpdate = new Infragistics.Win.Misc.UltraButton();
			btnClose = new Infragistics.Win.Misc.UltraButton();
			folderDlg = new System.Windows.Forms.FolderBrowserDialog();
			saveDlg = new System.Windows.Forms.SaveFileDialog();
			TCEnvironment_Fill_Panel = new System.Windows.Forms.Panel();
			_TCEnvironment_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			tBar = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
			_TCEnvironment_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			_TCEnvironment_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			_TCEnvironment_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			((System.ComponentModel.ISupportInitialize)gpBox1).BeginInit();
			gpBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)txtDrive).BeginInit();
			((System.ComponentModel.ISupportInitialize)chkEditor1).BeginInit();
			((System.ComponentModel.ISupportInitialize)gpBox2).BeginInit();
			gpBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)chkEditor2).BeginInit();
			TCEnvironment_Fill_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)tBar).BeginInit();
			SuspendLayout();
			gpBox1.Controls.Add(txtDrive);
			gpBox1.Controls.Add(btn1);
			gpBox1.Controls.Add(chkEditor1);
			gpBox1.Location = new System.Drawing.Point(12, 12);
			gpBox1.Name = "gpBox1";
			gpBox1.Size = new System.Drawing.Size(440, 107);
			gpBox1.TabIndex = 0;
			gpBox1.Text = "出力先";
			gpBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
			appearance.BackColor = System.Drawing.Color.White;
			txtDrive.Appearance = appearance;
			txtDrive.BackColor = System.Drawing.Color.White;
			txtDrive.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
			txtDrive.Location = new System.Drawing.Point(16, 45);
			txtDrive.Name = "txtDrive";
			txtDrive.ReadOnly = true;
			txtDrive.Size = new System.Drawing.Size(410, 21);
			txtDrive.TabIndex = 2;
			btn1.Enabled = false;
			btn1.Location = new System.Drawing.Point(366, 72);
			btn1.Name = "btn1";
			btn1.Size = new System.Drawing.Size(60, 25);
			btn1.TabIndex = 3;
			btn1.Text = "参照";
			btn1.Click += new System.EventHandler(btn1_Click);
			chkEditor1.Location = new System.Drawing.Point(16, 19);
			chkEditor1.Name = "chkEditor1";
			chkEditor1.Size = new System.Drawing.Size(120, 20);
			chkEditor1.TabIndex = 1;
			chkEditor1.Text = "出力先固定";
			chkEditor1.CheckedChanged += new System.EventHandler(chkEditor1_CheckedChanged);
			gpBox2.Controls.Add(chkEditor2);
			gpBox2.Location = new System.Drawing.Point(12, 134);
			gpBox2.Name = "gpBox2";
			gpBox2.Size = new System.Drawing.Size(440, 55);
			gpBox2.TabIndex = 4;
			gpBox2.Text = "エクセルデータの行番号";
			gpBox2.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
			chkEditor2.Location = new System.Drawing.Point(16, 19);
			chkEditor2.Name = "chkEditor2";
			chkEditor2.Size = new System.Drawing.Size(140, 20);
			chkEditor2.TabIndex = 5;
			chkEditor2.Text = "顧客番号を使用する";
			btnUpdate.Location = new System.Drawing.Point(276, 287);
			btnUpdate.Name = "btnUpdate";
			btnUpdate.Size = new System.Drawing.Size(85, 30);
			btnUpdate.TabIndex = 6;
			btnUpdate.Text = "更新(&U)";
			btnUpdate.Click += new System.EventHandler(btnUpdate_Click);
			btnClose.Location = new System.Drawing.Point(367, 287);
			btnClose.Name = "btnClose";
			btnClose.Size = new System.Drawing.Size(85, 30);
			btnClose.TabIndex = 7;
			btnClose.Text = "閉じる(&C)";
			btnClose.Click += new System.EventHandler(btnClose_Click);
			TCEnvironment_Fill_Panel.BackColor = System.Drawing.Color.Transparent;
			TCEnvironment_Fill_Panel.Controls.Add(btnClose);
			TCEnvironment_Fill_Panel.Controls.Add(btnUpdate);
			TCEnvironment_Fill_Panel.Controls.Add(gpBox2);
			TCEnvironment_Fill_Panel.Controls.Add(gpBox1);
			TCEnvironment_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
			TCEnvironment_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			TCEnvironment_Fill_Panel.Location = new System.Drawing.Point(8, 31);
			TCEnvironment_Fill_Panel.Name = "TCEnvironment_Fill_Panel";
			TCEnvironment_Fill_Panel.Size = new System.Drawing.Size(464, 321);
			TCEnvironment_Fill_Panel.TabIndex = 0;
			_TCEnvironment_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			_TCEnvironment_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
			_TCEnvironment_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			_TCEnvironment_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			_TCEnvironment_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 8;
			_TCEnvironment_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 31);
			_TCEnvironment_Toolbars_Dock_Area_Left.Name = "_TCEnvironment_Toolbars_Dock_Area_Left";
			_TCEnvironment_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(8, 321);
			_TCEnvironment_Toolbars_Dock_Area_Left.ToolbarsManager = tBar;
			tBar.DesignerFlags = 1;
			tBar.DockWithinContainer = this;
			tBar.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
			tBar.Office2007UICompatibility = false;
			tBar.Ribbon.FileMenuStyle = Infragistics.Win.UltraWinToolbars.FileMenuStyle.Default;
			tBar.Ribbon.QuickAccessToolbar.Visible = false;
			tBar.Ribbon.Visible = true;
			_TCEnvironment_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			_TCEnvironment_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
			_TCEnvironment_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			_TCEnvironment_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			_TCEnvironment_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 8;
			_TCEnvironment_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(472, 31);
			_TCEnvironment_Toolbars_Dock_Area_Right.Name = "_TCEnvironment_Toolbars_Dock_Area_Right";
			_TCEnvironment_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(8, 321);
			_TCEnvironment_Toolbars_Dock_Area_Right.ToolbarsManager = tBar;
			_TCEnvironment_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			_TCEnvironment_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
			_TCEnvironment_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			_TCEnvironment_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			_TCEnvironment_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			_TCEnvironment_Toolbars_Dock_Area_Top.Name = "_TCEnvironment_Toolbars_Dock_Area_Top";
			_TCEnvironment_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(480, 31);
			_TCEnvironment_Toolbars_Dock_Area_Top.ToolbarsManager = tBar;
			_TCEnvironment_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			_TCEnvironment_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
			_TCEnvironment_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			_TCEnvironment_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			_TCEnvironment_Toolbars_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
			_TCEnvironment_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 352);
			_TCEnvironment_Toolbars_Dock_Area_Bottom.Name = "_TCEnvironment_Toolbars_Dock_Area_Bottom";
			_TCEnvironment_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(480, 8);
			_TCEnvironment_Toolbars_Dock_Area_Bottom.ToolbarsManager = tBar;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(480, 360);
			base.Controls.Add(TCEnvironment_Fill_Panel);
			base.Controls.Add(_TCEnvironment_Toolbars_Dock_Area_Left);
			base.Controls.Add(_TCEnvironment_Toolbars_Dock_Area_Right);
			base.Controls.Add(_TCEnvironment_Toolbars_Dock_Area_Top);
			base.Controls.Add(_TCEnvironment_Toolbars_Dock_Area_Bottom);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "TCEnvironment";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "動作設定";
			base.Load += new System.EventHandler(TCEnvironment_Load);
			((System.ComponentModel.ISupportInitialize)gpBox1).EndInit();
			gpBox1.ResumeLayout(false);
			gpBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)txtDrive).EndInit();
			((System.ComponentModel.ISupportInitialize)chkEditor1).EndInit();
			((System.ComponentModel.ISupportInitialize)gpBox2).EndInit();
			gpBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)chkEditor2).EndInit();
			TCEnvironment_Fill_Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)tBar).EndInit();
			ResumeLayout(false);
		}
	}
}
