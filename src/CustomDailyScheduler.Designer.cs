namespace WindowsFormsApplication1
{
    partial class CustomDailyScheduler
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomDailyScheduler));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.TitleLabel = new System.Windows.Forms.Label();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.ListPanel = new System.Windows.Forms.Panel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panelProperties = new System.Windows.Forms.Panel();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelComments = new System.Windows.Forms.TableLayoutPanel();
            this.labelCommentsList = new System.Windows.Forms.Label();
            this.labelComments = new System.Windows.Forms.Label();
            this.tableLayoutPanelColor = new System.Windows.Forms.TableLayoutPanel();
            this.labelColor = new System.Windows.Forms.Label();
            this.panelColor = new System.Windows.Forms.Panel();
            this.tableLayoutPanelPriority = new System.Windows.Forms.TableLayoutPanel();
            this.labelPriority = new System.Windows.Forms.Label();
            this.checkBoxPriority = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.labelTimeCodeValue = new System.Windows.Forms.Label();
            this.labelTimecode = new System.Windows.Forms.Label();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.panelCommand = new System.Windows.Forms.Panel();
            this.labelCommand = new System.Windows.Forms.Label();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonReduceProperties = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonEnlargeProperties = new System.Windows.Forms.ToolStripButton();
            this.LabelProperties = new System.Windows.Forms.Label();
            this.labelCursorTimeCode = new System.Windows.Forms.Label();
            this.dayView1 = new WindowsFormsApplication1.DayView();
            this.customCmdViewControl1 = new WindowsFormsApplication1.CustomCmdViewControl();
            this.tableLayoutPanel1.SuspendLayout();
            this.MainPanel.SuspendLayout();
            this.ListPanel.SuspendLayout();
            this.panelProperties.SuspendLayout();
            this.tableLayoutPanelMain.SuspendLayout();
            this.tableLayoutPanelComments.SuspendLayout();
            this.tableLayoutPanelColor.SuspendLayout();
            this.tableLayoutPanelPriority.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.panelCommand.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Black;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.TitleLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.MainPanel, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(429, 503);
            this.tableLayoutPanel1.TabIndex = 0;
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
            this.TitleLabel.Size = new System.Drawing.Size(429, 17);
            this.TitleLabel.TabIndex = 1;
            this.TitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.ListPanel);
            this.MainPanel.Controls.Add(this.splitter1);
            this.MainPanel.Controls.Add(this.panelProperties);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(0, 17);
            this.MainPanel.Margin = new System.Windows.Forms.Padding(0);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(429, 486);
            this.MainPanel.TabIndex = 5;
            // 
            // ListPanel
            // 
            this.ListPanel.AutoScroll = true;
            this.ListPanel.AutoSize = true;
            this.ListPanel.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ListPanel.Controls.Add(this.dayView1);
            this.ListPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListPanel.Location = new System.Drawing.Point(0, 0);
            this.ListPanel.Margin = new System.Windows.Forms.Padding(1);
            this.ListPanel.Name = "ListPanel";
            this.ListPanel.Size = new System.Drawing.Size(170, 486);
            this.ListPanel.TabIndex = 4;
            this.ListPanel.Scroll += new System.Windows.Forms.ScrollEventHandler(ListPanel_Scroll);
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Location = new System.Drawing.Point(170, 0);
            this.splitter1.MinExtra = 128;
            this.splitter1.MinSize = 32;
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 486);
            this.splitter1.TabIndex = 6;
            this.splitter1.TabStop = false;
            this.splitter1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(splitter1_SplitterMoved);
            // 
            // panelProperties
            // 
            this.panelProperties.BackColor = System.Drawing.SystemColors.Control;
            this.panelProperties.Controls.Add(this.tableLayoutPanelMain);
            this.panelProperties.Controls.Add(this.toolStrip2);
            this.panelProperties.Controls.Add(this.LabelProperties);
            this.panelProperties.Controls.Add(this.labelCursorTimeCode);
            this.panelProperties.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelProperties.Location = new System.Drawing.Point(173, 0);
            this.panelProperties.Name = "panelProperties";
            this.panelProperties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panelProperties.Size = new System.Drawing.Size(256, 486);
            this.panelProperties.TabIndex = 7;
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.BackColor = System.Drawing.SystemColors.ControlDark;
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelComments, 0, 4);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelColor, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelPriority, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanel6, 0, 3);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 51);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 5;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(256, 435);
            this.tableLayoutPanelMain.TabIndex = 10;
            // 
            // tableLayoutPanelComments
            // 
            this.tableLayoutPanelComments.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelComments.ColumnCount = 1;
            this.tableLayoutPanelComments.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelComments.Controls.Add(this.labelCommentsList, 0, 1);
            this.tableLayoutPanelComments.Controls.Add(this.labelComments, 0, 0);
            this.tableLayoutPanelComments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelComments.Location = new System.Drawing.Point(0, 243);
            this.tableLayoutPanelComments.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.tableLayoutPanelComments.Name = "tableLayoutPanelComments";
            this.tableLayoutPanelComments.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tableLayoutPanelComments.RowCount = 2;
            this.tableLayoutPanelComments.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelComments.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelComments.Size = new System.Drawing.Size(256, 191);
            this.tableLayoutPanelComments.TabIndex = 4;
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
            this.labelComments.Size = new System.Drawing.Size(250, 13);
            this.labelComments.TabIndex = 1;
            this.labelComments.Text = "Comments :";
            this.labelComments.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanelColor
            // 
            this.tableLayoutPanelColor.AutoSize = true;
            this.tableLayoutPanelColor.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelColor.ColumnCount = 2;
            this.tableLayoutPanelColor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelColor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelColor.Controls.Add(this.labelColor, 1, 0);
            this.tableLayoutPanelColor.Controls.Add(this.panelColor, 0, 0);
            this.tableLayoutPanelColor.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelColor.Location = new System.Drawing.Point(0, 35);
            this.tableLayoutPanelColor.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.tableLayoutPanelColor.Name = "tableLayoutPanelColor";
            this.tableLayoutPanelColor.RowCount = 1;
            this.tableLayoutPanelColor.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelColor.Size = new System.Drawing.Size(256, 16);
            this.tableLayoutPanelColor.TabIndex = 2;
            // 
            // labelColor
            // 
            this.labelColor.AutoSize = true;
            this.labelColor.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelColor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelColor.Location = new System.Drawing.Point(3, 0);
            this.labelColor.Name = "labelColor";
            this.labelColor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelColor.Size = new System.Drawing.Size(122, 13);
            this.labelColor.TabIndex = 0;
            this.labelColor.Text = "Color :";
            this.labelColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelColor
            // 
            this.panelColor.BackColor = System.Drawing.Color.Transparent;
            this.panelColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelColor.Location = new System.Drawing.Point(131, 3);
            this.panelColor.Name = "panelColor";
            this.panelColor.Size = new System.Drawing.Size(122, 10);
            this.panelColor.TabIndex = 1;
            // 
            // tableLayoutPanelPriority
            // 
            this.tableLayoutPanelPriority.AutoSize = true;
            this.tableLayoutPanelPriority.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelPriority.ColumnCount = 2;
            this.tableLayoutPanelPriority.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPriority.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPriority.Controls.Add(this.labelPriority, 0, 0);
            this.tableLayoutPanelPriority.Controls.Add(this.checkBoxPriority, 1, 0);
            this.tableLayoutPanelPriority.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelPriority.Location = new System.Drawing.Point(0, 14);
            this.tableLayoutPanelPriority.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.tableLayoutPanelPriority.Name = "tableLayoutPanelPriority";
            this.tableLayoutPanelPriority.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tableLayoutPanelPriority.RowCount = 1;
            this.tableLayoutPanelPriority.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelPriority.Size = new System.Drawing.Size(256, 20);
            this.tableLayoutPanelPriority.TabIndex = 1;
            // 
            // labelPriority
            // 
            this.labelPriority.AutoSize = true;
            this.labelPriority.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPriority.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelPriority.Location = new System.Drawing.Point(3, 0);
            this.labelPriority.Name = "labelPriority";
            this.labelPriority.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelPriority.Size = new System.Drawing.Size(122, 20);
            this.labelPriority.TabIndex = 0;
            this.labelPriority.Text = "Priority :";
            this.labelPriority.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxPriority
            // 
            this.checkBoxPriority.AutoSize = true;
            this.checkBoxPriority.Enabled = false;
            this.checkBoxPriority.Location = new System.Drawing.Point(131, 3);
            this.checkBoxPriority.Name = "checkBoxPriority";
            this.checkBoxPriority.Size = new System.Drawing.Size(15, 14);
            this.checkBoxPriority.TabIndex = 1;
            this.checkBoxPriority.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.labelTimeCodeValue, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.labelTimecode, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(256, 13);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // labelTimeCodeValue
            // 
            this.labelTimeCodeValue.AutoSize = true;
            this.labelTimeCodeValue.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTimeCodeValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelTimeCodeValue.Location = new System.Drawing.Point(131, 0);
            this.labelTimeCodeValue.Name = "labelTimeCodeValue";
            this.labelTimeCodeValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelTimeCodeValue.Size = new System.Drawing.Size(122, 13);
            this.labelTimeCodeValue.TabIndex = 1;
            this.labelTimeCodeValue.Text = "00:00";
            this.labelTimeCodeValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTimecode
            // 
            this.labelTimecode.AutoSize = true;
            this.labelTimecode.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTimecode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelTimecode.Location = new System.Drawing.Point(3, 0);
            this.labelTimecode.Name = "labelTimecode";
            this.labelTimecode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelTimecode.Size = new System.Drawing.Size(122, 13);
            this.labelTimecode.TabIndex = 0;
            this.labelTimecode.Text = "Time Code :";
            this.labelTimecode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.panelCommand, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.labelCommand, 0, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 52);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(256, 190);
            this.tableLayoutPanel6.TabIndex = 3;
            // 
            // panelCommand
            // 
            this.panelCommand.AutoScroll = true;
            this.panelCommand.Controls.Add(this.customCmdViewControl1);
            this.panelCommand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCommand.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panelCommand.Location = new System.Drawing.Point(0, 13);
            this.panelCommand.Margin = new System.Windows.Forms.Padding(0);
            this.panelCommand.Name = "panelCommand";
            this.panelCommand.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panelCommand.Size = new System.Drawing.Size(256, 177);
            this.panelCommand.TabIndex = 7;
            // 
            // labelCommand
            // 
            this.labelCommand.AutoSize = true;
            this.labelCommand.BackColor = System.Drawing.Color.White;
            this.labelCommand.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelCommand.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelCommand.Location = new System.Drawing.Point(3, 0);
            this.labelCommand.Name = "labelCommand";
            this.labelCommand.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelCommand.Size = new System.Drawing.Size(250, 13);
            this.labelCommand.TabIndex = 1;
            this.labelCommand.Text = "Commands :";
            this.labelCommand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonReduceProperties,
            this.toolStripButtonEnlargeProperties});
            this.toolStrip2.Location = new System.Drawing.Point(0, 26);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip2.Size = new System.Drawing.Size(256, 25);
            this.toolStrip2.TabIndex = 9;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButtonReduceProperties
            // 
            this.toolStripButtonReduceProperties.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonReduceProperties.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonReduceProperties.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonReduceProperties.Image")));
            this.toolStripButtonReduceProperties.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonReduceProperties.Name = "toolStripButtonReduceProperties";
            this.toolStripButtonReduceProperties.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonReduceProperties.Text = "toolStripButton1";
            this.toolStripButtonReduceProperties.Click += new System.EventHandler(this.toolStripButtonReduce_Click);
            // 
            // toolStripButtonEnlargeProperties
            // 
            this.toolStripButtonEnlargeProperties.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButtonEnlargeProperties.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonEnlargeProperties.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonEnlargeProperties.Image")));
            this.toolStripButtonEnlargeProperties.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonEnlargeProperties.Name = "toolStripButtonEnlargeProperties";
            this.toolStripButtonEnlargeProperties.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonEnlargeProperties.Text = "toolStripButton2";
            this.toolStripButtonEnlargeProperties.Visible = false;
            this.toolStripButtonEnlargeProperties.Click += new System.EventHandler(this.toolStripButtonEnlarge_Click);
            // 
            // LabelProperties
            // 
            this.LabelProperties.BackColor = System.Drawing.SystemColors.ControlDark;
            this.LabelProperties.Dock = System.Windows.Forms.DockStyle.Top;
            this.LabelProperties.ForeColor = System.Drawing.Color.White;
            this.LabelProperties.Location = new System.Drawing.Point(0, 13);
            this.LabelProperties.Name = "LabelProperties";
            this.LabelProperties.Size = new System.Drawing.Size(256, 13);
            this.LabelProperties.TabIndex = 8;
            this.LabelProperties.Text = "Propriétés d\'événements";
            this.LabelProperties.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCursorTimeCode
            // 
            this.labelCursorTimeCode.BackColor = System.Drawing.Color.White;
            this.labelCursorTimeCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelCursorTimeCode.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.labelCursorTimeCode.Location = new System.Drawing.Point(0, 0);
            this.labelCursorTimeCode.Name = "labelCursorTimeCode";
            this.labelCursorTimeCode.Size = new System.Drawing.Size(256, 13);
            this.labelCursorTimeCode.TabIndex = 6;
            this.labelCursorTimeCode.Text = "...";
            this.labelCursorTimeCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dayView1
            // 
            this.dayView1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.dayView1.BackColor = System.Drawing.Color.White;
            this.dayView1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dayView1.Location = new System.Drawing.Point(0, 0);
            this.dayView1.Margin = new System.Windows.Forms.Padding(1);
            this.dayView1.Name = "dayView1";
            this.dayView1.Size = new System.Drawing.Size(170, 233);
            this.dayView1.TabIndex = 10;
            this.dayView1.MouseDown += new System.Windows.Forms.MouseEventHandler(dayView1_MouseDown);
            this.dayView1.MouseLeave += new System.EventHandler(this.dayView1_MouseLeave);
            this.dayView1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dayView1_MouseMove);
            this.dayView1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dayView1_MouseUp);
            this.dayView1.Resize += new System.EventHandler(dayView1_Resize);
            // 
            // customCmdViewControl1
            // 
            this.customCmdViewControl1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.customCmdViewControl1.ColumnSizeTable = new float[] {
        50F,
        25F};
            this.customCmdViewControl1.ColumnTextAlignment = System.Drawing.StringAlignment.Center;
            this.customCmdViewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customCmdViewControl1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.customCmdViewControl1.LigneColorA = System.Drawing.Color.White;
            this.customCmdViewControl1.LigneColorB = System.Drawing.Color.WhiteSmoke;
            this.customCmdViewControl1.LigneColorSelected = System.Drawing.Color.Gainsboro;
            this.customCmdViewControl1.Location = new System.Drawing.Point(0, 0);
            this.customCmdViewControl1.Margin = new System.Windows.Forms.Padding(0);
            this.customCmdViewControl1.Name = "customCmdViewControl1";
            this.customCmdViewControl1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.customCmdViewControl1.SelectedColorText = System.Drawing.Color.White;
            this.customCmdViewControl1.SelectedRow = false;
            this.customCmdViewControl1.SetTitleBackGroundColor = System.Drawing.SystemColors.ControlDark;
            this.customCmdViewControl1.ShowTitlePanel = true;
            this.customCmdViewControl1.Size = new System.Drawing.Size(256, 177);
            this.customCmdViewControl1.TabIndex = 6;
            this.customCmdViewControl1.TitleColumnTable = new string[] {
        "Command",
        "Value",
        "Option"};
            // 
            // CustomDailyScheduler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(1);
            this.Name = "CustomDailyScheduler";
            this.Size = new System.Drawing.Size(429, 503);
            this.EnabledChanged += new System.EventHandler(this.CustomDailyScheduler_EnabledChanged);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.ListPanel.ResumeLayout(false);
            this.panelProperties.ResumeLayout(false);
            this.panelProperties.PerformLayout();
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            this.tableLayoutPanelComments.ResumeLayout(false);
            this.tableLayoutPanelComments.PerformLayout();
            this.tableLayoutPanelColor.ResumeLayout(false);
            this.tableLayoutPanelColor.PerformLayout();
            this.tableLayoutPanelPriority.ResumeLayout(false);
            this.tableLayoutPanelPriority.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.panelCommand.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
