#pragma warning disable 1591

namespace WindowsFormsApplication1
{
    partial class RepeatEvent
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RepeatEvent));
            this.tableLayoutPanelOKCancel = new System.Windows.Forms.TableLayoutPanel();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.OkButton = new System.Windows.Forms.Button();
            this.tableLayoutPanelRepeatModeSettings = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelUntilHH = new System.Windows.Forms.Label();
            this.numericUpDownUntilMM = new System.Windows.Forms.NumericUpDown();
            this.labelUntilMM = new System.Windows.Forms.Label();
            this.numericUpDownUntilHH = new System.Windows.Forms.NumericUpDown();
            this.labelUntil = new System.Windows.Forms.Label();
            this.labelEvery = new System.Windows.Forms.Label();
            this.tableLayoutPanelHHMM = new System.Windows.Forms.TableLayoutPanel();
            this.labelEveryHH = new System.Windows.Forms.Label();
            this.numericUpDownEveryMM = new System.Windows.Forms.NumericUpDown();
            this.labelEveryMM = new System.Windows.Forms.Label();
            this.numericUpDownEveryHH = new System.Windows.Forms.NumericUpDown();
            this.checkBoxErase = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanelOKCancel.SuspendLayout();
            this.tableLayoutPanelRepeatModeSettings.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUntilMM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUntilHH)).BeginInit();
            this.tableLayoutPanelHHMM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEveryMM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEveryHH)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelOKCancel
            // 
            this.tableLayoutPanelOKCancel.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelOKCancel.ColumnCount = 3;
            this.tableLayoutPanelOKCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelOKCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelOKCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelOKCancel.Controls.Add(this.buttonCancel, 2, 0);
            this.tableLayoutPanelOKCancel.Controls.Add(this.OkButton, 1, 0);
            this.tableLayoutPanelOKCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanelOKCancel.Location = new System.Drawing.Point(9, 95);
            this.tableLayoutPanelOKCancel.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelOKCancel.Name = "tableLayoutPanelOKCancel";
            this.tableLayoutPanelOKCancel.RowCount = 1;
            this.tableLayoutPanelOKCancel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelOKCancel.Size = new System.Drawing.Size(288, 29);
            this.tableLayoutPanelOKCancel.TabIndex = 63;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(210, 3);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "&Cancel";
            // 
            // OkButton
            // 
            this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(129, 3);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 0;
            this.OkButton.Text = "&OK";
            // 
            // tableLayoutPanelRepeatModeSettings
            // 
            this.tableLayoutPanelRepeatModeSettings.AutoSize = true;
            this.tableLayoutPanelRepeatModeSettings.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelRepeatModeSettings.ColumnCount = 2;
            this.tableLayoutPanelRepeatModeSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRepeatModeSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelRepeatModeSettings.Controls.Add(this.tableLayoutPanel1, 1, 1);
            this.tableLayoutPanelRepeatModeSettings.Controls.Add(this.labelUntil, 0, 1);
            this.tableLayoutPanelRepeatModeSettings.Controls.Add(this.labelEvery, 0, 0);
            this.tableLayoutPanelRepeatModeSettings.Controls.Add(this.tableLayoutPanelHHMM, 1, 0);
            this.tableLayoutPanelRepeatModeSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelRepeatModeSettings.Location = new System.Drawing.Point(9, 9);
            this.tableLayoutPanelRepeatModeSettings.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelRepeatModeSettings.Name = "tableLayoutPanelRepeatModeSettings";
            this.tableLayoutPanelRepeatModeSettings.RowCount = 2;
            this.tableLayoutPanelRepeatModeSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelRepeatModeSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelRepeatModeSettings.Size = new System.Drawing.Size(288, 52);
            this.tableLayoutPanelRepeatModeSettings.TabIndex = 61;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.labelUntilHH, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDownUntilMM, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelUntilMM, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDownUntilHH, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(68, 26);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(220, 26);
            this.tableLayoutPanel1.TabIndex = 62;
            // 
            // labelUntilHH
            // 
            this.labelUntilHH.AutoSize = true;
            this.labelUntilHH.BackColor = System.Drawing.SystemColors.Control;
            this.labelUntilHH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUntilHH.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelUntilHH.Location = new System.Drawing.Point(58, 3);
            this.labelUntilHH.Margin = new System.Windows.Forms.Padding(3);
            this.labelUntilHH.Name = "labelUntilHH";
            this.labelUntilHH.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelUntilHH.Size = new System.Drawing.Size(49, 20);
            this.labelUntilHH.TabIndex = 1;
            this.labelUntilHH.Text = "HH";
            this.labelUntilHH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownUntilMM
            // 
            this.numericUpDownUntilMM.BackColor = System.Drawing.SystemColors.Window;
            this.numericUpDownUntilMM.Dock = System.Windows.Forms.DockStyle.Top;
            this.numericUpDownUntilMM.Location = new System.Drawing.Point(113, 3);
            this.numericUpDownUntilMM.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numericUpDownUntilMM.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.numericUpDownUntilMM.Name = "numericUpDownUntilMM";
            this.numericUpDownUntilMM.Size = new System.Drawing.Size(49, 20);
            this.numericUpDownUntilMM.TabIndex = 2;
            this.numericUpDownUntilMM.ValueChanged += new System.EventHandler(this.allNumericUpDown_ValueChanged);
            this.numericUpDownUntilMM.Enter += new System.EventHandler(this.Focused_On_TextBox);
            // 
            // labelUntilMM
            // 
            this.labelUntilMM.AutoSize = true;
            this.labelUntilMM.BackColor = System.Drawing.SystemColors.Control;
            this.labelUntilMM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUntilMM.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelUntilMM.Location = new System.Drawing.Point(168, 3);
            this.labelUntilMM.Margin = new System.Windows.Forms.Padding(3);
            this.labelUntilMM.Name = "labelUntilMM";
            this.labelUntilMM.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelUntilMM.Size = new System.Drawing.Size(49, 20);
            this.labelUntilMM.TabIndex = 3;
            this.labelUntilMM.Text = "MM";
            this.labelUntilMM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownUntilHH
            // 
            this.numericUpDownUntilHH.BackColor = System.Drawing.SystemColors.Window;
            this.numericUpDownUntilHH.Dock = System.Windows.Forms.DockStyle.Top;
            this.numericUpDownUntilHH.Location = new System.Drawing.Point(3, 3);
            this.numericUpDownUntilHH.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.numericUpDownUntilHH.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.numericUpDownUntilHH.Name = "numericUpDownUntilHH";
            this.numericUpDownUntilHH.Size = new System.Drawing.Size(49, 20);
            this.numericUpDownUntilHH.TabIndex = 0;
            this.numericUpDownUntilHH.ValueChanged += new System.EventHandler(this.allNumericUpDown_ValueChanged);
            this.numericUpDownUntilHH.Enter += new System.EventHandler(this.Focused_On_TextBox);
            // 
            // labelUntil
            // 
            this.labelUntil.AutoSize = true;
            this.labelUntil.BackColor = System.Drawing.SystemColors.Control;
            this.labelUntil.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelUntil.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelUntil.Location = new System.Drawing.Point(3, 29);
            this.labelUntil.Margin = new System.Windows.Forms.Padding(3);
            this.labelUntil.Name = "labelUntil";
            this.labelUntil.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelUntil.Size = new System.Drawing.Size(62, 13);
            this.labelUntil.TabIndex = 0;
            this.labelUntil.Text = "Until : ";
            this.labelUntil.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEvery
            // 
            this.labelEvery.AutoSize = true;
            this.labelEvery.BackColor = System.Drawing.SystemColors.Control;
            this.labelEvery.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelEvery.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelEvery.Location = new System.Drawing.Point(3, 3);
            this.labelEvery.Margin = new System.Windows.Forms.Padding(3);
            this.labelEvery.Name = "labelEvery";
            this.labelEvery.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelEvery.Size = new System.Drawing.Size(62, 13);
            this.labelEvery.TabIndex = 0;
            this.labelEvery.Text = "Every : ";
            this.labelEvery.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanelHHMM
            // 
            this.tableLayoutPanelHHMM.AutoSize = true;
            this.tableLayoutPanelHHMM.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelHHMM.ColumnCount = 4;
            this.tableLayoutPanelHHMM.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelHHMM.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelHHMM.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelHHMM.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelHHMM.Controls.Add(this.labelEveryHH, 0, 0);
            this.tableLayoutPanelHHMM.Controls.Add(this.numericUpDownEveryMM, 2, 0);
            this.tableLayoutPanelHHMM.Controls.Add(this.labelEveryMM, 3, 0);
            this.tableLayoutPanelHHMM.Controls.Add(this.numericUpDownEveryHH, 0, 0);
            this.tableLayoutPanelHHMM.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelHHMM.Location = new System.Drawing.Point(68, 0);
            this.tableLayoutPanelHHMM.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelHHMM.Name = "tableLayoutPanelHHMM";
            this.tableLayoutPanelHHMM.RowCount = 1;
            this.tableLayoutPanelHHMM.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelHHMM.Size = new System.Drawing.Size(220, 26);
            this.tableLayoutPanelHHMM.TabIndex = 61;
            // 
            // labelEveryHH
            // 
            this.labelEveryHH.AutoSize = true;
            this.labelEveryHH.BackColor = System.Drawing.SystemColors.Control;
            this.labelEveryHH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelEveryHH.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelEveryHH.Location = new System.Drawing.Point(58, 3);
            this.labelEveryHH.Margin = new System.Windows.Forms.Padding(3);
            this.labelEveryHH.Name = "labelEveryHH";
            this.labelEveryHH.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelEveryHH.Size = new System.Drawing.Size(49, 20);
            this.labelEveryHH.TabIndex = 1;
            this.labelEveryHH.Text = "HH";
            this.labelEveryHH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownEveryMM
            // 
            this.numericUpDownEveryMM.BackColor = System.Drawing.SystemColors.Window;
            this.numericUpDownEveryMM.Dock = System.Windows.Forms.DockStyle.Top;
            this.numericUpDownEveryMM.Location = new System.Drawing.Point(113, 3);
            this.numericUpDownEveryMM.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numericUpDownEveryMM.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.numericUpDownEveryMM.Name = "numericUpDownEveryMM";
            this.numericUpDownEveryMM.Size = new System.Drawing.Size(49, 20);
            this.numericUpDownEveryMM.TabIndex = 2;
            this.numericUpDownEveryMM.ValueChanged += new System.EventHandler(this.allNumericUpDown_ValueChanged);
            this.numericUpDownEveryMM.Enter += new System.EventHandler(this.Focused_On_TextBox);
            // 
            // labelEveryMM
            // 
            this.labelEveryMM.AutoSize = true;
            this.labelEveryMM.BackColor = System.Drawing.SystemColors.Control;
            this.labelEveryMM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelEveryMM.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelEveryMM.Location = new System.Drawing.Point(168, 3);
            this.labelEveryMM.Margin = new System.Windows.Forms.Padding(3);
            this.labelEveryMM.Name = "labelEveryMM";
            this.labelEveryMM.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelEveryMM.Size = new System.Drawing.Size(49, 20);
            this.labelEveryMM.TabIndex = 3;
            this.labelEveryMM.Text = "MM";
            this.labelEveryMM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownEveryHH
            // 
            this.numericUpDownEveryHH.BackColor = System.Drawing.SystemColors.Window;
            this.numericUpDownEveryHH.Dock = System.Windows.Forms.DockStyle.Top;
            this.numericUpDownEveryHH.Location = new System.Drawing.Point(3, 3);
            this.numericUpDownEveryHH.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.numericUpDownEveryHH.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.numericUpDownEveryHH.Name = "numericUpDownEveryHH";
            this.numericUpDownEveryHH.Size = new System.Drawing.Size(49, 20);
            this.numericUpDownEveryHH.TabIndex = 0;
            this.numericUpDownEveryHH.ValueChanged += new System.EventHandler(this.allNumericUpDown_ValueChanged);
            this.numericUpDownEveryHH.Enter += new System.EventHandler(this.Focused_On_TextBox);
            // 
            // checkBoxErase
            // 
            this.checkBoxErase.AutoSize = true;
            this.checkBoxErase.Checked = true;
            this.checkBoxErase.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxErase.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkBoxErase.Location = new System.Drawing.Point(9, 61);
            this.checkBoxErase.Name = "checkBoxErase";
            this.checkBoxErase.Padding = new System.Windows.Forms.Padding(3);
            this.checkBoxErase.Size = new System.Drawing.Size(288, 23);
            this.checkBoxErase.TabIndex = 62;
            this.checkBoxErase.Text = "Erase existings event(s) place at same time";
            this.checkBoxErase.UseVisualStyleBackColor = true;
            // 
            // RepeatEvent
            // 
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(306, 133);
            this.Controls.Add(this.checkBoxErase);
            this.Controls.Add(this.tableLayoutPanelRepeatModeSettings);
            this.Controls.Add(this.tableLayoutPanelOKCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RepeatEvent";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Auto Generate Event";
            this.tableLayoutPanelOKCancel.ResumeLayout(false);
            this.tableLayoutPanelRepeatModeSettings.ResumeLayout(false);
            this.tableLayoutPanelRepeatModeSettings.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUntilMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUntilHH)).EndInit();
            this.tableLayoutPanelHHMM.ResumeLayout(false);
            this.tableLayoutPanelHHMM.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEveryMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEveryHH)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelOKCancel;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelRepeatModeSettings;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelHHMM;
        private System.Windows.Forms.Label labelEveryMM;
        public System.Windows.Forms.NumericUpDown numericUpDownEveryHH;
        private System.Windows.Forms.Label labelEvery;
        private System.Windows.Forms.Label labelEveryHH;
        public System.Windows.Forms.NumericUpDown numericUpDownEveryMM;
        private System.Windows.Forms.Label labelUntil;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label labelUntilHH;
        public System.Windows.Forms.NumericUpDown numericUpDownUntilMM;
        private System.Windows.Forms.Label labelUntilMM;
        public System.Windows.Forms.NumericUpDown numericUpDownUntilHH;
        public System.Windows.Forms.CheckBox checkBoxErase;
    }
}
#pragma warning restore 1591
