namespace WindowsFormsApplication1
{
    partial class CustomCmdViewControl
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

        private void InitializeComponent()
        {
            this.panelListZone = new System.Windows.Forms.Panel();
            this.ListZone = new System.Windows.Forms.Panel();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.panelListZone.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelListZone
            // 
            this.panelListZone.AutoScroll = true;
            this.panelListZone.BackColor = System.Drawing.Color.White;
            this.panelListZone.Controls.Add(this.ListZone);
            this.panelListZone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelListZone.Location = new System.Drawing.Point(0, 19);
            this.panelListZone.Margin = new System.Windows.Forms.Padding(0);
            this.panelListZone.Name = "panelListZone";
            this.panelListZone.Size = new System.Drawing.Size(258, 337);
            this.panelListZone.TabIndex = 7;
            this.panelListZone.Click += new System.EventHandler(this.ListZone_Click);
            // 
            // ListZone
            // 
            this.ListZone.BackColor = System.Drawing.Color.White;
            this.ListZone.Dock = System.Windows.Forms.DockStyle.Top;
            this.ListZone.Location = new System.Drawing.Point(0, 0);
            this.ListZone.Margin = new System.Windows.Forms.Padding(0);
            this.ListZone.Name = "ListZone";
            this.ListZone.Size = new System.Drawing.Size(258, 20);
            this.ListZone.TabIndex = 0;
            this.ListZone.Click += new System.EventHandler(this.ListZone_Click);
            this.ListZone.Paint += new System.Windows.Forms.PaintEventHandler(this.ListZone_Paint);
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTitle.ForeColor = System.Drawing.Color.White;
            this.panelTitle.Location = new System.Drawing.Point(0, 0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(258, 19);
            this.panelTitle.TabIndex = 8;
            this.panelTitle.Click += new System.EventHandler(this.ListZone_Click);
            this.panelTitle.Paint += new System.Windows.Forms.PaintEventHandler(this.panelTitle_Paint);
            // 
            // CustomCmdViewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.Controls.Add(this.panelListZone);
            this.Controls.Add(this.panelTitle);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "CustomCmdViewControl";
            this.Size = new System.Drawing.Size(258, 356);
            this.EnabledChanged += new System.EventHandler(this.CustomCmdViewControl_EnabledChanged);
            this.ForeColorChanged += new System.EventHandler(this.CustomCmdViewControl_ForeColorChanged);
            this.Resize += new System.EventHandler(this.CustomCmdViewControl_Resize);
            this.panelListZone.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelListZone;
        public System.Windows.Forms.Panel panelTitle;
        public System.Windows.Forms.Panel ListZone;
    }
}
