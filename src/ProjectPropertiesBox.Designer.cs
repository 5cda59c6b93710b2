namespace WindowsFormsApplication1
{
    partial class ProjectPropertiesBox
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
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.labelProjectName = new System.Windows.Forms.Label();
            this.textBoxProjectName = new System.Windows.Forms.TextBox();
            this.labelAuthor = new System.Windows.Forms.Label();
            this.textBoxAuthor = new System.Windows.Forms.TextBox();
            this.labelClient = new System.Windows.Forms.Label();
            this.textBoxClient = new System.Windows.Forms.TextBox();
            this.labelModificationDate = new System.Windows.Forms.Label();
            this.dateTimePickerModificationDate = new System.Windows.Forms.DateTimePicker();
            this.labelDeviceName = new System.Windows.Forms.Label();
            this.textBoxDeviceName = new System.Windows.Forms.TextBox();
            this.labelComments = new System.Windows.Forms.Label();
            this.textBoxComments = new System.Windows.Forms.TextBox();
            this.tableLayoutPanelOKCancel = new System.Windows.Forms.TableLayoutPanel();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.tableLayoutPanelMain.SuspendLayout();
            this.tableLayoutPanelOKCancel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 2;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.labelProjectName, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.textBoxProjectName, 1, 0);
            this.tableLayoutPanelMain.Controls.Add(this.labelAuthor, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.textBoxAuthor, 1, 1);
            this.tableLayoutPanelMain.Controls.Add(this.labelClient, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.textBoxClient, 1, 2);
            this.tableLayoutPanelMain.Controls.Add(this.labelModificationDate, 0, 3);
            this.tableLayoutPanelMain.Controls.Add(this.dateTimePickerModificationDate, 1, 3);
            this.tableLayoutPanelMain.Controls.Add(this.labelDeviceName, 0, 4);
            this.tableLayoutPanelMain.Controls.Add(this.textBoxDeviceName, 1, 4);
            this.tableLayoutPanelMain.Controls.Add(this.labelComments, 0, 5);
            this.tableLayoutPanelMain.Controls.Add(this.textBoxComments, 1, 5);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(9, 9);
            this.tableLayoutPanelMain.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 6;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(366, 232);
            this.tableLayoutPanelMain.TabIndex = 0;
            // 
            // labelProjectName
            // 
            this.labelProjectName.AutoSize = true;
            this.labelProjectName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelProjectName.Location = new System.Drawing.Point(3, 0);
            this.labelProjectName.Name = "labelProjectName";
            this.labelProjectName.Size = new System.Drawing.Size(134, 26);
            this.labelProjectName.TabIndex = 0;
            this.labelProjectName.Text = "Project name :";
            this.labelProjectName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxProjectName
            // 
            this.textBoxProjectName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxProjectName.Location = new System.Drawing.Point(143, 3);
            this.textBoxProjectName.MaxLength = 128;
            this.textBoxProjectName.Name = "textBoxProjectName";
            this.textBoxProjectName.Size = new System.Drawing.Size(220, 20);
            this.textBoxProjectName.TabIndex = 1;
            // 
            // labelAuthor
            // 
            this.labelAuthor.AutoSize = true;
            this.labelAuthor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAuthor.Location = new System.Drawing.Point(3, 26);
            this.labelAuthor.Name = "labelAuthor";
            this.labelAuthor.Size = new System.Drawing.Size(134, 26);
            this.labelAuthor.TabIndex = 2;
            this.labelAuthor.Text = "Author :";
            this.labelAuthor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxAuthor
            // 
            this.textBoxAuthor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxAuthor.Location = new System.Drawing.Point(143, 29);
            this.textBoxAuthor.MaxLength = 128;
            this.textBoxAuthor.Name = "textBoxAuthor";
            this.textBoxAuthor.Size = new System.Drawing.Size(220, 20);
            this.textBoxAuthor.TabIndex = 3;
            // 
            // labelClient
            // 
            this.labelClient.AutoSize = true;
            this.labelClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelClient.Location = new System.Drawing.Point(3, 52);
            this.labelClient.Name = "labelClient";
            this.labelClient.Size = new System.Drawing.Size(134, 26);
            this.labelClient.TabIndex = 4;
            this.labelClient.Text = "Client :";
            this.labelClient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxClient
            // 
            this.textBoxClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxClient.Location = new System.Drawing.Point(143, 55);
            this.textBoxClient.MaxLength = 128;
            this.textBoxClient.Name = "textBoxClient";
            this.textBoxClient.Size = new System.Drawing.Size(220, 20);
            this.textBoxClient.TabIndex = 5;
            // 
            // labelModificationDate
            // 
            this.labelModificationDate.AutoSize = true;
            this.labelModificationDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelModificationDate.Location = new System.Drawing.Point(3, 78);
            this.labelModificationDate.Name = "labelModificationDate";
            this.labelModificationDate.Size = new System.Drawing.Size(134, 26);
            this.labelModificationDate.TabIndex = 6;
            this.labelModificationDate.Text = "Modification date :";
            this.labelModificationDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dateTimePickerModificationDate
            // 
            this.dateTimePickerModificationDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateTimePickerModificationDate.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dateTimePickerModificationDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerModificationDate.Location = new System.Drawing.Point(143, 81);
            this.dateTimePickerModificationDate.Name = "dateTimePickerModificationDate";
            this.dateTimePickerModificationDate.Size = new System.Drawing.Size(220, 20);
            this.dateTimePickerModificationDate.TabIndex = 7;
            // 
            // labelDeviceName
            // 
            this.labelDeviceName.AutoSize = true;
            this.labelDeviceName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDeviceName.Location = new System.Drawing.Point(3, 104);
            this.labelDeviceName.Name = "labelDeviceName";
            this.labelDeviceName.Size = new System.Drawing.Size(134, 26);
            this.labelDeviceName.TabIndex = 8;
            this.labelDeviceName.Text = "Device :";
            this.labelDeviceName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxDeviceName
            // 
            this.textBoxDeviceName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxDeviceName.Location = new System.Drawing.Point(143, 107);
            this.textBoxDeviceName.Name = "textBoxDeviceName";
            this.textBoxDeviceName.ReadOnly = true;
            this.textBoxDeviceName.Size = new System.Drawing.Size(220, 20);
            this.textBoxDeviceName.TabIndex = 9;
            this.textBoxDeviceName.TabStop = false;
            // 
            // labelComments
            // 
            this.labelComments.AutoSize = true;
            this.labelComments.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelComments.Location = new System.Drawing.Point(3, 133);
            this.labelComments.Margin = new System.Windows.Forms.Padding(3);
            this.labelComments.Name = "labelComments";
            this.labelComments.Size = new System.Drawing.Size(134, 13);
            this.labelComments.TabIndex = 10;
            this.labelComments.Text = "Comments :";
            // 
            // textBoxComments
            // 
            this.textBoxComments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxComments.Location = new System.Drawing.Point(143, 133);
            this.textBoxComments.MaxLength = 1024;
            this.textBoxComments.Multiline = true;
            this.textBoxComments.Name = "textBoxComments";
            this.textBoxComments.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxComments.Size = new System.Drawing.Size(220, 96);
            this.textBoxComments.TabIndex = 11;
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
            this.tableLayoutPanelOKCancel.Location = new System.Drawing.Point(9, 241);
            this.tableLayoutPanelOKCancel.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelOKCancel.Name = "tableLayoutPanelOKCancel";
            this.tableLayoutPanelOKCancel.RowCount = 1;
            this.tableLayoutPanelOKCancel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelOKCancel.Size = new System.Drawing.Size(366, 29);
            this.tableLayoutPanelOKCancel.TabIndex = 1;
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
            // ProjectPropertiesBox
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(384, 279);
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Controls.Add(this.tableLayoutPanelOKCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProjectPropertiesBox";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Project properties";
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            this.tableLayoutPanelOKCancel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.Label labelProjectName;
        private System.Windows.Forms.TextBox textBoxProjectName;
        private System.Windows.Forms.Label labelAuthor;
        private System.Windows.Forms.TextBox textBoxAuthor;
        private System.Windows.Forms.Label labelClient;
        private System.Windows.Forms.TextBox textBoxClient;
        private System.Windows.Forms.Label labelModificationDate;
        private System.Windows.Forms.DateTimePicker dateTimePickerModificationDate;
        private System.Windows.Forms.Label labelDeviceName;
        private System.Windows.Forms.TextBox textBoxDeviceName;
        private System.Windows.Forms.Label labelComments;
        private System.Windows.Forms.TextBox textBoxComments;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelOKCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
