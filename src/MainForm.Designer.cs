namespace WindowsFormsApplication1
{
    partial class MainForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nouveauProjetToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.ouvrirToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.enregistrerToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.enregistrerSousToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.projectPropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemFile1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFile2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFile3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFile4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemFile5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.quitterToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.addNewTypicalDayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteSelectedTypicalDayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editTypicalDayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.placeSelectedTypicalDAyInCalendarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTypicalDayUp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTypicalDayDown = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.addNewEventToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteEventToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editEventToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.repeatEventToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.eventUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eventDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hTMLViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteTypcialDayInSelectedDateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.repeatDateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.previousYearsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nextYearsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemViewTypicalDay = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemViewCalendar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.DisplayEventPropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.defaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.francaisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aProposDeToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.iDALHomePageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contactTechnicalSupportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomToolStripMenuItemZoomMore = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomToolStripMenuItemZoomLess = new System.Windows.Forms.ToolStripMenuItem();
            this.NewProjecttoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.OpentoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.SavetoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonCut = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCopy = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPaste = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.UndoStripButton = new System.Windows.Forms.ToolStripButton();
            this.RedoStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonAddTypicalDay = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDeleteTypcialDay = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAddInMultiCalendar = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonTypicalDayUp = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonTypicalDayDown = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonAddEvent = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDeleteEvent = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonEditEvent = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonGenerateEvent = new System.Windows.Forms.ToolStripButton();
            this.EventUptoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.EventDowntoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonHTML = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonZoomMore = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonZoomLess = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonPreviousYear = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButtonDates = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripButtonNextYear = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDeleteTypcialDayInMC = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRepeat = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.customTypicalDayList1 = new WindowsFormsApplication1.CustomTypicalDayList();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageEvents = new System.Windows.Forms.TabPage();
            this.customDailyScheduler1 = new WindowsFormsApplication1.CustomDailyScheduler();
            this.tabPageCalendar = new System.Windows.Forms.TabPage();
            this.customMultiCalendar1 = new WindowsFormsApplication1.CustomMultiCalendar();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.DeviceXMLdataSet = new System.Data.DataSet();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageEvents.SuspendLayout();
            this.tabPageCalendar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DeviceXMLdataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 678);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1008, 22);
            this.statusStrip1.TabIndex = 0;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.aideToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1008, 24);
            this.menuStrip1.TabIndex = 1;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nouveauProjetToolStripMenuItem1,
            this.toolStripSeparator5,
            this.ouvrirToolStripMenuItem1,
            this.enregistrerToolStripMenuItem1,
            this.enregistrerSousToolStripMenuItem1,
            this.toolStripSeparator8,
            this.projectPropertiesToolStripMenuItem,
            this.toolStripSeparator3,
            this.toolStripMenuItemFile1,
            this.toolStripMenuItemFile2,
            this.toolStripMenuItemFile3,
            this.toolStripMenuItemFile4,
            this.toolStripMenuItemFile5,
            this.toolStripSeparator6,
            this.quitterToolStripMenuItem1});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.undoToolStripMenuItem,
            this.redoToolStripMenuItem,
            this.toolStripMenuItem5,
            this.cutToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.toolStripSeparator4,
            this.addNewTypicalDayToolStripMenuItem,
            this.deleteSelectedTypicalDayToolStripMenuItem,
            this.editTypicalDayToolStripMenuItem,
            this.placeSelectedTypicalDAyInCalendarToolStripMenuItem,
            this.toolStripMenuItemTypicalDayUp,
            this.toolStripMenuItemTypicalDayDown,
            this.toolStripMenuItem2,
            this.addNewEventToolStripMenuItem,
            this.deleteEventToolStripMenuItem,
            this.editEventToolStripMenuItem,
            this.repeatEventToolStripMenuItem,
            this.toolStripMenuItem4,
            this.eventUpToolStripMenuItem,
            this.eventDownToolStripMenuItem,
            this.hTMLViewToolStripMenuItem,
            this.zoomToolStripMenuItem,
            this.toolStripMenuItem3,
            this.deleteTypcialDayInSelectedDateToolStripMenuItem,
            this.repeatDateToolStripMenuItem,
            this.previousYearsToolStripMenuItem,
            this.nextYearsToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemViewTypicalDay,
            this.ToolStripMenuItemViewCalendar,
            this.toolStripSeparator1,
            this.DisplayEventPropertiesToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.DropDownOpened += new System.EventHandler(this.viewToolStripMenuItem_DropDownOpened);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.languesToolStripMenuItem});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            // 
            // aideToolStripMenuItem
            // 
            this.aideToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aProposDeToolStripMenuItem2,
            this.toolStripMenuItem1,
            this.iDALHomePageToolStripMenuItem,
            this.contactTechnicalSupportToolStripMenuItem});
            this.aideToolStripMenuItem.Name = "aideToolStripMenuItem";
            // 
            // nouveauProjetToolStripMenuItem1
            // 
            this.nouveauProjetToolStripMenuItem1.Name = "nouveauProjetToolStripMenuItem1";
            this.nouveauProjetToolStripMenuItem1.Click += new System.EventHandler(this.nouveauProjetToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // ouvrirToolStripMenuItem1
            // 
            this.ouvrirToolStripMenuItem1.Name = "ouvrirToolStripMenuItem1";
            this.ouvrirToolStripMenuItem1.Click += new System.EventHandler(this.ouvrirToolStripMenuItem_Click);
            // 
            // enregistrerToolStripMenuItem1
            // 
            this.enregistrerToolStripMenuItem1.Name = "enregistrerToolStripMenuItem1";
            this.enregistrerToolStripMenuItem1.Click += new System.EventHandler(this.enregistrerToolStripMenuItem_Click);
            // 
            // enregistrerSousToolStripMenuItem1
            // 
            this.enregistrerSousToolStripMenuItem1.Name = "enregistrerSousToolStripMenuItem1";
            this.enregistrerSousToolStripMenuItem1.Click += new System.EventHandler(this.enregistrerSousToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // 
            // projectPropertiesToolStripMenuItem
            // 
            this.projectPropertiesToolStripMenuItem.Name = "projectPropertiesToolStripMenuItem";
            this.projectPropertiesToolStripMenuItem.Click += new System.EventHandler(this.projectPropertiesToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Visible = false;
            // 
            // toolStripMenuItemFile1
            // 
            this.toolStripMenuItemFile1.Name = "toolStripMenuItemFile1";
            this.toolStripMenuItemFile1.Tag = "1";
            this.toolStripMenuItemFile1.Visible = false;
            this.toolStripMenuItemFile1.Click += new System.EventHandler(this.toolStripMenuItemFile1_Click);
            // 
            // toolStripMenuItemFile2
            // 
            this.toolStripMenuItemFile2.Name = "toolStripMenuItemFile2";
            this.toolStripMenuItemFile2.Tag = "2";
            this.toolStripMenuItemFile2.Visible = false;
            this.toolStripMenuItemFile2.Click += new System.EventHandler(this.toolStripMenuItemFile1_Click);
            // 
            // toolStripMenuItemFile3
            // 
            this.toolStripMenuItemFile3.Name = "toolStripMenuItemFile3";
            this.toolStripMenuItemFile3.Tag = "3";
            this.toolStripMenuItemFile3.Visible = false;
            this.toolStripMenuItemFile3.Click += new System.EventHandler(this.toolStripMenuItemFile1_Click);
            // 
            // toolStripMenuItemFile4
            // 
            this.toolStripMenuItemFile4.Name = "toolStripMenuItemFile4";
            this.toolStripMenuItemFile4.Tag = "4";
            this.toolStripMenuItemFile4.Visible = false;
            this.toolStripMenuItemFile4.Click += new System.EventHandler(this.toolStripMenuItemFile1_Click);
            // 
            // toolStripMenuItemFile5
            // 
            this.toolStripMenuItemFile5.Name = "toolStripMenuItemFile5";
            this.toolStripMenuItemFile5.Tag = "5";
            this.toolStripMenuItemFile5.Visible = false;
            this.toolStripMenuItemFile5.Click += new System.EventHandler(this.toolStripMenuItemFile1_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // quitterToolStripMenuItem1
            // 
            this.quitterToolStripMenuItem1.Name = "quitterToolStripMenuItem1";
            this.quitterToolStripMenuItem1.Click += new System.EventHandler(this.quitterToolStripMenuItem_Click);
            // 
            // undoToolStripMenuItem
            // 
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.undoToolStripMenuItem.Click += new System.EventHandler(this.UndoStripButton_Click);
            // 
            // redoToolStripMenuItem
            // 
            this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            this.redoToolStripMenuItem.Click += new System.EventHandler(this.RedoStripButton_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // addNewTypicalDayToolStripMenuItem
            // 
            this.addNewTypicalDayToolStripMenuItem.Name = "addNewTypicalDayToolStripMenuItem";
            this.addNewTypicalDayToolStripMenuItem.Click += new System.EventHandler(this.addNewTypicalDayToolStripMenuItem_Click);
            // 
            // deleteSelectedTypicalDayToolStripMenuItem
            // 
            this.deleteSelectedTypicalDayToolStripMenuItem.Name = "deleteSelectedTypicalDayToolStripMenuItem";
            this.deleteSelectedTypicalDayToolStripMenuItem.Click += new System.EventHandler(this.deleteSelectedTypicalDayToolStripMenuItem_Click);
            // 
            // editTypicalDayToolStripMenuItem
            // 
            this.editTypicalDayToolStripMenuItem.Name = "editTypicalDayToolStripMenuItem";
            this.editTypicalDayToolStripMenuItem.Click += new System.EventHandler(this.editTypicalDayToolStripMenuItem_Click);
            // 
            // placeSelectedTypicalDAyInCalendarToolStripMenuItem
            // 
            this.placeSelectedTypicalDAyInCalendarToolStripMenuItem.Name = "placeSelectedTypicalDAyInCalendarToolStripMenuItem";
            this.placeSelectedTypicalDAyInCalendarToolStripMenuItem.Click += new System.EventHandler(this.placeSelectedTypicalDAyInCalendarToolStripMenuItem_Click);
            // 
            // toolStripMenuItemTypicalDayUp
            // 
            this.toolStripMenuItemTypicalDayUp.Name = "toolStripMenuItemTypicalDayUp";
            this.toolStripMenuItemTypicalDayUp.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Up)));
            this.toolStripMenuItemTypicalDayUp.Click += new System.EventHandler(this.ToolStripMenuItemTypicalDayUp_Click);
            // 
            // toolStripMenuItemTypicalDayDown
            // 
            this.toolStripMenuItemTypicalDayDown.Name = "toolStripMenuItemTypicalDayDown";
            this.toolStripMenuItemTypicalDayDown.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Down)));
            this.toolStripMenuItemTypicalDayDown.Click += new System.EventHandler(this.ToolStripMenuItemTypicalDayDown_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            // 
            // addNewEventToolStripMenuItem
            // 
            this.addNewEventToolStripMenuItem.Name = "addNewEventToolStripMenuItem";
            this.addNewEventToolStripMenuItem.Click += new System.EventHandler(this.addNewEventToolStripMenuItem_Click);
            // 
            // deleteEventToolStripMenuItem
            // 
            this.deleteEventToolStripMenuItem.Name = "deleteEventToolStripMenuItem";
            this.deleteEventToolStripMenuItem.Click += new System.EventHandler(this.deleteEventToolStripMenuItem_Click);
            // 
            // editEventToolStripMenuItem
            // 
            this.editEventToolStripMenuItem.Name = "editEventToolStripMenuItem";
            this.editEventToolStripMenuItem.Click += new System.EventHandler(this.editEventToolStripMenuItem_Click);
            // 
            // repeatEventToolStripMenuItem
            // 
            this.repeatEventToolStripMenuItem.Name = "repeatEventToolStripMenuItem";
            this.repeatEventToolStripMenuItem.Click += new System.EventHandler(this.repeatEventToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            // 
            // eventUpToolStripMenuItem
            // 
            this.eventUpToolStripMenuItem.Name = "eventUpToolStripMenuItem";
            this.eventUpToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Up)));
            this.eventUpToolStripMenuItem.Click += new System.EventHandler(this.eventUpToolStripMenuItem_Click);
            // 
            // eventDownToolStripMenuItem
            // 
            this.eventDownToolStripMenuItem.Name = "eventDownToolStripMenuItem";
            this.eventDownToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Down)));
            this.eventDownToolStripMenuItem.Click += new System.EventHandler(this.eventDownToolStripMenuItem_Click);
            // 
            // hTMLViewToolStripMenuItem
            // 
            this.hTMLViewToolStripMenuItem.Name = "hTMLViewToolStripMenuItem";
            this.hTMLViewToolStripMenuItem.Click += new System.EventHandler(this.ViewHTMLToolStripMenuItem_Click);
            // 
            // zoomToolStripMenuItem
            // 
            this.zoomToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zoomToolStripMenuItemZoomMore,
            this.zoomToolStripMenuItemZoomLess});
            this.zoomToolStripMenuItem.Name = "zoomToolStripMenuItem";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            // 
            // deleteTypcialDayInSelectedDateToolStripMenuItem
            // 
            this.deleteTypcialDayInSelectedDateToolStripMenuItem.Name = "deleteTypcialDayInSelectedDateToolStripMenuItem";
            this.deleteTypcialDayInSelectedDateToolStripMenuItem.Click += new System.EventHandler(this.DeleteDate_Click);
            // 
            // repeatDateToolStripMenuItem
            // 
            this.repeatDateToolStripMenuItem.Name = "repeatDateToolStripMenuItem";
            this.repeatDateToolStripMenuItem.Click += new System.EventHandler(this.repeatDateToolStripMenuItem_Click);
            // 
            // previousYearsToolStripMenuItem
            // 
            this.previousYearsToolStripMenuItem.Name = "previousYearsToolStripMenuItem";
            this.previousYearsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.PageUp)));
            this.previousYearsToolStripMenuItem.Click += new System.EventHandler(this.previousYearsToolStripMenuItem_Click);
            // 
            // nextYearsToolStripMenuItem
            // 
            this.nextYearsToolStripMenuItem.Name = "nextYearsToolStripMenuItem";
            this.nextYearsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Next)));
            this.nextYearsToolStripMenuItem.Click += new System.EventHandler(this.nextYearsToolStripMenuItem_Click);
            // 
            // ToolStripMenuItemViewTypicalDay
            // 
            this.ToolStripMenuItemViewTypicalDay.Checked = true;
            this.ToolStripMenuItemViewTypicalDay.Name = "ToolStripMenuItemViewTypicalDay";
            this.ToolStripMenuItemViewTypicalDay.Click += new System.EventHandler(this.toolStripButtonDayView_Click);
            // 
            // ToolStripMenuItemViewCalendar
            // 
            this.ToolStripMenuItemViewCalendar.Name = "ToolStripMenuItemViewCalendar";
            this.ToolStripMenuItemViewCalendar.Click += new System.EventHandler(this.toolStripButtonCalendarView_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // DisplayEventPropertiesToolStripMenuItem
            // 
            this.DisplayEventPropertiesToolStripMenuItem.Name = "DisplayEventPropertiesToolStripMenuItem";
            this.DisplayEventPropertiesToolStripMenuItem.Click += new System.EventHandler(this.afficherLesPropriétésDévenementsToolStripMenuItem_Click);
            // 
            // languesToolStripMenuItem
            // 
            this.languesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.defaultToolStripMenuItem,
            this.englishToolStripMenuItem,
            this.francaisToolStripMenuItem});
            this.languesToolStripMenuItem.Name = "languesToolStripMenuItem";
            // 
            // defaultToolStripMenuItem
            // 
            this.defaultToolStripMenuItem.Name = "defaultToolStripMenuItem";
            this.defaultToolStripMenuItem.Tag = "0";
            this.defaultToolStripMenuItem.Click += new System.EventHandler(this.defaultToolStripMenuItem_Click);
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Tag = "1";
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.defaultToolStripMenuItem_Click);
            // 
            // francaisToolStripMenuItem
            // 
            this.francaisToolStripMenuItem.Name = "francaisToolStripMenuItem";
            this.francaisToolStripMenuItem.Tag = "2";
            this.francaisToolStripMenuItem.Click += new System.EventHandler(this.defaultToolStripMenuItem_Click);
            // 
            // aProposDeToolStripMenuItem2
            // 
            this.aProposDeToolStripMenuItem2.Name = "aProposDeToolStripMenuItem2";
            this.aProposDeToolStripMenuItem2.Click += new System.EventHandler(this.aProposDeScheduler20ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // iDALHomePageToolStripMenuItem
            // 
            this.iDALHomePageToolStripMenuItem.Name = "iDALHomePageToolStripMenuItem";
            this.iDALHomePageToolStripMenuItem.Click += new System.EventHandler(this.iDALHomePageToolStripMenuItem_Click);
            // 
            // contactTechnicalSupportToolStripMenuItem
            // 
            this.contactTechnicalSupportToolStripMenuItem.Name = "contactTechnicalSupportToolStripMenuItem";
            this.contactTechnicalSupportToolStripMenuItem.Click += new System.EventHandler(this.contactTechnicalSupportToolStripMenuItem_Click);
            // 
            // zoomToolStripMenuItemZoomMore
            // 
            this.zoomToolStripMenuItemZoomMore.Name = "zoomToolStripMenuItemZoomMore";
            this.zoomToolStripMenuItemZoomMore.Click += new System.EventHandler(this.zoomToolStripMenuItemZoomMore_Click);
            // 
            // zoomToolStripMenuItemZoomLess
            // 
            this.zoomToolStripMenuItemZoomLess.Name = "zoomToolStripMenuItemZoomLess";
            this.zoomToolStripMenuItemZoomLess.Click += new System.EventHandler(this.zoomToolStripMenuItemZoomLess_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewProjecttoolStripButton,
            this.OpentoolStripButton,
            this.SavetoolStripButton,
            this.toolStripSeparator7,
            this.toolStripButtonCut,
            this.toolStripButtonCopy,
            this.toolStripButtonPaste,
            this.toolStripSeparator9,
            this.UndoStripButton,
            this.RedoStripButton,
            this.toolStripSeparator2,
            this.toolStripButtonAddTypicalDay,
            this.toolStripButtonDeleteTypcialDay,
            this.toolStripButtonEdit,
            this.toolStripButtonAddInMultiCalendar,
            this.toolStripButtonTypicalDayUp,
            this.toolStripButtonTypicalDayDown,
            this.toolStripSeparator10,
            this.toolStripButtonAddEvent,
            this.toolStripButtonDeleteEvent,
            this.toolStripButtonEditEvent,
            this.toolStripButtonGenerateEvent,
            this.EventUptoolStripButton,
            this.EventDowntoolStripButton,
            this.toolStripButtonHTML,
            this.toolStripButtonZoomMore,
            this.toolStripButtonZoomLess,
            this.toolStripSeparator12,
            this.toolStripButtonPreviousYear,
            this.toolStripDropDownButtonDates,
            this.toolStripButtonNextYear,
            this.toolStripButtonDeleteTypcialDayInMC,
            this.toolStripButtonRepeat,
            this.toolStripSeparator13});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1008, 25);
            this.toolStrip1.TabIndex = 2;
            // 
            // NewProjecttoolStripButton
            // 
            this.NewProjecttoolStripButton.Name = "NewProjecttoolStripButton";
            this.NewProjecttoolStripButton.Click += new System.EventHandler(this.nouveauProjetToolStripMenuItem_Click);
            // 
            // OpentoolStripButton
            // 
            this.OpentoolStripButton.Name = "OpentoolStripButton";
            this.OpentoolStripButton.Click += new System.EventHandler(this.ouvrirToolStripMenuItem_Click);
            // 
            // SavetoolStripButton
            // 
            this.SavetoolStripButton.Name = "SavetoolStripButton";
            this.SavetoolStripButton.Click += new System.EventHandler(this.enregistrerToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // toolStripButtonCut
            // 
            this.toolStripButtonCut.Name = "toolStripButtonCut";
            this.toolStripButtonCut.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
            // 
            // toolStripButtonCopy
            // 
            this.toolStripButtonCopy.Name = "toolStripButtonCopy";
            this.toolStripButtonCopy.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // toolStripButtonPaste
            // 
            this.toolStripButtonPaste.Name = "toolStripButtonPaste";
            this.toolStripButtonPaste.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            // 
            // UndoStripButton
            // 
            this.UndoStripButton.Name = "UndoStripButton";
            this.UndoStripButton.Click += new System.EventHandler(this.UndoStripButton_Click);
            // 
            // RedoStripButton
            // 
            this.RedoStripButton.Name = "RedoStripButton";
            this.RedoStripButton.Click += new System.EventHandler(this.RedoStripButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // toolStripButtonAddTypicalDay
            // 
            this.toolStripButtonAddTypicalDay.Name = "toolStripButtonAddTypicalDay";
            // 
            // toolStripButtonDeleteTypcialDay
            // 
            this.toolStripButtonDeleteTypcialDay.Name = "toolStripButtonDeleteTypcialDay";
            // 
            // toolStripButtonEdit
            // 
            this.toolStripButtonEdit.Name = "toolStripButtonEdit";
            // 
            // toolStripButtonAddInMultiCalendar
            // 
            this.toolStripButtonAddInMultiCalendar.Name = "toolStripButtonAddInMultiCalendar";
            // 
            // toolStripButtonTypicalDayUp
            // 
            this.toolStripButtonTypicalDayUp.Name = "toolStripButtonTypicalDayUp";
            // 
            // toolStripButtonTypicalDayDown
            // 
            this.toolStripButtonTypicalDayDown.Name = "toolStripButtonTypicalDayDown";
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            // 
            // toolStripButtonAddEvent
            // 
            this.toolStripButtonAddEvent.Name = "toolStripButtonAddEvent";
            // 
            // toolStripButtonDeleteEvent
            // 
            this.toolStripButtonDeleteEvent.Name = "toolStripButtonDeleteEvent";
            // 
            // toolStripButtonEditEvent
            // 
            this.toolStripButtonEditEvent.Name = "toolStripButtonEditEvent";
            // 
            // toolStripButtonGenerateEvent
            // 
            this.toolStripButtonGenerateEvent.Name = "toolStripButtonGenerateEvent";
            // 
            // EventUptoolStripButton
            // 
            this.EventUptoolStripButton.Name = "EventUptoolStripButton";
            // 
            // EventDowntoolStripButton
            // 
            this.EventDowntoolStripButton.Name = "EventDowntoolStripButton";
            // 
            // toolStripButtonHTML
            // 
            this.toolStripButtonHTML.Name = "toolStripButtonHTML";
            // 
            // toolStripButtonZoomMore
            // 
            this.toolStripButtonZoomMore.Name = "toolStripButtonZoomMore";
            // 
            // toolStripButtonZoomLess
            // 
            this.toolStripButtonZoomLess.Name = "toolStripButtonZoomLess";
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            // 
            // toolStripButtonPreviousYear
            // 
            this.toolStripButtonPreviousYear.Name = "toolStripButtonPreviousYear";
            // 
            // toolStripDropDownButtonDates
            // 
            this.toolStripDropDownButtonDates.Name = "toolStripDropDownButtonDates";
            // 
            // toolStripButtonNextYear
            // 
            this.toolStripButtonNextYear.Name = "toolStripButtonNextYear";
            // 
            // toolStripButtonDeleteTypcialDayInMC
            // 
            this.toolStripButtonDeleteTypcialDayInMC.Name = "toolStripButtonDeleteTypcialDayInMC";
            // 
            // toolStripButtonRepeat
            // 
            this.toolStripButtonRepeat.Name = "toolStripButtonRepeat";
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            // 
            // customTypicalDayList1
            // 
            this.customTypicalDayList1.CustomDailyScheduler = this.customDailyScheduler1;
            this.customTypicalDayList1.CustomMultiCalendar = this.customMultiCalendar1;
            this.customTypicalDayList1.Dock = System.Windows.Forms.DockStyle.Left;
            this.customTypicalDayList1.Location = new System.Drawing.Point(0, 49);
            this.customTypicalDayList1.Name = "customTypicalDayList1";
            this.customTypicalDayList1.Size = new System.Drawing.Size(260, 629);
            this.customTypicalDayList1.TabIndex = 3;
            this.customTypicalDayList1.OnstateOfInterfaceChange += new WindowsFormsApplication1.CustomTypicalDayList.stateOfInterfaceChange(this.customTypicalDayList1_OnstateOfInterfaceChange);
            this.customTypicalDayList1.OnDropADayTemplateCopy += new WindowsFormsApplication1.CustomTypicalDayList.DropADayTemplateCopy(this.customTypicalDayList1_OnDropADayTemplateCopy);
            this.customTypicalDayList1.OnDropADayTemplateMove += new WindowsFormsApplication1.CustomTypicalDayList.DropADayTemplateMove(this.customTypicalDayList1_OnDropADayTemplateMove);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(260, 49);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(4, 629);
            this.splitter1.TabIndex = 4;
            this.splitter1.TabStop = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageEvents);
            this.tabControl1.Controls.Add(this.tabPageCalendar);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(264, 49);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(744, 629);
            this.tabControl1.TabIndex = 5;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPageEvents
            // 
            this.tabPageEvents.Controls.Add(this.customDailyScheduler1);
            this.tabPageEvents.Location = new System.Drawing.Point(4, 22);
            this.tabPageEvents.Name = "tabPageEvents";
            this.tabPageEvents.Size = new System.Drawing.Size(736, 603);
            this.tabPageEvents.TabIndex = 0;
            this.tabPageEvents.UseVisualStyleBackColor = true;
            // 
            // customDailyScheduler1
            // 
            this.customDailyScheduler1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customDailyScheduler1.Location = new System.Drawing.Point(0, 0);
            this.customDailyScheduler1.Name = "customDailyScheduler1";
            this.customDailyScheduler1.Size = new System.Drawing.Size(736, 603);
            this.customDailyScheduler1.TabIndex = 0;
            this.customDailyScheduler1.OnstateOfInterfaceChange += new WindowsFormsApplication1.CustomDailyScheduler.stateOfInterfaceChange(this.customDailyScheduler1_OnstateOfInterfaceChange);
            // 
            // tabPageCalendar
            // 
            this.tabPageCalendar.Controls.Add(this.customMultiCalendar1);
            this.tabPageCalendar.Location = new System.Drawing.Point(4, 22);
            this.tabPageCalendar.Name = "tabPageCalendar";
            this.tabPageCalendar.Size = new System.Drawing.Size(736, 603);
            this.tabPageCalendar.TabIndex = 1;
            this.tabPageCalendar.UseVisualStyleBackColor = true;
            // 
            // customMultiCalendar1
            // 
            this.customMultiCalendar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customMultiCalendar1.Location = new System.Drawing.Point(0, 0);
            this.customMultiCalendar1.Name = "customMultiCalendar1";
            this.customMultiCalendar1.Size = new System.Drawing.Size(736, 603);
            this.customMultiCalendar1.TabIndex = 0;
            this.customMultiCalendar1.OnstateOfInterfaceChange += new WindowsFormsApplication1.CustomMultiCalendar.stateOfInterfaceChange(this.customMultiCalendar1_OnstateOfInterfaceChange);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // DeviceXMLdataSet
            // 
            this.DeviceXMLdataSet.DataSetName = "NewDataSet";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 700);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.customTypicalDayList1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Activated += new System.EventHandler(this.MainForm_Activated);
            this.Deactivate += new System.EventHandler(this.MainForm_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyUp);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPageEvents.ResumeLayout(false);
            this.tabPageCalendar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DeviceXMLdataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
