namespace WindowsFormsApplication1
{
    partial class CustomMultiCalendar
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tableLayoutPanelCalendars = new System.Windows.Forms.TableLayoutPanel();
            this.customCalendar1 = new WindowsFormsApplication1.CustomCalendar();
            this.customCalendar2 = new WindowsFormsApplication1.CustomCalendar();
            this.customCalendar3 = new WindowsFormsApplication1.CustomCalendar();
            this.customCalendar4 = new WindowsFormsApplication1.CustomCalendar();
            this.customCalendar5 = new WindowsFormsApplication1.CustomCalendar();
            this.customCalendar6 = new WindowsFormsApplication1.CustomCalendar();
            this.customCalendar7 = new WindowsFormsApplication1.CustomCalendar();
            this.customCalendar8 = new WindowsFormsApplication1.CustomCalendar();
            this.customCalendar9 = new WindowsFormsApplication1.CustomCalendar();
            this.customCalendar10 = new WindowsFormsApplication1.CustomCalendar();
            this.customCalendar11 = new WindowsFormsApplication1.CustomCalendar();
            this.customCalendar12 = new WindowsFormsApplication1.CustomCalendar();
            this.tableLayoutPanelStatus = new System.Windows.Forms.TableLayoutPanel();
            this.labelSelectedDates = new System.Windows.Forms.Label();
            this.labelTypicalDay = new System.Windows.Forms.Label();
            this.tableLayoutPanelCalendars.SuspendLayout();
            this.tableLayoutPanelStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelCalendars
            // 
            this.tableLayoutPanelCalendars.BackColor = System.Drawing.SystemColors.ControlDark;
            this.tableLayoutPanelCalendars.ColumnCount = 4;
            this.tableLayoutPanelCalendars.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelCalendars.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelCalendars.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelCalendars.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelCalendars.Controls.Add(this.customCalendar1, 0, 0);
            this.tableLayoutPanelCalendars.Controls.Add(this.customCalendar2, 1, 0);
            this.tableLayoutPanelCalendars.Controls.Add(this.customCalendar3, 2, 0);
            this.tableLayoutPanelCalendars.Controls.Add(this.customCalendar4, 3, 0);
            this.tableLayoutPanelCalendars.Controls.Add(this.customCalendar5, 0, 1);
            this.tableLayoutPanelCalendars.Controls.Add(this.customCalendar6, 1, 1);
            this.tableLayoutPanelCalendars.Controls.Add(this.customCalendar7, 2, 1);
            this.tableLayoutPanelCalendars.Controls.Add(this.customCalendar8, 3, 1);
            this.tableLayoutPanelCalendars.Controls.Add(this.customCalendar9, 0, 2);
            this.tableLayoutPanelCalendars.Controls.Add(this.customCalendar10, 1, 2);
            this.tableLayoutPanelCalendars.Controls.Add(this.customCalendar11, 2, 2);
            this.tableLayoutPanelCalendars.Controls.Add(this.customCalendar12, 3, 2);
            this.tableLayoutPanelCalendars.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelCalendars.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelCalendars.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelCalendars.Name = "tableLayoutPanelCalendars";
            this.tableLayoutPanelCalendars.RowCount = 3;
            this.tableLayoutPanelCalendars.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelCalendars.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelCalendars.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelCalendars.Size = new System.Drawing.Size(600, 390);
            this.tableLayoutPanelCalendars.TabIndex = 0;
            // 
            // customCalendar1
            // 
            this.customCalendar1.BackColor = System.Drawing.Color.White;
            this.customCalendar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customCalendar1.Location = new System.Drawing.Point(2, 2);
            this.customCalendar1.Margin = new System.Windows.Forms.Padding(2);
            this.customCalendar1.Name = "customCalendar1";
            this.customCalendar1.Size = new System.Drawing.Size(146, 126);
            this.customCalendar1.TabIndex = 0;
            // 
            // customCalendar2
            // 
            this.customCalendar2.BackColor = System.Drawing.Color.White;
            this.customCalendar2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customCalendar2.Location = new System.Drawing.Point(152, 2);
            this.customCalendar2.Margin = new System.Windows.Forms.Padding(2);
            this.customCalendar2.Name = "customCalendar2";
            this.customCalendar2.Size = new System.Drawing.Size(146, 126);
            this.customCalendar2.TabIndex = 1;
            // 
            // customCalendar3
            // 
            this.customCalendar3.BackColor = System.Drawing.Color.White;
            this.customCalendar3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customCalendar3.Location = new System.Drawing.Point(302, 2);
            this.customCalendar3.Margin = new System.Windows.Forms.Padding(2);
            this.customCalendar3.Name = "customCalendar3";
            this.customCalendar3.Size = new System.Drawing.Size(146, 126);
            this.customCalendar3.TabIndex = 2;
            // 
            // customCalendar4
            // 
            this.customCalendar4.BackColor = System.Drawing.Color.White;
            this.customCalendar4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customCalendar4.Location = new System.Drawing.Point(452, 2);
            this.customCalendar4.Margin = new System.Windows.Forms.Padding(2);
            this.customCalendar4.Name = "customCalendar4";
            this.customCalendar4.Size = new System.Drawing.Size(146, 126);
            this.customCalendar4.TabIndex = 3;
            // 
            // customCalendar5
            // 
            this.customCalendar5.BackColor = System.Drawing.Color.White;
            this.customCalendar5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customCalendar5.Location = new System.Drawing.Point(2, 132);
            this.customCalendar5.Margin = new System.Windows.Forms.Padding(2);
            this.customCalendar5.Name = "customCalendar5";
            this.customCalendar5.Size = new System.Drawing.Size(146, 126);
            this.customCalendar5.TabIndex = 4;
            // 
            // customCalendar6
            // 
            this.customCalendar6.BackColor = System.Drawing.Color.White;
            this.customCalendar6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customCalendar6.Location = new System.Drawing.Point(152, 132);
            this.customCalendar6.Margin = new System.Windows.Forms.Padding(2);
            this.customCalendar6.Name = "customCalendar6";
            this.customCalendar6.Size = new System.Drawing.Size(146, 126);
            this.customCalendar6.TabIndex = 5;
            // 
            // customCalendar7
            // 
            this.customCalendar7.BackColor = System.Drawing.Color.White;
            this.customCalendar7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customCalendar7.Location = new System.Drawing.Point(302, 132);
            this.customCalendar7.Margin = new System.Windows.Forms.Padding(2);
            this.customCalendar7.Name = "customCalendar7";
            this.customCalendar7.Size = new System.Drawing.Size(146, 126);
            this.customCalendar7.TabIndex = 6;
            // 
            // customCalendar8
            // 
            this.customCalendar8.BackColor = System.Drawing.Color.White;
            this.customCalendar8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customCalendar8.Location = new System.Drawing.Point(452, 132);
            this.customCalendar8.Margin = new System.Windows.Forms.Padding(2);
            this.customCalendar8.Name = "customCalendar8";
            this.customCalendar8.Size = new System.Drawing.Size(146, 126);
            this.customCalendar8.TabIndex = 7;
            // 
            // customCalendar9
            // 
            this.customCalendar9.BackColor = System.Drawing.Color.White;
            this.customCalendar9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customCalendar9.Location = new System.Drawing.Point(2, 262);
            this.customCalendar9.Margin = new System.Windows.Forms.Padding(2);
            this.customCalendar9.Name = "customCalendar9";
            this.customCalendar9.Size = new System.Drawing.Size(146, 126);
            this.customCalendar9.TabIndex = 8;
            // 
            // customCalendar10
            // 
            this.customCalendar10.BackColor = System.Drawing.Color.White;
            this.customCalendar10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customCalendar10.Location = new System.Drawing.Point(152, 262);
            this.customCalendar10.Margin = new System.Windows.Forms.Padding(2);
            this.customCalendar10.Name = "customCalendar10";
            this.customCalendar10.Size = new System.Drawing.Size(146, 126);
            this.customCalendar10.TabIndex = 9;
            // 
            // customCalendar11
            // 
            this.customCalendar11.BackColor = System.Drawing.Color.White;
            this.customCalendar11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customCalendar11.Location = new System.Drawing.Point(302, 262);
            this.customCalendar11.Margin = new System.Windows.Forms.Padding(2);
            this.customCalendar11.Name = "customCalendar11";
            this.customCalendar11.Size = new System.Drawing.Size(146, 126);
            this.customCalendar11.TabIndex = 10;
            // 
            // customCalendar12
            // 
            this.customCalendar12.BackColor = System.Drawing.Color.White;
            this.customCalendar12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customCalendar12.Location = new System.Drawing.Point(452, 262);
            this.customCalendar12.Margin = new System.Windows.Forms.Padding(2);
            this.customCalendar12.Name = "customCalendar12";
            this.customCalendar12.Size = new System.Drawing.Size(146, 126);
            this.customCalendar12.TabIndex = 11;
            // 
            // tableLayoutPanelStatus
            // 
            this.tableLayoutPanelStatus.AutoSize = true;
            this.tableLayoutPanelStatus.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelStatus.ColumnCount = 2;
            this.tableLayoutPanelStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelStatus.Controls.Add(this.labelSelectedDates, 0, 0);
            this.tableLayoutPanelStatus.Controls.Add(this.labelTypicalDay, 1, 0);
            this.tableLayoutPanelStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanelStatus.Location = new System.Drawing.Point(0, 390);
            this.tableLayoutPanelStatus.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelStatus.Name = "tableLayoutPanelStatus";
            this.tableLayoutPanelStatus.RowCount = 1;
            this.tableLayoutPanelStatus.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelStatus.Size = new System.Drawing.Size(600, 19);
            this.tableLayoutPanelStatus.TabIndex = 1;
            // 
            // labelSelectedDates
            // 
            this.labelSelectedDates.AutoSize = true;
            this.labelSelectedDates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSelectedDates.Location = new System.Drawing.Point(3, 3);
            this.labelSelectedDates.Margin = new System.Windows.Forms.Padding(3);
            this.labelSelectedDates.Name = "labelSelectedDates";
            this.labelSelectedDates.Size = new System.Drawing.Size(294, 13);
            this.labelSelectedDates.TabIndex = 0;
            this.labelSelectedDates.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTypicalDay
            // 
            this.labelTypicalDay.AutoSize = true;
            this.labelTypicalDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTypicalDay.Location = new System.Drawing.Point(303, 3);
            this.labelTypicalDay.Margin = new System.Windows.Forms.Padding(3);
            this.labelTypicalDay.Name = "labelTypicalDay";
            this.labelTypicalDay.Size = new System.Drawing.Size(294, 13);
            this.labelTypicalDay.TabIndex = 1;
            this.labelTypicalDay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CustomMultiCalendar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanelCalendars);
            this.Controls.Add(this.tableLayoutPanelStatus);
            this.DoubleBuffered = true;
            this.Name = "CustomMultiCalendar";
            this.Size = new System.Drawing.Size(600, 409);
            this.tableLayoutPanelCalendars.ResumeLayout(false);
            this.tableLayoutPanelStatus.ResumeLayout(false);
            this.tableLayoutPanelStatus.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.TableLayoutPanel tableLayoutPanelCalendars;
        private CustomCalendar customCalendar1;
        private CustomCalendar customCalendar2;
        private CustomCalendar customCalendar3;
        private CustomCalendar customCalendar4;
        private CustomCalendar customCalendar5;
        private CustomCalendar customCalendar6;
        private CustomCalendar customCalendar7;
        private CustomCalendar customCalendar8;
        private CustomCalendar customCalendar9;
        private CustomCalendar customCalendar10;
        private CustomCalendar customCalendar11;
        private CustomCalendar customCalendar12;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelStatus;
        private System.Windows.Forms.Label labelSelectedDates;
        private System.Windows.Forms.Label labelTypicalDay;
    }
}
