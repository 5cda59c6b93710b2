namespace WindowsFormsApplication1
{
    partial class AddEventBox
    {
        private System.Windows.Forms.ColorDialog colorDialog1;

        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Libère les ressources utilisées.
        /// </summary>
        /// <param name='disposing '>true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WindowsFormsApplication1.AddEventBox));
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.panel8 = new System.Windows.Forms.Panel();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelComments = new System.Windows.Forms.TableLayoutPanel();
            this.textBoxComments = new System.Windows.Forms.TextBox();
            this.labelComments = new System.Windows.Forms.Label();
            this.tableLayoutPanelColor = new System.Windows.Forms.TableLayoutPanel();
            this.buttonCouleur = new System.Windows.Forms.Button();
            this.labelColor = new System.Windows.Forms.Label();
            this.tableLayoutPanelPriority = new System.Windows.Forms.TableLayoutPanel();
            this.labelPriority = new System.Windows.Forms.Label();
            this.checkBoxPriority = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanelTimeCode = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelHHMM = new System.Windows.Forms.TableLayoutPanel();
            this.labelHour = new System.Windows.Forms.Label();
            this.numericUpDownHour = new System.Windows.Forms.NumericUpDown();
            this.labelMinute = new System.Windows.Forms.Label();
            this.numericUpDownMinute = new System.Windows.Forms.NumericUpDown();
            this.labelTimecode = new System.Windows.Forms.Label();
            this.tableLayoutPanelGlobalListOfCmd = new System.Windows.Forms.TableLayoutPanel();
            this.labelCommand = new System.Windows.Forms.Label();
            this.groupBoxListOfCmd = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelListOfCmd = new System.Windows.Forms.TableLayoutPanel();
            this.panelListOfCmd = new System.Windows.Forms.Panel();
            this.customCmdViewControl1 = new WindowsFormsApplication1.CustomCmdViewControl();
            this.toolStripCommand = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonAddCmd = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDelCmd = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonModify = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonMoveUp = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonMoveDown = new System.Windows.Forms.ToolStripButton();
            this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxCmd = new System.Windows.Forms.ComboBox();
            this.labelOptionSelect = new System.Windows.Forms.Label();
            this.labelValueSelect = new System.Windows.Forms.Label();
            this.labelCommandSelect = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.comboBoxValue = new System.Windows.Forms.ComboBox();
            this.numericUpDownValue = new System.Windows.Forms.NumericUpDown();
            this.panel2 = new System.Windows.Forms.Panel();
            this.comboBoxOption = new System.Windows.Forms.ComboBox();
            this.numericUpDownOption = new System.Windows.Forms.NumericUpDown();
            this.pictureBoxHelp = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel8.SuspendLayout();
            this.tableLayoutPanelMain.SuspendLayout();
            this.tableLayoutPanelComments.SuspendLayout();
            this.tableLayoutPanelColor.SuspendLayout();
            this.tableLayoutPanelPriority.SuspendLayout();
            this.tableLayoutPanelTimeCode.SuspendLayout();
            this.tableLayoutPanelHHMM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMinute)).BeginInit();
            this.tableLayoutPanelGlobalListOfCmd.SuspendLayout();
            this.groupBoxListOfCmd.SuspendLayout();
            this.tableLayoutPanelListOfCmd.SuspendLayout();
            this.panelListOfCmd.SuspendLayout();
            this.toolStripCommand.SuspendLayout();
            this.tableLayoutPanel13.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValue)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelp)).BeginInit();
            this.SuspendLayout();
            // 
            // colorDialog1
            // 
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.buttonOK);
            this.panel8.Controls.Add(this.buttonCancel);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel8.Location = new System.Drawing.Point(9, 487);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(376, 25);
            this.panel8.TabIndex = 54;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonOK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonOK.Location = new System.Drawing.Point(226, 0);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 25);
            this.buttonOK.TabIndex = 11;
            this.buttonOK.Text = "&OK";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonCancel.Location = new System.Drawing.Point(301, 0);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 25);
            this.buttonCancel.TabIndex = 12;
            this.buttonCancel.Text = "&Annuler";
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.AutoSize = true;
            this.tableLayoutPanelMain.BackColor = System.Drawing.SystemColors.ControlDark;
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelComments, 0, 4);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelColor, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelPriority, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelTimeCode, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelGlobalListOfCmd, 0, 3);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(9, 9);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 5;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(376, 478);
            this.tableLayoutPanelMain.TabIndex = 53;
            // 
            // tableLayoutPanelComments
            // 
            this.tableLayoutPanelComments.AutoSize = true;
            this.tableLayoutPanelComments.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelComments.ColumnCount = 1;
            this.tableLayoutPanelComments.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelComments.Controls.Add(this.textBoxComments, 0, 1);
            this.tableLayoutPanelComments.Controls.Add(this.labelComments, 0, 0);
            this.tableLayoutPanelComments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelComments.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.tableLayoutPanelComments.Location = new System.Drawing.Point(0, 395);
            this.tableLayoutPanelComments.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelComments.Name = "tableLayoutPanelComments";
            this.tableLayoutPanelComments.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tableLayoutPanelComments.RowCount = 2;
            this.tableLayoutPanelComments.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelComments.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelComments.Size = new System.Drawing.Size(376, 83);
            this.tableLayoutPanelComments.TabIndex = 4;
            // 
            // textBoxComments
            // 
            this.textBoxComments.AcceptsReturn = true;
            this.textBoxComments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxComments.Location = new System.Drawing.Point(3, 16);
            this.textBoxComments.MaxLength = 120;
            this.textBoxComments.Multiline = true;
            this.textBoxComments.Name = "textBoxComments";
            this.textBoxComments.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxComments.Size = new System.Drawing.Size(370, 64);
            this.textBoxComments.TabIndex = 10;
            // 
            // labelComments
            // 
            this.labelComments.AutoSize = true;
            this.labelComments.BackColor = System.Drawing.SystemColors.Control;
            this.labelComments.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelComments.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelComments.Location = new System.Drawing.Point(3, 0);
            this.labelComments.Name = "labelComments";
            this.labelComments.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelComments.Size = new System.Drawing.Size(370, 13);
            this.labelComments.TabIndex = 1;
            this.labelComments.Text = "Comments :";
            this.labelComments.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanelColor
            // 
            this.tableLayoutPanelColor.AutoSize = true;
            this.tableLayoutPanelColor.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelColor.ColumnCount = 2;
            this.tableLayoutPanelColor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelColor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelColor.Controls.Add(this.buttonCouleur, 0, 0);
            this.tableLayoutPanelColor.Controls.Add(this.labelColor, 0, 0);
            this.tableLayoutPanelColor.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelColor.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.tableLayoutPanelColor.Location = new System.Drawing.Point(0, 77);
            this.tableLayoutPanelColor.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.tableLayoutPanelColor.Name = "tableLayoutPanelColor";
            this.tableLayoutPanelColor.RowCount = 1;
            this.tableLayoutPanelColor.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelColor.Size = new System.Drawing.Size(376, 40);
            this.tableLayoutPanelColor.TabIndex = 2;
            // 
            // buttonCouleur
            // 
            this.buttonCouleur.BackColor = System.Drawing.Color.DodgerBlue;
            this.buttonCouleur.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonCouleur.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCouleur.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCouleur.ForeColor = System.Drawing.Color.White;
            this.buttonCouleur.Location = new System.Drawing.Point(191, 3);
            this.buttonCouleur.Name = "buttonCouleur";
            this.buttonCouleur.Size = new System.Drawing.Size(182, 34);
            this.buttonCouleur.TabIndex = 3;
            this.buttonCouleur.UseVisualStyleBackColor = false;
            this.buttonCouleur.Click += new System.EventHandler(this.buttonCouleur_Click);
            // 
            // labelColor
            // 
            this.labelColor.AutoSize = true;
            this.labelColor.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelColor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelColor.Location = new System.Drawing.Point(3, 0);
            this.labelColor.Name = "labelColor";
            this.labelColor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelColor.Size = new System.Drawing.Size(182, 13);
            this.labelColor.TabIndex = 2;
            this.labelColor.Text = "Color :";
            this.labelColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanelPriority
            // 
            this.tableLayoutPanelPriority.AutoSize = true;
            this.tableLayoutPanelPriority.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelPriority.ColumnCount = 2;
            this.tableLayoutPanelPriority.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPriority.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPriority.Controls.Add(this.labelPriority, 0, 0);
            this.tableLayoutPanelPriority.Controls.Add(this.checkBoxPriority, 1, 0);
            this.tableLayoutPanelPriority.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelPriority.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.tableLayoutPanelPriority.Location = new System.Drawing.Point(0, 56);
            this.tableLayoutPanelPriority.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.tableLayoutPanelPriority.Name = "tableLayoutPanelPriority";
            this.tableLayoutPanelPriority.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tableLayoutPanelPriority.RowCount = 1;
            this.tableLayoutPanelPriority.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelPriority.Size = new System.Drawing.Size(376, 20);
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
            this.labelPriority.Size = new System.Drawing.Size(182, 20);
            this.labelPriority.TabIndex = 0;
            this.labelPriority.Text = "Priority :";
            // 
            // checkBoxPriority
            // 
            this.checkBoxPriority.AutoSize = true;
            this.checkBoxPriority.Checked = true;
            this.checkBoxPriority.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPriority.Location = new System.Drawing.Point(191, 3);
            this.checkBoxPriority.Name = "checkBoxPriority";
            this.checkBoxPriority.Size = new System.Drawing.Size(15, 14);
            this.checkBoxPriority.TabIndex = 0;
            this.checkBoxPriority.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelTimeCode
            // 
            this.tableLayoutPanelTimeCode.AutoSize = true;
            this.tableLayoutPanelTimeCode.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelTimeCode.ColumnCount = 2;
            this.tableLayoutPanelTimeCode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelTimeCode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelTimeCode.Controls.Add(this.tableLayoutPanelHHMM, 0, 0);
            this.tableLayoutPanelTimeCode.Controls.Add(this.labelTimecode, 0, 0);
            this.tableLayoutPanelTimeCode.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelTimeCode.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.tableLayoutPanelTimeCode.Location = new System.Drawing.Point(0, 1);
            this.tableLayoutPanelTimeCode.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.tableLayoutPanelTimeCode.Name = "tableLayoutPanelTimeCode";
            this.tableLayoutPanelTimeCode.RowCount = 1;
            this.tableLayoutPanelTimeCode.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelTimeCode.Size = new System.Drawing.Size(376, 54);
            this.tableLayoutPanelTimeCode.TabIndex = 0;
            // 
            // tableLayoutPanelHHMM
            // 
            this.tableLayoutPanelHHMM.AutoSize = true;
            this.tableLayoutPanelHHMM.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelHHMM.ColumnCount = 2;
            this.tableLayoutPanelHHMM.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelHHMM.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelHHMM.Controls.Add(this.labelHour, 1, 0);
            this.tableLayoutPanelHHMM.Controls.Add(this.numericUpDownHour, 0, 0);
            this.tableLayoutPanelHHMM.Controls.Add(this.labelMinute, 1, 1);
            this.tableLayoutPanelHHMM.Controls.Add(this.numericUpDownMinute, 0, 1);
            this.tableLayoutPanelHHMM.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelHHMM.Location = new System.Drawing.Point(188, 1);
            this.tableLayoutPanelHHMM.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.tableLayoutPanelHHMM.Name = "tableLayoutPanelHHMM";
            this.tableLayoutPanelHHMM.RowCount = 2;
            this.tableLayoutPanelHHMM.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelHHMM.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelHHMM.Size = new System.Drawing.Size(188, 52);
            this.tableLayoutPanelHHMM.TabIndex = 1;
            // 
            // labelHour
            // 
            this.labelHour.AutoSize = true;
            this.labelHour.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelHour.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelHour.Location = new System.Drawing.Point(53, 0);
            this.labelHour.Name = "labelHour";
            this.labelHour.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelHour.Size = new System.Drawing.Size(47, 26);
            this.labelHour.TabIndex = 40;
            this.labelHour.Text = "Heure(s)";
            this.labelHour.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownHour
            // 
            this.numericUpDownHour.Location = new System.Drawing.Point(3, 3);
            this.numericUpDownHour.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.numericUpDownHour.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.numericUpDownHour.Name = "numericUpDownHour";
            this.numericUpDownHour.Size = new System.Drawing.Size(44, 20);
            this.numericUpDownHour.TabIndex = 0;
            this.numericUpDownHour.ValueChanged += new System.EventHandler(this.allNumericUpDown_ValueChanged);
            this.numericUpDownHour.Enter += new System.EventHandler(this.Focused_On_TextBox);
            // 
            // labelMinute
            // 
            this.labelMinute.AutoSize = true;
            this.labelMinute.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelMinute.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelMinute.Location = new System.Drawing.Point(53, 26);
            this.labelMinute.Name = "labelMinute";
            this.labelMinute.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelMinute.Size = new System.Drawing.Size(50, 26);
            this.labelMinute.TabIndex = 42;
            this.labelMinute.Text = "Minute(s)";
            this.labelMinute.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownMinute
            // 
            this.numericUpDownMinute.Location = new System.Drawing.Point(3, 29);
            this.numericUpDownMinute.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numericUpDownMinute.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.numericUpDownMinute.Name = "numericUpDownMinute";
            this.numericUpDownMinute.Size = new System.Drawing.Size(44, 20);
            this.numericUpDownMinute.TabIndex = 1;
            this.numericUpDownMinute.ValueChanged += new System.EventHandler(this.allNumericUpDown_ValueChanged);
            this.numericUpDownMinute.Enter += new System.EventHandler(this.Focused_On_TextBox);
            // 
            // labelTimecode
            // 
            this.labelTimecode.AutoSize = true;
            this.labelTimecode.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelTimecode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelTimecode.Location = new System.Drawing.Point(3, 0);
            this.labelTimecode.Name = "labelTimecode";
            this.labelTimecode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelTimecode.Size = new System.Drawing.Size(64, 54);
            this.labelTimecode.TabIndex = 0;
            this.labelTimecode.Text = "Time Code :";
            // 
            // tableLayoutPanelGlobalListOfCmd
            // 
            this.tableLayoutPanelGlobalListOfCmd.AutoSize = true;
            this.tableLayoutPanelGlobalListOfCmd.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelGlobalListOfCmd.ColumnCount = 1;
            this.tableLayoutPanelGlobalListOfCmd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelGlobalListOfCmd.Controls.Add(this.labelCommand, 0, 0);
            this.tableLayoutPanelGlobalListOfCmd.Controls.Add(this.groupBoxListOfCmd, 0, 1);
            this.tableLayoutPanelGlobalListOfCmd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelGlobalListOfCmd.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.tableLayoutPanelGlobalListOfCmd.Location = new System.Drawing.Point(0, 118);
            this.tableLayoutPanelGlobalListOfCmd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.tableLayoutPanelGlobalListOfCmd.Name = "tableLayoutPanelGlobalListOfCmd";
            this.tableLayoutPanelGlobalListOfCmd.RowCount = 2;
            this.tableLayoutPanelGlobalListOfCmd.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelGlobalListOfCmd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelGlobalListOfCmd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelGlobalListOfCmd.Size = new System.Drawing.Size(376, 276);
            this.tableLayoutPanelGlobalListOfCmd.TabIndex = 3;
            // 
            // labelCommand
            // 
            this.labelCommand.AutoSize = true;
            this.labelCommand.BackColor = System.Drawing.SystemColors.Control;
            this.labelCommand.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelCommand.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelCommand.Location = new System.Drawing.Point(3, 0);
            this.labelCommand.Name = "labelCommand";
            this.labelCommand.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelCommand.Size = new System.Drawing.Size(370, 13);
            this.labelCommand.TabIndex = 1;
            this.labelCommand.Text = "Commands  list:";
            this.labelCommand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxListOfCmd
            // 
            this.groupBoxListOfCmd.Controls.Add(this.tableLayoutPanelListOfCmd);
            this.groupBoxListOfCmd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxListOfCmd.Location = new System.Drawing.Point(3, 16);
            this.groupBoxListOfCmd.Name = "groupBoxListOfCmd";
            this.groupBoxListOfCmd.Size = new System.Drawing.Size(370, 257);
            this.groupBoxListOfCmd.TabIndex = 2;
            this.groupBoxListOfCmd.TabStop = false;
            // 
            // tableLayoutPanelListOfCmd
            // 
            this.tableLayoutPanelListOfCmd.AutoSize = true;
            this.tableLayoutPanelListOfCmd.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanelListOfCmd.ColumnCount = 1;
            this.tableLayoutPanelListOfCmd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelListOfCmd.Controls.Add(this.panelListOfCmd, 0, 1);
            this.tableLayoutPanelListOfCmd.Controls.Add(this.tableLayoutPanel13, 0, 0);
            this.tableLayoutPanelListOfCmd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelListOfCmd.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanelListOfCmd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.tableLayoutPanelListOfCmd.Name = "tableLayoutPanelListOfCmd";
            this.tableLayoutPanelListOfCmd.RowCount = 2;
            this.tableLayoutPanelListOfCmd.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelListOfCmd.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelListOfCmd.Size = new System.Drawing.Size(364, 238);
            this.tableLayoutPanelListOfCmd.TabIndex = 4;
            // 
            // panelListOfCmd
            // 
            this.panelListOfCmd.Controls.Add(this.customCmdViewControl1);
            this.panelListOfCmd.Controls.Add(this.toolStripCommand);
            this.panelListOfCmd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelListOfCmd.Location = new System.Drawing.Point(3, 42);
            this.panelListOfCmd.Name = "panelListOfCmd";
            this.panelListOfCmd.Size = new System.Drawing.Size(358, 193);
            this.panelListOfCmd.TabIndex = 41;
            // 
            // customCmdViewControl1
            // 
            this.customCmdViewControl1.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.customCmdViewControl1.ColumnSizeTable = new float[] {
        50F,
        20F};
            this.customCmdViewControl1.ColumnTextAlignment = System.Drawing.StringAlignment.Center;
            this.customCmdViewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customCmdViewControl1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.customCmdViewControl1.LigneColorA = System.Drawing.Color.White;
            this.customCmdViewControl1.LigneColorB = System.Drawing.Color.WhiteSmoke;
            this.customCmdViewControl1.LigneColorSelected = System.Drawing.Color.DodgerBlue;
            this.customCmdViewControl1.Location = new System.Drawing.Point(0, 25);
            this.customCmdViewControl1.Margin = new System.Windows.Forms.Padding(0);
            this.customCmdViewControl1.Name = "customCmdViewControl1";
            this.customCmdViewControl1.SelectedColorText = System.Drawing.Color.White;
            this.customCmdViewControl1.SelectedRow = true;
            this.customCmdViewControl1.SetTitleBackGroundColor = System.Drawing.SystemColors.ControlDark;
            this.customCmdViewControl1.ShowTitlePanel = true;
            this.customCmdViewControl1.Size = new System.Drawing.Size(358, 168);
            this.customCmdViewControl1.TabIndex = 20;
            this.customCmdViewControl1.TitleColumnTable = new string[] {
        "Commande",
        "Value",
        "Option"};
            // 
            // toolStripCommand
            // 
            this.toolStripCommand.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripCommand.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonAddCmd,
            this.toolStripButtonDelCmd,
            this.toolStripButtonModify,
            this.toolStripSeparator1,
            this.toolStripButtonMoveUp,
            this.toolStripButtonMoveDown});
            this.toolStripCommand.Location = new System.Drawing.Point(0, 0);
            this.toolStripCommand.Name = "toolStripCommand";
            this.toolStripCommand.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripCommand.Size = new System.Drawing.Size(358, 25);
            this.toolStripCommand.TabIndex = 9;
            this.toolStripCommand.TabStop = true;
            this.toolStripCommand.Text = "toolStrip3";
            // 
            // toolStripButtonAddCmd
            // 
            this.toolStripButtonAddCmd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAddCmd.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonAddCmd.Image")));
            this.toolStripButtonAddCmd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddCmd.Name = "toolStripButtonAddCmd";
            this.toolStripButtonAddCmd.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonAddCmd.Text = "toolStripButton1";
            this.toolStripButtonAddCmd.Click += new System.EventHandler(this.toolStripButtonAddCmd_Click);
            // 
            // toolStripButtonDelCmd
            // 
            this.toolStripButtonDelCmd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDelCmd.Enabled = false;
            this.toolStripButtonDelCmd.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDelCmd.Image")));
            this.toolStripButtonDelCmd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDelCmd.Name = "toolStripButtonDelCmd";
            this.toolStripButtonDelCmd.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonDelCmd.Text = "toolStripButton2";
            this.toolStripButtonDelCmd.Click += new System.EventHandler(this.toolStripButtonDelCmd_Click);
            // 
            // toolStripButtonModify
            // 
            this.toolStripButtonModify.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonModify.Enabled = false;
            this.toolStripButtonModify.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonModify.Image")));
            this.toolStripButtonModify.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonModify.Name = "toolStripButtonModify";
            this.toolStripButtonModify.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonModify.Text = "toolStripButton2";
            this.toolStripButtonModify.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonMoveUp
            // 
            this.toolStripButtonMoveUp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonMoveUp.Enabled = false;
            this.toolStripButtonMoveUp.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonMoveUp.Image")));
            this.toolStripButtonMoveUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonMoveUp.Name = "toolStripButtonMoveUp";
            this.toolStripButtonMoveUp.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonMoveUp.Text = "toolStripButton2";
            this.toolStripButtonMoveUp.Click += new System.EventHandler(this.toolStripButtonMoveUp_Click);
            // 
            // toolStripButtonMoveDown
            // 
            this.toolStripButtonMoveDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonMoveDown.Enabled = false;
            this.toolStripButtonMoveDown.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonMoveDown.Image")));
            this.toolStripButtonMoveDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonMoveDown.Name = "toolStripButtonMoveDown";
            this.toolStripButtonMoveDown.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonMoveDown.Text = "toolStripButton2";
            this.toolStripButtonMoveDown.Click += new System.EventHandler(this.toolStripButtonMoveDown_Click);
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.AutoSize = true;
            this.tableLayoutPanel13.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel13.ColumnCount = 4;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel13.Controls.Add(this.comboBoxCmd, 0, 1);
            this.tableLayoutPanel13.Controls.Add(this.labelOptionSelect, 2, 0);
            this.tableLayoutPanel13.Controls.Add(this.labelValueSelect, 1, 0);
            this.tableLayoutPanel13.Controls.Add(this.labelCommandSelect, 0, 0);
            this.tableLayoutPanel13.Controls.Add(this.panel1, 1, 1);
            this.tableLayoutPanel13.Controls.Add(this.panel2, 2, 1);
            this.tableLayoutPanel13.Controls.Add(this.pictureBoxHelp, 3, 1);
            this.tableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel13.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel13.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.RowCount = 2;
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel13.Size = new System.Drawing.Size(364, 39);
            this.tableLayoutPanel13.TabIndex = 2;
            // 
            // comboBoxCmd
            // 
            this.comboBoxCmd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxCmd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCmd.FormattingEnabled = true;
            this.comboBoxCmd.Location = new System.Drawing.Point(0, 17);
            this.comboBoxCmd.Margin = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.comboBoxCmd.Name = "comboBoxCmd";
            this.comboBoxCmd.Size = new System.Drawing.Size(169, 21);
            this.comboBoxCmd.TabIndex = 4;
            this.comboBoxCmd.SelectedIndexChanged += new System.EventHandler(this.comboBoxCmd_SelectedIndexChanged);
            // 
            // labelOptionSelect
            // 
            this.labelOptionSelect.BackColor = System.Drawing.SystemColors.Control;
            this.labelOptionSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelOptionSelect.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelOptionSelect.Location = new System.Drawing.Point(238, 0);
            this.labelOptionSelect.Margin = new System.Windows.Forms.Padding(0);
            this.labelOptionSelect.MaximumSize = new System.Drawing.Size(0, 17);
            this.labelOptionSelect.Name = "labelOptionSelect";
            this.labelOptionSelect.Size = new System.Drawing.Size(102, 17);
            this.labelOptionSelect.TabIndex = 37;
            this.labelOptionSelect.Text = "Option:";
            this.labelOptionSelect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelValueSelect
            // 
            this.labelValueSelect.BackColor = System.Drawing.SystemColors.Control;
            this.labelValueSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelValueSelect.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelValueSelect.Location = new System.Drawing.Point(170, 0);
            this.labelValueSelect.Margin = new System.Windows.Forms.Padding(0);
            this.labelValueSelect.MaximumSize = new System.Drawing.Size(0, 17);
            this.labelValueSelect.Name = "labelValueSelect";
            this.labelValueSelect.Size = new System.Drawing.Size(68, 17);
            this.labelValueSelect.TabIndex = 36;
            this.labelValueSelect.Text = "Value:";
            this.labelValueSelect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCommandSelect
            // 
            this.labelCommandSelect.BackColor = System.Drawing.SystemColors.Control;
            this.labelCommandSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCommandSelect.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelCommandSelect.Location = new System.Drawing.Point(0, 0);
            this.labelCommandSelect.Margin = new System.Windows.Forms.Padding(0);
            this.labelCommandSelect.MaximumSize = new System.Drawing.Size(0, 17);
            this.labelCommandSelect.Name = "labelCommandSelect";
            this.labelCommandSelect.Size = new System.Drawing.Size(170, 17);
            this.labelCommandSelect.TabIndex = 35;
            this.labelCommandSelect.Text = "Command:";
            this.labelCommandSelect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.comboBoxValue);
            this.panel1.Controls.Add(this.numericUpDownValue);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(171, 17);
            this.panel1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(66, 22);
            this.panel1.TabIndex = 51;
            // 
            // comboBoxValue
            // 
            this.comboBoxValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxValue.FormattingEnabled = true;
            this.comboBoxValue.Location = new System.Drawing.Point(0, 0);
            this.comboBoxValue.Margin = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.comboBoxValue.Name = "comboBoxValue";
            this.comboBoxValue.Size = new System.Drawing.Size(66, 21);
            this.comboBoxValue.TabIndex = 5;
            this.comboBoxValue.SelectedIndexChanged += new System.EventHandler(this.comboBoxValue_SelectedIndexChanged);
            // 
            // numericUpDownValue
            // 
            this.numericUpDownValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownValue.Location = new System.Drawing.Point(0, 0);
            this.numericUpDownValue.Margin = new System.Windows.Forms.Padding(0);
            this.numericUpDownValue.Maximum = new decimal(new int[] {
            65536,
            0,
            0,
            0});
            this.numericUpDownValue.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.numericUpDownValue.Name = "numericUpDownValue";
            this.numericUpDownValue.Size = new System.Drawing.Size(66, 20);
            this.numericUpDownValue.TabIndex = 6;
            this.numericUpDownValue.ValueChanged += new System.EventHandler(this.numericUpDownValue_ValueChanged);
            this.numericUpDownValue.Enter += new System.EventHandler(this.Focused_On_TextBox);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.comboBoxOption);
            this.panel2.Controls.Add(this.numericUpDownOption);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(239, 17);
            this.panel2.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(101, 22);
            this.panel2.TabIndex = 52;
            // 
            // comboBoxOption
            // 
            this.comboBoxOption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOption.FormattingEnabled = true;
            this.comboBoxOption.Location = new System.Drawing.Point(0, 0);
            this.comboBoxOption.Margin = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.comboBoxOption.Name = "comboBoxOption";
            this.comboBoxOption.Size = new System.Drawing.Size(101, 21);
            this.comboBoxOption.TabIndex = 7;
            this.comboBoxOption.SelectedIndexChanged += new System.EventHandler(this.comboBoxOption_SelectedIndexChanged);
            // 
            // numericUpDownOption
            // 
            this.numericUpDownOption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownOption.Location = new System.Drawing.Point(0, 0);
            this.numericUpDownOption.Margin = new System.Windows.Forms.Padding(0);
            this.numericUpDownOption.Maximum = new decimal(new int[] {
            256,
            0,
            0,
            0});
            this.numericUpDownOption.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.numericUpDownOption.Name = "numericUpDownOption";
            this.numericUpDownOption.Size = new System.Drawing.Size(101, 20);
            this.numericUpDownOption.TabIndex = 8;
            this.numericUpDownOption.ValueChanged += new System.EventHandler(this.numericUpDownOption_ValueChanged);
            this.numericUpDownOption.Enter += new System.EventHandler(this.Focused_On_TextBox);
            // 
            // pictureBoxHelp
            // 
            this.pictureBoxHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxHelp.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxHelp.Image")));
            this.pictureBoxHelp.InitialImage = null;
            this.pictureBoxHelp.Location = new System.Drawing.Point(340, 17);
            this.pictureBoxHelp.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxHelp.Name = "pictureBoxHelp";
            this.pictureBoxHelp.Size = new System.Drawing.Size(24, 22);
            this.pictureBoxHelp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxHelp.TabIndex = 56;
            this.pictureBoxHelp.TabStop = false;
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 7500;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // AddEventBox
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(394, 521);
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Controls.Add(this.panel8);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddEventBox";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit Event";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AddEventBox_FormClosed);
            this.Shown += new System.EventHandler(this.Focused_On_TextBox);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AddEventBox_KeyDown);
            this.panel8.ResumeLayout(false);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            this.tableLayoutPanelComments.ResumeLayout(false);
            this.tableLayoutPanelComments.PerformLayout();
            this.tableLayoutPanelColor.ResumeLayout(false);
            this.tableLayoutPanelColor.PerformLayout();
            this.tableLayoutPanelPriority.ResumeLayout(false);
            this.tableLayoutPanelPriority.PerformLayout();
            this.tableLayoutPanelTimeCode.ResumeLayout(false);
            this.tableLayoutPanelTimeCode.PerformLayout();
            this.tableLayoutPanelHHMM.ResumeLayout(false);
            this.tableLayoutPanelHHMM.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMinute)).EndInit();
            this.tableLayoutPanelGlobalListOfCmd.ResumeLayout(false);
            this.tableLayoutPanelGlobalListOfCmd.PerformLayout();
            this.groupBoxListOfCmd.ResumeLayout(false);
            this.groupBoxListOfCmd.PerformLayout();
            this.tableLayoutPanelListOfCmd.ResumeLayout(false);
            this.tableLayoutPanelListOfCmd.PerformLayout();
            this.panelListOfCmd.ResumeLayout(false);
            this.panelListOfCmd.PerformLayout();
            this.toolStripCommand.ResumeLayout(false);
            this.toolStripCommand.PerformLayout();
            this.tableLayoutPanel13.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownValue)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHelp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelComments;
        public System.Windows.Forms.TextBox textBoxComments;
        private System.Windows.Forms.Label labelComments;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPriority;
        private System.Windows.Forms.Label labelPriority;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTimeCode;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelHHMM;
        private System.Windows.Forms.Label labelHour;
        public System.Windows.Forms.NumericUpDown numericUpDownHour;
        private System.Windows.Forms.Label labelMinute;
        public System.Windows.Forms.NumericUpDown numericUpDownMinute;
        private System.Windows.Forms.Label labelTimecode;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelGlobalListOfCmd;
        private System.Windows.Forms.Label labelCommand;
        private System.Windows.Forms.GroupBox groupBoxListOfCmd;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelListOfCmd;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        private System.Windows.Forms.Label labelOptionSelect;
        private System.Windows.Forms.Label labelValueSelect;
        private System.Windows.Forms.Label labelCommandSelect;
        public System.Windows.Forms.CheckBox checkBoxPriority;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.NumericUpDown numericUpDownValue;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.NumericUpDown numericUpDownOption;
        private System.Windows.Forms.Panel panelListOfCmd;
        private CustomCmdViewControl customCmdViewControl1;
        private System.Windows.Forms.ToolStrip toolStripCommand;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddCmd;
        private System.Windows.Forms.ToolStripButton toolStripButtonDelCmd;
        private System.Windows.Forms.ToolStripButton toolStripButtonModify;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonMoveUp;
        private System.Windows.Forms.ToolStripButton toolStripButtonMoveDown;
        private System.Windows.Forms.ComboBox comboBoxCmd;
        private System.Windows.Forms.ComboBox comboBoxValue;
        private System.Windows.Forms.ComboBox comboBoxOption;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PictureBox pictureBoxHelp;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelColor;
        public System.Windows.Forms.Button buttonCouleur;
        private System.Windows.Forms.Label labelColor;



    }
}
