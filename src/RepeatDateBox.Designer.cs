#pragma warning disable 1591

namespace WindowsFormsApplication1
{
    partial class RepeatDateBox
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
            this.tableLayoutPanelOKCancel = new System.Windows.Forms.TableLayoutPanel();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.OkButton = new System.Windows.Forms.Button();
            this.tableLayoutPanelTypicalDay = new System.Windows.Forms.TableLayoutPanel();
            this.labelTypicalDay = new System.Windows.Forms.Label();
            this.labelTypicalDayName = new System.Windows.Forms.Label();
            this.groupBoxRange = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelRange = new System.Windows.Forms.TableLayoutPanel();
            this.labelStart = new System.Windows.Forms.Label();
            this.dateTimePickerStart = new System.Windows.Forms.DateTimePicker();
            this.labelEnd = new System.Windows.Forms.Label();
            this.dateTimePickerEnd = new System.Windows.Forms.DateTimePicker();
            this.groupBoxRecurrence = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelRecurrence = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelModes = new System.Windows.Forms.TableLayoutPanel();
            this.radioButtonDaily = new System.Windows.Forms.RadioButton();
            this.radioButtonWeekly = new System.Windows.Forms.RadioButton();
            this.radioButtonMonthly = new System.Windows.Forms.RadioButton();
            this.radioButtonYearly = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanelEvery = new System.Windows.Forms.TableLayoutPanel();
            this.labelEvery = new System.Windows.Forms.Label();
            this.numericUpDownEvery = new System.Windows.Forms.NumericUpDown();
            this.labelEveryUnit = new System.Windows.Forms.Label();
            this.checkBoxWeekDays = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanelOn = new System.Windows.Forms.TableLayoutPanel();
            this.labelOn = new System.Windows.Forms.Label();
            this.checkBoxMonday = new System.Windows.Forms.CheckBox();
            this.checkBoxTuesday = new System.Windows.Forms.CheckBox();
            this.checkBoxWednesday = new System.Windows.Forms.CheckBox();
            this.checkBoxThursday = new System.Windows.Forms.CheckBox();
            this.checkBoxFriday = new System.Windows.Forms.CheckBox();
            this.checkBoxSaturday = new System.Windows.Forms.CheckBox();
            this.checkBoxSunday = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanelMonthly = new System.Windows.Forms.TableLayoutPanel();
            this.radioButtonDay = new System.Windows.Forms.RadioButton();
            this.numericUpDownDay = new System.Windows.Forms.NumericUpDown();
            this.radioButtonThe = new System.Windows.Forms.RadioButton();
            this.comboBoxRank = new System.Windows.Forms.ComboBox();
            this.comboBoxWeekDay = new System.Windows.Forms.ComboBox();
            this.checkBoxReplace = new System.Windows.Forms.CheckBox();
            this.labelDatesFound = new System.Windows.Forms.Label();
            this.tableLayoutPanelOKCancel.SuspendLayout();
            this.tableLayoutPanelTypicalDay.SuspendLayout();
            this.groupBoxRange.SuspendLayout();
            this.tableLayoutPanelRange.SuspendLayout();
            this.groupBoxRecurrence.SuspendLayout();
            this.tableLayoutPanelRecurrence.SuspendLayout();
            this.tableLayoutPanelModes.SuspendLayout();
            this.tableLayoutPanelEvery.SuspendLayout();
            this.tableLayoutPanelOn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEvery)).BeginInit();
            this.tableLayoutPanelMonthly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDay)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelOKCancel
            // 
            this.tableLayoutPanelOKCancel.ColumnCount = 3;
            this.tableLayoutPanelOKCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelOKCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelOKCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelOKCancel.Controls.Add(this.buttonCancel, 2, 0);
            this.tableLayoutPanelOKCancel.Controls.Add(this.OkButton, 1, 0);
            this.tableLayoutPanelOKCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanelOKCancel.Location = new System.Drawing.Point(9, 324);
            this.tableLayoutPanelOKCancel.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelOKCancel.Name = "tableLayoutPanelOKCancel";
            this.tableLayoutPanelOKCancel.RowCount = 1;
            this.tableLayoutPanelOKCancel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelOKCancel.Size = new System.Drawing.Size(442, 29);
            this.tableLayoutPanelOKCancel.TabIndex = 6;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(364, 3);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "&Cancel";
            // 
            // OkButton
            // 
            this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OkButton.Location = new System.Drawing.Point(283, 3);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 0;
            this.OkButton.Text = "&OK";
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // tableLayoutPanelTypicalDay
            // 
            this.tableLayoutPanelTypicalDay.AutoSize = true;
            this.tableLayoutPanelTypicalDay.ColumnCount = 2;
            this.tableLayoutPanelTypicalDay.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelTypicalDay.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelTypicalDay.Controls.Add(this.labelTypicalDay, 0, 0);
            this.tableLayoutPanelTypicalDay.Controls.Add(this.labelTypicalDayName, 1, 0);
            this.tableLayoutPanelTypicalDay.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelTypicalDay.Location = new System.Drawing.Point(9, 9);
            this.tableLayoutPanelTypicalDay.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelTypicalDay.Name = "tableLayoutPanelTypicalDay";
            this.tableLayoutPanelTypicalDay.RowCount = 1;
            this.tableLayoutPanelTypicalDay.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelTypicalDay.Size = new System.Drawing.Size(442, 19);
            this.tableLayoutPanelTypicalDay.TabIndex = 0;
            // 
            // labelTypicalDay
            // 
            this.labelTypicalDay.AutoSize = true;
            this.labelTypicalDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTypicalDay.Margin = new System.Windows.Forms.Padding(3);
            this.labelTypicalDay.Location = new System.Drawing.Point(3, 3);
            this.labelTypicalDay.Name = "labelTypicalDay";
            this.labelTypicalDay.Size = new System.Drawing.Size(66, 13);
            this.labelTypicalDay.TabIndex = 0;
            this.labelTypicalDay.Text = "Typical day:";
            this.labelTypicalDay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTypicalDayName
            // 
            this.labelTypicalDayName.AutoSize = true;
            this.labelTypicalDayName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTypicalDayName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTypicalDayName.Margin = new System.Windows.Forms.Padding(3);
            this.labelTypicalDayName.Location = new System.Drawing.Point(75, 3);
            this.labelTypicalDayName.Name = "labelTypicalDayName";
            this.labelTypicalDayName.Size = new System.Drawing.Size(364, 13);
            this.labelTypicalDayName.TabIndex = 1;
            this.labelTypicalDayName.Text = "...";
            this.labelTypicalDayName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxRange
            // 
            this.groupBoxRange.Controls.Add(this.tableLayoutPanelRange);
            this.groupBoxRange.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxRange.Location = new System.Drawing.Point(9, 28);
            this.groupBoxRange.Name = "groupBoxRange";
            this.groupBoxRange.Size = new System.Drawing.Size(442, 48);
            this.groupBoxRange.TabIndex = 1;
            this.groupBoxRange.TabStop = false;
            this.groupBoxRange.Text = "Range";
            // 
            // tableLayoutPanelRange
            // 
            this.tableLayoutPanelRange.ColumnCount = 4;
            this.tableLayoutPanelRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelRange.Controls.Add(this.labelStart, 0, 0);
            this.tableLayoutPanelRange.Controls.Add(this.dateTimePickerStart, 1, 0);
            this.tableLayoutPanelRange.Controls.Add(this.labelEnd, 2, 0);
            this.tableLayoutPanelRange.Controls.Add(this.dateTimePickerEnd, 3, 0);
            this.tableLayoutPanelRange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelRange.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanelRange.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelRange.Name = "tableLayoutPanelRange";
            this.tableLayoutPanelRange.RowCount = 1;
            this.tableLayoutPanelRange.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRange.Size = new System.Drawing.Size(436, 29);
            this.tableLayoutPanelRange.TabIndex = 0;
            // 
            // labelStart
            // 
            this.labelStart.AutoSize = true;
            this.labelStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelStart.Margin = new System.Windows.Forms.Padding(3);
            this.labelStart.Location = new System.Drawing.Point(3, 3);
            this.labelStart.Name = "labelStart";
            this.labelStart.Size = new System.Drawing.Size(58, 23);
            this.labelStart.TabIndex = 0;
            this.labelStart.Text = "Start date:";
            this.labelStart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dateTimePickerStart
            // 
            this.dateTimePickerStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateTimePickerStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerStart.Location = new System.Drawing.Point(67, 3);
            this.dateTimePickerStart.Name = "dateTimePickerStart";
            this.dateTimePickerStart.Size = new System.Drawing.Size(151, 20);
            this.dateTimePickerStart.TabIndex = 1;
            this.dateTimePickerStart.ValueChanged += new System.EventHandler(this.Settings_Changed);
            // 
            // labelEnd
            // 
            this.labelEnd.AutoSize = true;
            this.labelEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelEnd.Margin = new System.Windows.Forms.Padding(3);
            this.labelEnd.Location = new System.Drawing.Point(224, 3);
            this.labelEnd.Name = "labelEnd";
            this.labelEnd.Size = new System.Drawing.Size(55, 23);
            this.labelEnd.TabIndex = 2;
            this.labelEnd.Text = "End date:";
            this.labelEnd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dateTimePickerEnd
            // 
            this.dateTimePickerEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateTimePickerEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerEnd.Location = new System.Drawing.Point(285, 3);
            this.dateTimePickerEnd.Name = "dateTimePickerEnd";
            this.dateTimePickerEnd.Size = new System.Drawing.Size(148, 20);
            this.dateTimePickerEnd.TabIndex = 3;
            this.dateTimePickerEnd.ValueChanged += new System.EventHandler(this.Settings_Changed);
            // 
            // groupBoxRecurrence
            // 
            this.groupBoxRecurrence.Controls.Add(this.tableLayoutPanelRecurrence);
            this.groupBoxRecurrence.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxRecurrence.Location = new System.Drawing.Point(9, 76);
            this.groupBoxRecurrence.Name = "groupBoxRecurrence";
            this.groupBoxRecurrence.Size = new System.Drawing.Size(442, 188);
            this.groupBoxRecurrence.TabIndex = 2;
            this.groupBoxRecurrence.TabStop = false;
            this.groupBoxRecurrence.Text = "Recurrence";
            // 
            // tableLayoutPanelRecurrence
            // 
            this.tableLayoutPanelRecurrence.ColumnCount = 1;
            this.tableLayoutPanelRecurrence.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRecurrence.Controls.Add(this.tableLayoutPanelModes, 0, 0);
            this.tableLayoutPanelRecurrence.Controls.Add(this.tableLayoutPanelEvery, 0, 1);
            this.tableLayoutPanelRecurrence.Controls.Add(this.checkBoxWeekDays, 0, 2);
            this.tableLayoutPanelRecurrence.Controls.Add(this.tableLayoutPanelOn, 0, 3);
            this.tableLayoutPanelRecurrence.Controls.Add(this.tableLayoutPanelMonthly, 0, 4);
            this.tableLayoutPanelRecurrence.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelRecurrence.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanelRecurrence.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelRecurrence.Name = "tableLayoutPanelRecurrence";
            this.tableLayoutPanelRecurrence.RowCount = 5;
            this.tableLayoutPanelRecurrence.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelRecurrence.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelRecurrence.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelRecurrence.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelRecurrence.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelRecurrence.Size = new System.Drawing.Size(436, 169);
            this.tableLayoutPanelRecurrence.TabIndex = 0;
            // 
            // tableLayoutPanelModes
            // 
            this.tableLayoutPanelModes.AutoSize = true;
            this.tableLayoutPanelModes.ColumnCount = 4;
            this.tableLayoutPanelModes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelModes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelModes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelModes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelModes.Controls.Add(this.radioButtonDaily, 0, 0);
            this.tableLayoutPanelModes.Controls.Add(this.radioButtonWeekly, 1, 0);
            this.tableLayoutPanelModes.Controls.Add(this.radioButtonMonthly, 2, 0);
            this.tableLayoutPanelModes.Controls.Add(this.radioButtonYearly, 3, 0);
            this.tableLayoutPanelModes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelModes.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelModes.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelModes.Name = "tableLayoutPanelModes";
            this.tableLayoutPanelModes.RowCount = 1;
            this.tableLayoutPanelModes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelModes.Size = new System.Drawing.Size(436, 23);
            this.tableLayoutPanelModes.TabIndex = 0;
            // 
            // radioButtonDaily
            // 
            this.radioButtonDaily.AutoSize = true;
            this.radioButtonDaily.Checked = true;
            this.radioButtonDaily.Location = new System.Drawing.Point(3, 3);
            this.radioButtonDaily.Name = "radioButtonDaily";
            this.radioButtonDaily.Size = new System.Drawing.Size(48, 17);
            this.radioButtonDaily.TabIndex = 0;
            this.radioButtonDaily.TabStop = true;
            this.radioButtonDaily.Text = "Daily";
            this.radioButtonDaily.UseVisualStyleBackColor = true;
            this.radioButtonDaily.CheckedChanged += new System.EventHandler(this.Settings_Changed);
            // 
            // radioButtonWeekly
            // 
            this.radioButtonWeekly.AutoSize = true;
            this.radioButtonWeekly.Location = new System.Drawing.Point(112, 3);
            this.radioButtonWeekly.Name = "radioButtonWeekly";
            this.radioButtonWeekly.Size = new System.Drawing.Size(61, 17);
            this.radioButtonWeekly.TabIndex = 1;
            this.radioButtonWeekly.Text = "Weekly";
            this.radioButtonWeekly.UseVisualStyleBackColor = true;
            this.radioButtonWeekly.CheckedChanged += new System.EventHandler(this.Settings_Changed);
            // 
            // radioButtonMonthly
            // 
            this.radioButtonMonthly.AutoSize = true;
            this.radioButtonMonthly.Location = new System.Drawing.Point(221, 3);
            this.radioButtonMonthly.Name = "radioButtonMonthly";
            this.radioButtonMonthly.Size = new System.Drawing.Size(62, 17);
            this.radioButtonMonthly.TabIndex = 2;
            this.radioButtonMonthly.Text = "Monthly";
            this.radioButtonMonthly.UseVisualStyleBackColor = true;
            this.radioButtonMonthly.CheckedChanged += new System.EventHandler(this.Settings_Changed);
            // 
            // radioButtonYearly
            // 
            this.radioButtonYearly.AutoSize = true;
            this.radioButtonYearly.Location = new System.Drawing.Point(330, 3);
            this.radioButtonYearly.Name = "radioButtonYearly";
            this.radioButtonYearly.Size = new System.Drawing.Size(54, 17);
            this.radioButtonYearly.TabIndex = 3;
            this.radioButtonYearly.Text = "Yearly";
            this.radioButtonYearly.UseVisualStyleBackColor = true;
            this.radioButtonYearly.CheckedChanged += new System.EventHandler(this.Settings_Changed);
            // 
            // tableLayoutPanelEvery
            // 
            this.tableLayoutPanelEvery.AutoSize = true;
            this.tableLayoutPanelEvery.ColumnCount = 3;
            this.tableLayoutPanelEvery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelEvery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanelEvery.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelEvery.Controls.Add(this.labelEvery, 0, 0);
            this.tableLayoutPanelEvery.Controls.Add(this.numericUpDownEvery, 1, 0);
            this.tableLayoutPanelEvery.Controls.Add(this.labelEveryUnit, 2, 0);
            this.tableLayoutPanelEvery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelEvery.Location = new System.Drawing.Point(0, 23);
            this.tableLayoutPanelEvery.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelEvery.Name = "tableLayoutPanelEvery";
            this.tableLayoutPanelEvery.RowCount = 1;
            this.tableLayoutPanelEvery.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelEvery.Size = new System.Drawing.Size(436, 26);
            this.tableLayoutPanelEvery.TabIndex = 1;
            // 
            // labelEvery
            // 
            this.labelEvery.AutoSize = true;
            this.labelEvery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelEvery.Margin = new System.Windows.Forms.Padding(3);
            this.labelEvery.Location = new System.Drawing.Point(3, 3);
            this.labelEvery.Name = "labelEvery";
            this.labelEvery.Size = new System.Drawing.Size(34, 20);
            this.labelEvery.TabIndex = 0;
            this.labelEvery.Text = "Every";
            this.labelEvery.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownEvery
            // 
            this.numericUpDownEvery.Dock = System.Windows.Forms.DockStyle.Top;
            this.numericUpDownEvery.Location = new System.Drawing.Point(43, 3);
            this.numericUpDownEvery.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericUpDownEvery.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownEvery.Name = "numericUpDownEvery";
            this.numericUpDownEvery.Size = new System.Drawing.Size(54, 20);
            this.numericUpDownEvery.TabIndex = 1;
            this.numericUpDownEvery.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownEvery.ValueChanged += new System.EventHandler(this.Settings_Changed);
            // 
            // labelEveryUnit
            // 
            this.labelEveryUnit.AutoSize = true;
            this.labelEveryUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelEveryUnit.Margin = new System.Windows.Forms.Padding(3);
            this.labelEveryUnit.Location = new System.Drawing.Point(103, 3);
            this.labelEveryUnit.Name = "labelEveryUnit";
            this.labelEveryUnit.Size = new System.Drawing.Size(330, 20);
            this.labelEveryUnit.TabIndex = 2;
            this.labelEveryUnit.Text = "day(s)";
            this.labelEveryUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxWeekDays
            // 
            this.checkBoxWeekDays.AutoSize = true;
            this.checkBoxWeekDays.Location = new System.Drawing.Point(3, 52);
            this.checkBoxWeekDays.Name = "checkBoxWeekDays";
            this.checkBoxWeekDays.Size = new System.Drawing.Size(95, 17);
            this.checkBoxWeekDays.TabIndex = 2;
            this.checkBoxWeekDays.Text = "Every weekday";
            this.checkBoxWeekDays.UseVisualStyleBackColor = true;
            this.checkBoxWeekDays.CheckedChanged += new System.EventHandler(this.Settings_Changed);
            // 
            // tableLayoutPanelOn
            // 
            this.tableLayoutPanelOn.AutoSize = true;
            this.tableLayoutPanelOn.ColumnCount = 5;
            this.tableLayoutPanelOn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelOn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelOn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelOn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelOn.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelOn.Controls.Add(this.labelOn, 0, 0);
            this.tableLayoutPanelOn.Controls.Add(this.checkBoxMonday, 1, 0);
            this.tableLayoutPanelOn.Controls.Add(this.checkBoxTuesday, 2, 0);
            this.tableLayoutPanelOn.Controls.Add(this.checkBoxWednesday, 3, 0);
            this.tableLayoutPanelOn.Controls.Add(this.checkBoxThursday, 4, 0);
            this.tableLayoutPanelOn.Controls.Add(this.checkBoxFriday, 1, 1);
            this.tableLayoutPanelOn.Controls.Add(this.checkBoxSaturday, 2, 1);
            this.tableLayoutPanelOn.Controls.Add(this.checkBoxSunday, 3, 1);
            this.tableLayoutPanelOn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelOn.Location = new System.Drawing.Point(0, 72);
            this.tableLayoutPanelOn.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelOn.Name = "tableLayoutPanelOn";
            this.tableLayoutPanelOn.RowCount = 2;
            this.tableLayoutPanelOn.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelOn.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelOn.Size = new System.Drawing.Size(436, 46);
            this.tableLayoutPanelOn.TabIndex = 3;
            // 
            // labelOn
            // 
            this.labelOn.AutoSize = true;
            this.labelOn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelOn.Margin = new System.Windows.Forms.Padding(3);
            this.labelOn.Location = new System.Drawing.Point(3, 3);
            this.labelOn.Name = "labelOn";
            this.labelOn.Size = new System.Drawing.Size(26, 17);
            this.labelOn.TabIndex = 0;
            this.labelOn.Text = "On:";
            this.labelOn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxMonday
            // 
            this.checkBoxMonday.AutoSize = true;
            this.checkBoxMonday.Location = new System.Drawing.Point(35, 3);
            this.checkBoxMonday.Name = "checkBoxMonday";
            this.checkBoxMonday.Size = new System.Drawing.Size(64, 17);
            this.checkBoxMonday.TabIndex = 1;
            this.checkBoxMonday.Text = "Monday";
            this.checkBoxMonday.UseVisualStyleBackColor = true;
            this.checkBoxMonday.CheckedChanged += new System.EventHandler(this.Settings_Changed);
            // 
            // checkBoxTuesday
            // 
            this.checkBoxTuesday.AutoSize = true;
            this.checkBoxTuesday.Location = new System.Drawing.Point(135, 3);
            this.checkBoxTuesday.Name = "checkBoxTuesday";
            this.checkBoxTuesday.Size = new System.Drawing.Size(64, 17);
            this.checkBoxTuesday.TabIndex = 2;
            this.checkBoxTuesday.Text = "Tuesday";
            this.checkBoxTuesday.UseVisualStyleBackColor = true;
            this.checkBoxTuesday.CheckedChanged += new System.EventHandler(this.Settings_Changed);
            // 
            // checkBoxWednesday
            // 
            this.checkBoxWednesday.AutoSize = true;
            this.checkBoxWednesday.Location = new System.Drawing.Point(235, 3);
            this.checkBoxWednesday.Name = "checkBoxWednesday";
            this.checkBoxWednesday.Size = new System.Drawing.Size(64, 17);
            this.checkBoxWednesday.TabIndex = 3;
            this.checkBoxWednesday.Text = "Wednesday";
            this.checkBoxWednesday.UseVisualStyleBackColor = true;
            this.checkBoxWednesday.CheckedChanged += new System.EventHandler(this.Settings_Changed);
            // 
            // checkBoxThursday
            // 
            this.checkBoxThursday.AutoSize = true;
            this.checkBoxThursday.Location = new System.Drawing.Point(335, 3);
            this.checkBoxThursday.Name = "checkBoxThursday";
            this.checkBoxThursday.Size = new System.Drawing.Size(64, 17);
            this.checkBoxThursday.TabIndex = 4;
            this.checkBoxThursday.Text = "Thursday";
            this.checkBoxThursday.UseVisualStyleBackColor = true;
            this.checkBoxThursday.CheckedChanged += new System.EventHandler(this.Settings_Changed);
            // 
            // checkBoxFriday
            // 
            this.checkBoxFriday.AutoSize = true;
            this.checkBoxFriday.Location = new System.Drawing.Point(35, 26);
            this.checkBoxFriday.Name = "checkBoxFriday";
            this.checkBoxFriday.Size = new System.Drawing.Size(64, 17);
            this.checkBoxFriday.TabIndex = 5;
            this.checkBoxFriday.Text = "Friday";
            this.checkBoxFriday.UseVisualStyleBackColor = true;
            this.checkBoxFriday.CheckedChanged += new System.EventHandler(this.Settings_Changed);
            // 
            // checkBoxSaturday
            // 
            this.checkBoxSaturday.AutoSize = true;
            this.checkBoxSaturday.Location = new System.Drawing.Point(135, 26);
            this.checkBoxSaturday.Name = "checkBoxSaturday";
            this.checkBoxSaturday.Size = new System.Drawing.Size(64, 17);
            this.checkBoxSaturday.TabIndex = 6;
            this.checkBoxSaturday.Text = "Saturday";
            this.checkBoxSaturday.UseVisualStyleBackColor = true;
            this.checkBoxSaturday.CheckedChanged += new System.EventHandler(this.Settings_Changed);
            // 
            // checkBoxSunday
            // 
            this.checkBoxSunday.AutoSize = true;
            this.checkBoxSunday.Location = new System.Drawing.Point(235, 26);
            this.checkBoxSunday.Name = "checkBoxSunday";
            this.checkBoxSunday.Size = new System.Drawing.Size(64, 17);
            this.checkBoxSunday.TabIndex = 7;
            this.checkBoxSunday.Text = "Sunday";
            this.checkBoxSunday.UseVisualStyleBackColor = true;
            this.checkBoxSunday.CheckedChanged += new System.EventHandler(this.Settings_Changed);
            // 
            // tableLayoutPanelMonthly
            // 
            this.tableLayoutPanelMonthly.AutoSize = true;
            this.tableLayoutPanelMonthly.ColumnCount = 3;
            this.tableLayoutPanelMonthly.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelMonthly.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelMonthly.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelMonthly.Controls.Add(this.radioButtonDay, 0, 0);
            this.tableLayoutPanelMonthly.Controls.Add(this.numericUpDownDay, 1, 0);
            this.tableLayoutPanelMonthly.Controls.Add(this.radioButtonThe, 0, 1);
            this.tableLayoutPanelMonthly.Controls.Add(this.comboBoxRank, 1, 1);
            this.tableLayoutPanelMonthly.Controls.Add(this.comboBoxWeekDay, 2, 1);
            this.tableLayoutPanelMonthly.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMonthly.Location = new System.Drawing.Point(0, 118);
            this.tableLayoutPanelMonthly.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelMonthly.Name = "tableLayoutPanelMonthly";
            this.tableLayoutPanelMonthly.RowCount = 2;
            this.tableLayoutPanelMonthly.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMonthly.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMonthly.Size = new System.Drawing.Size(436, 54);
            this.tableLayoutPanelMonthly.TabIndex = 4;
            // 
            // radioButtonDay
            // 
            this.radioButtonDay.AutoSize = true;
            this.radioButtonDay.Checked = true;
            this.radioButtonDay.Location = new System.Drawing.Point(3, 3);
            this.radioButtonDay.Name = "radioButtonDay";
            this.radioButtonDay.Size = new System.Drawing.Size(44, 17);
            this.radioButtonDay.TabIndex = 0;
            this.radioButtonDay.TabStop = true;
            this.radioButtonDay.Text = "Day";
            this.radioButtonDay.UseVisualStyleBackColor = true;
            this.radioButtonDay.CheckedChanged += new System.EventHandler(this.Settings_Changed);
            // 
            // numericUpDownDay
            // 
            this.numericUpDownDay.Dock = System.Windows.Forms.DockStyle.Left;
            this.numericUpDownDay.Location = new System.Drawing.Point(53, 3);
            this.numericUpDownDay.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.numericUpDownDay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownDay.Name = "numericUpDownDay";
            this.numericUpDownDay.Size = new System.Drawing.Size(54, 20);
            this.numericUpDownDay.TabIndex = 1;
            this.numericUpDownDay.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownDay.ValueChanged += new System.EventHandler(this.Settings_Changed);
            // 
            // radioButtonThe
            // 
            this.radioButtonThe.AutoSize = true;
            this.radioButtonThe.Location = new System.Drawing.Point(3, 29);
            this.radioButtonThe.Name = "radioButtonThe";
            this.radioButtonThe.Size = new System.Drawing.Size(44, 17);
            this.radioButtonThe.TabIndex = 2;
            this.radioButtonThe.Text = "The";
            this.radioButtonThe.UseVisualStyleBackColor = true;
            this.radioButtonThe.CheckedChanged += new System.EventHandler(this.Settings_Changed);
            // 
            // comboBoxRank
            // 
            this.comboBoxRank.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxRank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRank.FormattingEnabled = true;
            this.comboBoxRank.Location = new System.Drawing.Point(53, 29);
            this.comboBoxRank.Name = "comboBoxRank";
            this.comboBoxRank.Size = new System.Drawing.Size(185, 21);
            this.comboBoxRank.TabIndex = 3;
            this.comboBoxRank.SelectedIndexChanged += new System.EventHandler(this.Settings_Changed);
            // 
            // comboBoxWeekDay
            // 
            this.comboBoxWeekDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxWeekDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWeekDay.FormattingEnabled = true;
            this.comboBoxWeekDay.Location = new System.Drawing.Point(244, 29);
            this.comboBoxWeekDay.Name = "comboBoxWeekDay";
            this.comboBoxWeekDay.Size = new System.Drawing.Size(185, 21);
            this.comboBoxWeekDay.TabIndex = 4;
            this.comboBoxWeekDay.SelectedIndexChanged += new System.EventHandler(this.Settings_Changed);
            // 
            // checkBoxReplace
            // 
            this.checkBoxReplace.AutoSize = true;
            this.checkBoxReplace.Checked = true;
            this.checkBoxReplace.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxReplace.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkBoxReplace.Location = new System.Drawing.Point(9, 264);
            this.checkBoxReplace.Name = "checkBoxReplace";
            this.checkBoxReplace.Padding = new System.Windows.Forms.Padding(3);
            this.checkBoxReplace.Size = new System.Drawing.Size(442, 23);
            this.checkBoxReplace.TabIndex = 3;
            this.checkBoxReplace.Text = "Replace the typical day of dates already placed";
            this.checkBoxReplace.UseVisualStyleBackColor = true;
            // 
            // labelDatesFound
            // 
            this.labelDatesFound.AutoSize = true;
            this.labelDatesFound.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelDatesFound.Location = new System.Drawing.Point(9, 287);
            this.labelDatesFound.Name = "labelDatesFound";
            this.labelDatesFound.Padding = new System.Windows.Forms.Padding(3);
            this.labelDatesFound.Size = new System.Drawing.Size(76, 19);
            this.labelDatesFound.TabIndex = 4;
            this.labelDatesFound.Text = "Dates found: ";
            // 
            // RepeatDateBox
            // 
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(460, 362);
            this.Controls.Add(this.labelDatesFound);
            this.Controls.Add(this.checkBoxReplace);
            this.Controls.Add(this.groupBoxRecurrence);
            this.Controls.Add(this.groupBoxRange);
            this.Controls.Add(this.tableLayoutPanelTypicalDay);
            this.Controls.Add(this.tableLayoutPanelOKCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RepeatDateBox";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Repeat typical day";
            this.tableLayoutPanelOKCancel.ResumeLayout(false);
            this.tableLayoutPanelTypicalDay.ResumeLayout(false);
            this.tableLayoutPanelTypicalDay.PerformLayout();
            this.groupBoxRange.ResumeLayout(false);
            this.tableLayoutPanelRange.ResumeLayout(false);
            this.groupBoxRecurrence.ResumeLayout(false);
            this.tableLayoutPanelRecurrence.ResumeLayout(false);
            this.tableLayoutPanelRecurrence.PerformLayout();
            this.tableLayoutPanelModes.ResumeLayout(false);
            this.tableLayoutPanelModes.PerformLayout();
            this.tableLayoutPanelEvery.ResumeLayout(false);
            this.tableLayoutPanelEvery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEvery)).EndInit();
            this.tableLayoutPanelOn.ResumeLayout(false);
            this.tableLayoutPanelOn.PerformLayout();
            this.tableLayoutPanelMonthly.ResumeLayout(false);
            this.tableLayoutPanelMonthly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDay)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelOKCancel;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTypicalDay;
        private System.Windows.Forms.Label labelTypicalDay;
        public System.Windows.Forms.Label labelTypicalDayName;
        private System.Windows.Forms.GroupBox groupBoxRange;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelRange;
        private System.Windows.Forms.Label labelStart;
        public System.Windows.Forms.DateTimePicker dateTimePickerStart;
        private System.Windows.Forms.Label labelEnd;
        public System.Windows.Forms.DateTimePicker dateTimePickerEnd;
        private System.Windows.Forms.GroupBox groupBoxRecurrence;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelRecurrence;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelModes;
        public System.Windows.Forms.RadioButton radioButtonDaily;
        public System.Windows.Forms.RadioButton radioButtonWeekly;
        public System.Windows.Forms.RadioButton radioButtonMonthly;
        public System.Windows.Forms.RadioButton radioButtonYearly;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelEvery;
        private System.Windows.Forms.Label labelEvery;
        public System.Windows.Forms.NumericUpDown numericUpDownEvery;
        private System.Windows.Forms.Label labelEveryUnit;
        public System.Windows.Forms.CheckBox checkBoxWeekDays;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelOn;
        private System.Windows.Forms.Label labelOn;
        public System.Windows.Forms.CheckBox checkBoxMonday;
        public System.Windows.Forms.CheckBox checkBoxTuesday;
        public System.Windows.Forms.CheckBox checkBoxWednesday;
        public System.Windows.Forms.CheckBox checkBoxThursday;
        public System.Windows.Forms.CheckBox checkBoxFriday;
        public System.Windows.Forms.CheckBox checkBoxSaturday;
        public System.Windows.Forms.CheckBox checkBoxSunday;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMonthly;
        public System.Windows.Forms.RadioButton radioButtonDay;
        public System.Windows.Forms.NumericUpDown numericUpDownDay;
        public System.Windows.Forms.RadioButton radioButtonThe;
        public System.Windows.Forms.ComboBox comboBoxRank;
        public System.Windows.Forms.ComboBox comboBoxWeekDay;
        public System.Windows.Forms.CheckBox checkBoxReplace;
        private System.Windows.Forms.Label labelDatesFound;
    }
}
#pragma warning restore 1591
