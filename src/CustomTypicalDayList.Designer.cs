namespace WindowsFormsApplication1
{
    partial class CustomTypicalDayList
    {
        private System.ComponentModel.IContainer components = null;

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
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelComments = new System.Windows.Forms.TableLayoutPanel();
            this.labelCommentsList = new System.Windows.Forms.Label();
            this.labelComments = new System.Windows.Forms.Label();
            this.TitleLabel = new System.Windows.Forms.Label();
            this.panelFullList = new System.Windows.Forms.Panel();
            this.ListZone = new System.Windows.Forms.Panel();
            this.tableLayoutPanelMain.SuspendLayout();
            this.tableLayoutPanelComments.SuspendLayout();
            this.panelFullList.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelComments, 0, 3);
            this.tableLayoutPanelMain.Controls.Add(this.TitleLabel, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.panelFullList, 0, 2);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 4;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(385, 485);
            this.tableLayoutPanelMain.TabIndex = 1;
            // 
            // tableLayoutPanelComments
            // 
            this.tableLayoutPanelComments.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelComments.ColumnCount = 1;
            this.tableLayoutPanelComments.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelComments.Controls.Add(this.labelCommentsList, 0, 1);
            this.tableLayoutPanelComments.Controls.Add(this.labelComments, 0, 0);
            this.tableLayoutPanelComments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelComments.Location = new System.Drawing.Point(0, 368);
            this.tableLayoutPanelComments.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelComments.Name = "tableLayoutPanelComments";
            this.tableLayoutPanelComments.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tableLayoutPanelComments.RowCount = 2;
            this.tableLayoutPanelComments.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelComments.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelComments.Size = new System.Drawing.Size(385, 117);
            this.tableLayoutPanelComments.TabIndex = 6;
            // 
            // labelCommentsList
            // 
            this.labelCommentsList.AutoSize = true;
            this.labelCommentsList.Enabled = false;
            this.labelCommentsList.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelCommentsList.Location = new System.Drawing.Point(3, 13);
            this.labelCommentsList.Name = "labelCommentsList";
            this.labelCommentsList.Size = new System.Drawing.Size(16, 13);
            this.labelCommentsList.TabIndex = 2;
            this.labelCommentsList.Text = "...";
            // 
            // labelComments
            // 
            this.labelComments.AutoSize = true;
            this.labelComments.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelComments.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelComments.Location = new System.Drawing.Point(3, 0);
            this.labelComments.Name = "labelComments";
            this.labelComments.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelComments.Size = new System.Drawing.Size(379, 13);
            this.labelComments.TabIndex = 1;
            this.labelComments.Text = "Comments :";
            this.labelComments.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TitleLabel
            // 
            this.TitleLabel.AutoSize = true;
            this.TitleLabel.BackColor = System.Drawing.SystemColors.ControlDark;
            this.TitleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TitleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TitleLabel.ForeColor = System.Drawing.Color.White;
            this.TitleLabel.Location = new System.Drawing.Point(0, 0);
            this.TitleLabel.Margin = new System.Windows.Forms.Padding(0);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Padding = new System.Windows.Forms.Padding(2);
            this.TitleLabel.Size = new System.Drawing.Size(385, 17);
            this.TitleLabel.TabIndex = 1;
            this.TitleLabel.Text = "Journées Type";
            this.TitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelFullList
            // 
            this.panelFullList.AutoScroll = true;
            this.panelFullList.BackColor = System.Drawing.Color.White;
            this.panelFullList.Controls.Add(this.ListZone);
            this.panelFullList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFullList.Location = new System.Drawing.Point(0, 18);
            this.panelFullList.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.panelFullList.Name = "panelFullList";
            this.panelFullList.Size = new System.Drawing.Size(385, 349);
            this.panelFullList.TabIndex = 3;
            // 
            // ListZone
            // 
            this.ListZone.BackColor = System.Drawing.Color.White;
            this.ListZone.Dock = System.Windows.Forms.DockStyle.Top;
            this.ListZone.Location = new System.Drawing.Point(0, 0);
            this.ListZone.Margin = new System.Windows.Forms.Padding(0);
            this.ListZone.Name = "ListZone";
            this.ListZone.Size = new System.Drawing.Size(385, 20);
            this.ListZone.TabIndex = 0;
            this.ListZone.DragDrop += new System.Windows.Forms.DragEventHandler(this.ListZone_DragDrop);
            this.ListZone.DragEnter += new System.Windows.Forms.DragEventHandler(this.ListZone_DragEnter);
            this.ListZone.DragOver += new System.Windows.Forms.DragEventHandler(this.ListZone_DragOver);
            this.ListZone.DragLeave += new System.EventHandler(this.ListZone_DragLeave);
            this.ListZone.Paint += new System.Windows.Forms.PaintEventHandler(this.ListZone_Paint);
            this.ListZone.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListZone_MouseDown);
            this.ListZone.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ListZone_MouseUp);
            // 
            // CustomTypicalDayList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanelMain);
            this.DoubleBuffered = true;
            this.Name = "CustomTypicalDayList";
            this.Size = new System.Drawing.Size(385, 485);
            this.EnabledChanged += new System.EventHandler(this.CustomTypicalDayList_EnabledChanged);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            this.tableLayoutPanelComments.ResumeLayout(false);
            this.tableLayoutPanelComments.PerformLayout();
            this.panelFullList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelFullList;
        public System.Windows.Forms.Label TitleLabel;
        private System.Windows.Forms.Label labelCommentsList;
        private System.Windows.Forms.Label labelComments;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanelComments;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        public System.Windows.Forms.Panel ListZone;
    }
}
