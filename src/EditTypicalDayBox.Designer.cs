namespace WindowsFormsApplication1
{
    partial class EditTypicalDayBox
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
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.panelTitre = new System.Windows.Forms.Panel();
            this.tableLayoutPanelTitre = new System.Windows.Forms.TableLayoutPanel();
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.tableLayoutPanelColor = new System.Windows.Forms.TableLayoutPanel();
            this.labelColor = new System.Windows.Forms.Label();
            this.buttonCouleur = new System.Windows.Forms.Button();
            this.panelComments = new System.Windows.Forms.Panel();
            this.tableLayoutPanelComments = new System.Windows.Forms.TableLayoutPanel();
            this.labelComments = new System.Windows.Forms.Label();
            this.textBoxComments = new System.Windows.Forms.TextBox();
            this.tableLayoutPanelOKCancel = new System.Windows.Forms.TableLayoutPanel();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.panelTitre.SuspendLayout();
            this.tableLayoutPanelTitre.SuspendLayout();
            this.tableLayoutPanelColor.SuspendLayout();
            this.panelComments.SuspendLayout();
            this.tableLayoutPanelComments.SuspendLayout();
            this.tableLayoutPanelOKCancel.SuspendLayout();
            this.SuspendLayout();
            // 
            // colorDialog1
            // 
            this.colorDialog1.AnyColor = true;
            this.colorDialog1.FullOpen = true;
            // 
            // panelTitre
            // 
            this.panelTitre.Controls.Add(this.tableLayoutPanelTitre);
            this.panelTitre.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTitre.Location = new System.Drawing.Point(9, 9);
            this.panelTitre.Name = "panelTitre";
            this.panelTitre.Size = new System.Drawing.Size(366, 29);
            this.panelTitre.TabIndex = 0;
            // 
            // tableLayoutPanelTitre
            // 
            this.tableLayoutPanelTitre.ColumnCount = 2;
            this.tableLayoutPanelTitre.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelTitre.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelTitre.Controls.Add(this.labelName, 0, 0);
            this.tableLayoutPanelTitre.Controls.Add(this.textBoxName, 1, 0);
            this.tableLayoutPanelTitre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelTitre.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelTitre.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelTitre.Name = "tableLayoutPanelTitre";
            this.tableLayoutPanelTitre.RowCount = 1;
            this.tableLayoutPanelTitre.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelTitre.Size = new System.Drawing.Size(366, 29);
            this.tableLayoutPanelTitre.TabIndex = 0;
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelName.Location = new System.Drawing.Point(3, 0);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(94, 29);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "Name :";
            this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxName
            // 
            this.textBoxName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxName.Location = new System.Drawing.Point(103, 3);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(260, 20);
            this.textBoxName.TabIndex = 1;
            // 
            // tableLayoutPanelColor
            // 
            this.tableLayoutPanelColor.ColumnCount = 2;
            this.tableLayoutPanelColor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelColor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelColor.Controls.Add(this.labelColor, 0, 0);
            this.tableLayoutPanelColor.Controls.Add(this.buttonCouleur, 1, 0);
            this.tableLayoutPanelColor.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelColor.Location = new System.Drawing.Point(9, 38);
            this.tableLayoutPanelColor.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelColor.Name = "tableLayoutPanelColor";
            this.tableLayoutPanelColor.RowCount = 1;
            this.tableLayoutPanelColor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelColor.Size = new System.Drawing.Size(366, 29);
            this.tableLayoutPanelColor.TabIndex = 1;
            // 
            // labelColor
            // 
            this.labelColor.AutoSize = true;
            this.labelColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelColor.Location = new System.Drawing.Point(3, 0);
            this.labelColor.Name = "labelColor";
            this.labelColor.Size = new System.Drawing.Size(94, 29);
            this.labelColor.TabIndex = 0;
            this.labelColor.Text = "Color :";
            this.labelColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonCouleur
            // 
            this.buttonCouleur.BackColor = System.Drawing.Color.DodgerBlue;
            this.buttonCouleur.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCouleur.Location = new System.Drawing.Point(103, 3);
            this.buttonCouleur.Name = "buttonCouleur";
            this.buttonCouleur.Size = new System.Drawing.Size(75, 23);
            this.buttonCouleur.TabIndex = 1;
            this.buttonCouleur.UseVisualStyleBackColor = false;
            this.buttonCouleur.Click += new System.EventHandler(this.buttonCouleur_Click);
            // 
            // panelComments
            // 
            this.panelComments.Controls.Add(this.tableLayoutPanelComments);
            this.panelComments.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelComments.Location = new System.Drawing.Point(9, 67);
            this.panelComments.Name = "panelComments";
            this.panelComments.Size = new System.Drawing.Size(366, 80);
            this.panelComments.TabIndex = 2;
            // 
            // tableLayoutPanelComments
            // 
            this.tableLayoutPanelComments.ColumnCount = 2;
            this.tableLayoutPanelComments.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelComments.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelComments.Controls.Add(this.labelComments, 0, 0);
            this.tableLayoutPanelComments.Controls.Add(this.textBoxComments, 1, 0);
            this.tableLayoutPanelComments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelComments.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelComments.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelComments.Name = "tableLayoutPanelComments";
            this.tableLayoutPanelComments.RowCount = 1;
            this.tableLayoutPanelComments.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelComments.Size = new System.Drawing.Size(366, 80);
            this.tableLayoutPanelComments.TabIndex = 0;
            // 
            // labelComments
            // 
            this.labelComments.AutoSize = true;
            this.labelComments.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelComments.Location = new System.Drawing.Point(3, 3);
            this.labelComments.Margin = new System.Windows.Forms.Padding(3);
            this.labelComments.Name = "labelComments";
            this.labelComments.Size = new System.Drawing.Size(94, 13);
            this.labelComments.TabIndex = 0;
            this.labelComments.Text = "Comments :";
            // 
            // textBoxComments
            // 
            this.textBoxComments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxComments.Location = new System.Drawing.Point(103, 3);
            this.textBoxComments.Multiline = true;
            this.textBoxComments.Name = "textBoxComments";
            this.textBoxComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxComments.Size = new System.Drawing.Size(260, 74);
            this.textBoxComments.TabIndex = 1;
            // 
            // tableLayoutPanelOKCancel
            // 
            this.tableLayoutPanelOKCancel.ColumnCount = 3;
            this.tableLayoutPanelOKCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelOKCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelOKCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelOKCancel.Controls.Add(this.buttonOK, 1, 0);
            this.tableLayoutPanelOKCancel.Controls.Add(this.buttonCancel, 2, 0);
            this.tableLayoutPanelOKCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanelOKCancel.Location = new System.Drawing.Point(9, 147);
            this.tableLayoutPanelOKCancel.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelOKCancel.Name = "tableLayoutPanelOKCancel";
            this.tableLayoutPanelOKCancel.RowCount = 1;
            this.tableLayoutPanelOKCancel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelOKCancel.Size = new System.Drawing.Size(366, 29);
            this.tableLayoutPanelOKCancel.TabIndex = 3;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(207, 3);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "&OK";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(288, 3);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "&Cancel";
            // 
            // EditTypicalDayBox
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(384, 185);
            this.Controls.Add(this.panelComments);
            this.Controls.Add(this.tableLayoutPanelColor);
            this.Controls.Add(this.panelTitre);
            this.Controls.Add(this.tableLayoutPanelOKCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditTypicalDayBox";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Typical day";
            this.panelTitre.ResumeLayout(false);
            this.tableLayoutPanelTitre.ResumeLayout(false);
            this.tableLayoutPanelTitre.PerformLayout();
            this.tableLayoutPanelColor.ResumeLayout(false);
            this.tableLayoutPanelColor.PerformLayout();
            this.panelComments.ResumeLayout(false);
            this.tableLayoutPanelComments.ResumeLayout(false);
            this.tableLayoutPanelComments.PerformLayout();
            this.tableLayoutPanelOKCancel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ColorDialog colorDialog1;
        public System.Windows.Forms.Panel panelTitre;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelTitre;
        private System.Windows.Forms.Label labelName;
        public System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelColor;
        private System.Windows.Forms.Label labelColor;
        public System.Windows.Forms.Button buttonCouleur;
        public System.Windows.Forms.Panel panelComments;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelComments;
        private System.Windows.Forms.Label labelComments;
        public System.Windows.Forms.TextBox textBoxComments;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelOKCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
