using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;
using System.Reflection;
using System.IO;
using System.Xml.Serialization;
using System.Xml.XPath;

namespace WindowsFormsApplication1
{
    public partial class MainForm : Form
    {
        #region Constant

        public const string IDALWebAdress = "http://www.vendor.example";
        public const string IDALEmailTechSupportAdress = "support@vendor.example";

        public const string config_extension = ".cfg";
        public const string ConfigFileIdentify = "Scheduler 2.3.0 - Configuration File";

        public const string ini_extension = ".ini";

        /// <summary>
        /// The reference and the revision each take exactly 8 characters at the start of a device
        /// string.
        /// </summary>
        public const int DeviceRefLenght = 8;
        public const int DeviceRevLenght = 8;

        public  const string Str_Filling_char = "-";
        public const string Null_Str = "Null";
        public const string EmptyString = "";

        /// <summary>
        /// This is the maximum number of typical days per output format. UNKOWN_Max_TypicalDay is
        /// 0, so no typical day is allowed when the format is unknown.
        /// </summary>
        private const int TM3_Max_TypicalDay = 255;
        private const int TM2_Max_TypicalDay = 65535;
        private const int UNKOWN_Max_TypicalDay = 0;

        /// <summary>
        /// There are 24 × 60 = 1440 minutes in a day.
        /// </summary>
        private const int MinutesInADay = 1440;
        private const string DefaultSchedulerName = "scheduler";

        public const string SchedulerFileMarkerTM3 = "SCH3";
        public const string SchedulerFileVersionTM3 = "1.00";

        public const string SchedulerFileMarkerTM2Plus = "SCH2";
        public const string SchedulerFileVersionTM2Plus = "1.00";

        public const string ConfigFileMarker = "S3C";
        public const string FileConfigVersion = "1.00";

        public const string DeviceLibFileMarker = "DLIB";
        public const string DeviceLibFileVersion = "1.00";

        /// <summary>
        /// At most 5 recent project files are kept.
        /// </summary>
        private const int LastProjectFilesListMax = 5;

        private const UInt32 Project_HeaderSize = 2048;
        private const UInt32 Zone_HeaderSize = 256;
        private const UInt32 Zone_NbreMax = 8;
        private const UInt32 Zone_DataSize = 36608;  // 256 + 4096+8(Calendar)+32767 typical day + 32767 events 
        private const UInt32 TypicalDay_DataSize = 256;
        private const UInt32 Event_DataSize = 256;
        private const string Drag_Drop_ID_Events = "Event";

        private const string HTMLTempFileName = "tmp.HTML";
        private const string CSSTempFileName = "style.css";
        private const string HTMLModelFileName = "model.HTML";

        #endregion

        #region Composants de la fenetre

        private StatusStrip statusStrip1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem nouveauProjetToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem ouvrirToolStripMenuItem1;
        private ToolStripMenuItem enregistrerToolStripMenuItem1;
        private ToolStripMenuItem enregistrerSousToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem quitterToolStripMenuItem1;
        private CustomTypicalDayList customTypicalDayList1;
        private ToolStripMenuItem aideToolStripMenuItem;
        private ToolStripMenuItem aProposDeToolStripMenuItem2;
        private SaveFileDialog saveFileDialog1;
        private OpenFileDialog openFileDialog1;
        private ToolStripMenuItem optionsToolStripMenuItem;
        private ToolStripMenuItem languesToolStripMenuItem;
        private ToolStripMenuItem defaultToolStripMenuItem;
        private ToolStripMenuItem englishToolStripMenuItem;
        private ToolStripMenuItem francaisToolStripMenuItem;
        private ToolStripMenuItem projectPropertiesToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator8;
        private Splitter splitter1;
        private CustomMultiCalendar customMultiCalendar1;
        private CustomDailyScheduler customDailyScheduler1;
        private ToolStripMenuItem viewToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem ToolStripMenuItemViewTypicalDay;
        private ToolStripMenuItem ToolStripMenuItemViewCalendar;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem iDALHomePageToolStripMenuItem;
        private ToolStripMenuItem contactTechnicalSupportToolStripMenuItem;
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripMenuItem addNewTypicalDayToolStripMenuItem;
        private ToolStripMenuItem deleteSelectedTypicalDayToolStripMenuItem;
        private ToolStripMenuItem placeSelectedTypicalDAyInCalendarToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem addNewEventToolStripMenuItem;
        private ToolStripMenuItem deleteEventToolStripMenuItem;
        private ToolStripMenuItem repeatEventToolStripMenuItem;
        private ToolStripMenuItem zoomToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem deleteTypcialDayInSelectedDateToolStripMenuItem;
        private ToolStripMenuItem previousYearsToolStripMenuItem;
        private ToolStripMenuItem nextYearsToolStripMenuItem;
        private ToolStripMenuItem repeatDateToolStripMenuItem;
        private ToolStripMenuItem zoomToolStripMenuItemZoomMore;
        private ToolStripMenuItem zoomToolStripMenuItemZoomLess;
        private ToolStripMenuItem editEventToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem DisplayEventPropertiesToolStripMenuItem;
        private ToolStripMenuItem editTypicalDayToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem undoToolStripMenuItem;
        private ToolStripMenuItem redoToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem toolStripMenuItemFile1;
        private ToolStripMenuItem toolStripMenuItemFile2;
        private ToolStripMenuItem toolStripMenuItemFile3;
        private ToolStripMenuItem toolStripMenuItemFile4;
        private ToolStripMenuItem toolStripMenuItemFile5;
        private DataSet DeviceXMLdataSet;
        private ToolStripMenuItem cutToolStripMenuItem;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripMenuItem pasteToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem eventUpToolStripMenuItem;
        private ToolStripMenuItem eventDownToolStripMenuItem;
        private ToolStripMenuItem hTMLViewToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItemTypicalDayUp;
        private ToolStripMenuItem toolStripMenuItemTypicalDayDown;
        private ToolStripButton NewProjecttoolStripButton;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton OpentoolStripButton;
        private ToolStripButton SavetoolStripButton;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripButton toolStripButtonCut;
        private ToolStripButton toolStripButtonCopy;
        private ToolStripButton toolStripButtonPaste;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton UndoStripButton;
        private ToolStripButton RedoStripButton;
        private ToolStrip toolStrip1;
        private ToolStripSeparator toolStripSeparator10;
        public ToolStripButton toolStripButtonAddTypicalDay;
        public ToolStripButton toolStripButtonDeleteTypcialDay;
        public ToolStripButton toolStripButtonEdit;
        public ToolStripButton toolStripButtonAddInMultiCalendar;
        public ToolStripButton toolStripButtonTypicalDayUp;
        public ToolStripButton toolStripButtonTypicalDayDown;
        private ToolStripSeparator toolStripSeparator12;
        public ToolStripButton toolStripButtonDeleteEvent;
        public ToolStripButton toolStripButtonAddEvent;
        public ToolStripButton toolStripButtonEditEvent;
        public ToolStripButton toolStripButtonGenerateEvent;
        public ToolStripButton EventUptoolStripButton;
        public ToolStripButton EventDowntoolStripButton;
        public ToolStripButton toolStripButtonHTML;
        public ToolStripButton toolStripButtonZoomMore;
        public ToolStripButton toolStripButtonZoomLess;
        private ToolStripSeparator toolStripSeparator13;
        public ToolStripButton toolStripButtonPreviousYear;
        public ToolStripButton toolStripButtonDeleteTypcialDayInMC;
        public ToolStripButton toolStripButtonRepeat;
        public ToolStripButton toolStripButtonNextYear;
        private ToolStripDropDownButton toolStripDropDownButtonDates;
        private TabControl tabControl1;
        private TabPage tabPageEvents;
        private TabPage tabPageCalendar;
        private ImageList imageList1;

        private IContainer components = null;

        #endregion

        #region Acces a la version de l'assembly

        #region Accesseurs
        public string AssemblyTitle
        {
            // The first non-empty AssemblyTitle attribute is used. Otherwise the executable file
            // name without extension is returned.
            get
            {
                // Get all Title attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                // If there is at least one Title attribute
                if (attributes.Length > 0)
                {
                    // Select the first one
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    // If it is not an empty string, return it
                    if (titleAttribute.Title != "")
                        return titleAttribute.Title;
                }
                // If there was no Title attribute, or if the Title attribute was the empty string, return the .exe name
                return Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        public string AssemblyVersion
        {
            get
            {
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        public string AssemblyDescription
        {
            get
            {
                // Get all Description attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                // If there aren't any Description attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Description attribute, return its value
                return ((AssemblyDescriptionAttribute)attributes[0]).Description;
            }
        }

        public string AssemblyProduct
        {
            get
            {
                // Get all Product attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                // If there aren't any Product attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Product attribute, return its value
                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        public string AssemblyCopyright
        {
            get
            {
                // Get all Copyright attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                // If there aren't any Copyright attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Copyright attribute, return its value
                return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }

        public string AssemblyCompany
        {
            get
            {
                // Get all Company attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                // If there aren't any Company attributes, return an empty string
                if (attributes.Length == 0)
                    return "";
                // If there is a Company attribute, return its value
                return ((AssemblyCompanyAttribute)attributes[0]).Company;
            }
        }
        #endregion
        #endregion

        #region Variables

        #region Variables permettant de savoir quelle est la langue selectionnée
        /// <summary>
        /// DEFAULT is used until the ini file chooses another language.
        /// </summary>
        public UILanguages UISelectedLanguage = UILanguages.DEFAULT;

        #endregion

        #region Variables du projet en cours
        /// <summary>
        /// This stays null until a project is created or opened. Methods that touch it either check
        /// for null or rely on a project existing.
        /// </summary>
        ClassProject MyProject = null;
        
        string ProjectFilePath = "";

        string DeviceRef = "";
        string DeviceRev = "";
        string DeviceName = "";
        string DeviceTypeDescription = "";
        string DeviceTypeDescription_fr = "";

        /// <summary>
        /// This decides which format Save and Save As write. UNKNOWN writes nothing.
        /// </summary>
        Scheduler_Output_File_Type OutputFileType = Scheduler_Output_File_Type.UNKNOWN;

        #endregion

        #region Variables Global
        public ListOfAllMyMusicPlayerCmdClass GlobalListOfAllCmd = new ListOfAllMyMusicPlayerCmdClass();

        List<string> LastProjectFilesList = new List<string>();

        /// <summary>
        /// UndoRedoIndex points at the current entry of UndoRedoList, or is null when there is no
        /// history.
        /// </summary>
        List<ClassHisto> UndoRedoList = new List<ClassHisto>();
        ClassHisto UndoRedoIndex = null;
        #endregion

        #endregion

        #region Constructeur, methode appelé avant l'affichage de la fenetre principale
        public MainForm()
        {
            //Ouverture du fichier d'initialisation de l'application
            OpenAppConfigIniFile(Path.Combine(Application.LocalUserAppDataPath + @"\..", Path.GetFileNameWithoutExtension(Application.ExecutablePath)) + ini_extension);
            
            //Selection de la langue de l'UI définie dans le ini file.
            SetLanguageOption();
            
                        //partie conception
            InitializeComponent();

            //Initialisation du Multicalendar au 01/01 pour ne pas afficher le whole day
            customMultiCalendar1.StartCalendar = new DateTime(DateTime.Now.Year, 1, 1);
            toolStripDropDownButtonDates.Text = customMultiCalendar1.StartCalendar.Year.ToString();

            //Ajout de la liste des commandes avec leurs iconos aux durée/repetition d'events graphiques.
            customDailyScheduler1.SetLinkListOfAllCmd(GlobalListOfAllCmd);

            //Ajout de la liste des commandes avec leurs iconos aux typical day et au transfert du maximum par type de sortie
            customTypicalDayList1.LinkListOfAllCmd = GlobalListOfAllCmd;
            // The typical-day limit starts at the TM3 maximum of 255.
            customTypicalDayList1.TypicalDayMax = TM3_Max_TypicalDay;
            
            //Lecture du fichier de configuration
            SetConfigOptions();

            //Initialisation du positionnement des labels et des icones dans les fenetres graphiques
            SetLanguageToUI();
            
            //Initialisation des parametres graphique et des variables propre au projet
            InitialiseInterface();

            //On remet le multi calendar sur le 1er janvier de l'année courante.
            customMultiCalendar1.SetCalendarStartDate(new DateTime(DateTime.Now.Year, 1, 1));

            // Ajout des années dans le selecteur d'année.
            for (int year = customMultiCalendar1.MinYear; year <= customMultiCalendar1.MaxYear; year++)
            {
                // Each year item carries its year as an int in Tag. The shared SelectYear_Click
                // handler tells the items apart by that Tag.
                toolStripDropDownButtonDates.DropDownItems.Add(year.ToString());
                toolStripDropDownButtonDates.DropDownItems[toolStripDropDownButtonDates.DropDownItems.Count-1].Tag = year;
                toolStripDropDownButtonDates.DropDownItems[toolStripDropDownButtonDates.DropDownItems.Count-1].Click += new EventHandler(customMultiCalendar1.SelectYear_Click);
            }

            //Ouverture par défaut de la fenetre des events.
            tabControl1.SelectedTab = this.tabPageEvents;
            
            // Declaration des evenemenst X_Click
            toolStripButtonAddTypicalDay.Click +=new EventHandler(addNewTypicalDayToolStripMenuItem_Click);
            toolStripButtonDeleteTypcialDay.Click +=new EventHandler(deleteSelectedTypicalDayToolStripMenuItem_Click);
            toolStripButtonEdit.Click +=new EventHandler(editTypicalDayToolStripMenuItem_Click);
            toolStripButtonAddInMultiCalendar.Click +=new EventHandler(placeSelectedTypicalDAyInCalendarToolStripMenuItem_Click);
            customTypicalDayList1.ListZone.DoubleClick += new EventHandler(editTypicalDayToolStripMenuItem_Click);
            toolStripButtonTypicalDayUp.Click += new EventHandler(ToolStripMenuItemTypicalDayUp_Click);
            toolStripButtonTypicalDayDown.Click += new EventHandler(ToolStripMenuItemTypicalDayDown_Click);
            toolStripButtonDeleteTypcialDayInMC.Click += new EventHandler(DeleteDate_Click);
            toolStripButtonRepeat.Click += new EventHandler(repeatDateToolStripMenuItem_Click);
           
            // Declaration des evenements sur la liste des labels pour ouvrir la zone correspondants sur l'evenement DoubleClick
            customMultiCalendar1.SetMyMonthCalendar_DoubleClick(new EventHandler(MyMonthCalendar_DoubleClick));

            // boutons de passage d'année
            toolStripButtonPreviousYear.Click += new EventHandler(customMultiCalendar1.toolStripButtonPreviousYear_Click);
            toolStripButtonNextYear.Click += new EventHandler(customMultiCalendar1.toolStripButtonNextYear_Click);

            // Déclaration du drag and drop pour le multicalendar : déplacement de label d'une date à l'autre + déplacement de la cmd typical day
            foreach (Control cont1 in customMultiCalendar1.tableLayoutPanelCalendars.Controls)
            {
                if (cont1 is CustomCalendar)
                {
                    CustomCalendar calendarRef = (CustomCalendar)cont1;
                    // Every day label in every month calendar gets the drop handler, so dates and
                    // typical-day commands can be dropped on any single day.
                    foreach (Label cont2 in calendarRef.tableLayoutPanel2.Controls)
                        cont2.DragDrop += new DragEventHandler(Multicalendar_DragDrop);
                }
            }
            
            // Declaration des evenements sur l'onglet OUTPUT ----------------------
            
            // BOUTONS :
            toolStripButtonAddEvent.Click += new EventHandler(addNewEventToolStripMenuItem_Click);
            toolStripButtonDeleteEvent.Click += new EventHandler(deleteEventToolStripMenuItem_Click);
            toolStripButtonEditEvent.Click += new EventHandler(editEventToolStripMenuItem_Click);
            toolStripButtonGenerateEvent.Click += new EventHandler(repeatEventToolStripMenuItem_Click);

            // EventUp et EventDown
            EventUptoolStripButton.Click += new EventHandler(eventUpToolStripMenuItem_Click);
            EventDowntoolStripButton.Click += new EventHandler(eventDownToolStripMenuItem_Click);

            // Bouton ViewHTMl
            toolStripButtonHTML.Click += new EventHandler(ViewHTMLToolStripMenuItem_Click);

            // ZoomMenus
            toolStripButtonZoomMore.Click += new EventHandler(customDailyScheduler1.toolStripButtonZoomMore_Click);
            toolStripButtonZoomLess.Click += new EventHandler(customDailyScheduler1.toolStripButtonZoomLess_Click);

            // Déclaration des evenements pour le calendrier
            customDailyScheduler1.dayView1.AllowDrop = true;
            // DragEnter and DragOver share one handler, so the drop effect is re-evaluated while
            // the pointer moves over the day view.
            customDailyScheduler1.dayView1.DragEnter += new DragEventHandler(DailyView_DragEnter);
            customDailyScheduler1.dayView1.DragOver += new DragEventHandler(DailyView_DragEnter);
            customDailyScheduler1.dayView1.DragDrop +=  new DragEventHandler(DailyView_DragDrop);
            customDailyScheduler1.dayView1.MouseDoubleClick += new MouseEventHandler(CustomDailyScheduler_DoubleClick);
            customDailyScheduler1.dayView1.Leave += new EventHandler(DayView_Leave);
            
            // Affectation des items Enables et disabled dans l'interface de maniere propre avant l'affichage.
            AffectStateOfInterface();
            
            //**** On regarde si lapplication est lancer dans un environnement contenant un projet en parametre  *****************
            string[] args = System.Environment.GetCommandLineArgs();
            // args[0] is the executable itself, so a length of 2 means exactly one file was
            // passed. Any other count leaves ProjectFilePath empty.
            if (args.Length == 2)  //a cause de l'executable et du fichier a ouvrir.
            { 
                ProjectFilePath = args[1];
            }    
            // This runs even without an argument. With an empty path, File.Exists is false, so
            // only the interface state is refreshed.
            GenericOpenProjectFile(ProjectFilePath);
        }
        #endregion

        #region methode lancé a partir des évenements de click sur la fenetre calendrier
        public void MyMonthCalendar_DoubleClick(object sender, EventArgs e)
        {
            if (sender is Label)
            { 
                if (((Label)sender).Tag is DateTime)
                {
                    TypicalDayClass typicalDay = customMultiCalendar1.FindTypicalDay((DateTime)((Label)sender).Tag);
                    if (typicalDay != null)
                    {
                        //Selection du typicalday dans le customTypicalDayList1 dans le customDailyScheduler
                        customTypicalDayList1.SetMyTypicalDay(typicalDay);
                        customDailyScheduler1.SetMyTypicalDay(typicalDay);
                        customDailyScheduler1.Refresh();
                        
                        //on bascule automatiquement sur les evenements du typical day.
                        toolStripButtonDayView_Click(sender, e);
                    }
                }
            }
        }

        #endregion

        #region methode lancé a partir des évenements sur la fenetre principale

        #region Evenement de la fenetre principale KeyDown; On sauvegarde ces flags sur la fenetre du multicalendar pour l'affichage des month calendar

        /// <summary>
        /// Only the Shift and Control state is forwarded. The multicalendar uses it for selection
        /// in its month calendars.
        /// </summary>
        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            customMultiCalendar1.SetShiftAndControl(e.Shift,e.Control);

        }
        #endregion

        #region Evenement de la fenetre principale KeyUp; On remet a false les flags de la fenetre du multicalendar pour l'affichage des month calendar
        private void MainForm_KeyUp(object sender, KeyEventArgs e)
        {
            // On key release, the calendar gets the current modifier state, so flags set on
            // KeyDown are cleared.
            customMultiCalendar1.SetShiftAndControl(e.Shift, e.Control);
        
            if (tabControl1.SelectedTab == tabPageCalendar)
            { 
                // gestion du delete dans le multicalendrer
                if (e.Control == false && e.Alt == false && e.Shift == false)
                {
                    // touche SUPPR
                    if (e.KeyCode == (Keys.Delete))
                    {
                        DeleteDate_Click(sender, e);
                    }
                }
            }
            
            if (tabControl1.SelectedTab == tabPageEvents)
            {
                // gestion du delete dans l'output
                if (e.Control == false && e.Alt == false && e.Shift == false)
                {
                    // touche SUPPR
                    if (e.KeyCode == (Keys.Delete))
                    {
                        deleteEventToolStripMenuItem_Click(sender, e);
                    }

                    // touche UP
                    if (e.KeyCode == (Keys.Up))
                    {
                        customDailyScheduler1.SelectPreviousOrNextEvent(ScrollSens.UP);
                    }

                    // touche DOWN
                    if (e.KeyCode == (Keys.Down))
                    {
                        customDailyScheduler1.SelectPreviousOrNextEvent(ScrollSens.DOWN);
                    }

                }
            }

            // Ctrl with the numeric keypad + or - first switches to the day view, so the zoom
            // applies to a visible schedule.
            if (e.Control == true && e.Alt == false && e.Shift == false)
            {
                // touche +
                if (e.KeyCode == (Keys.Add))
                {
                    // on affiche la zone d'affichage des evenements
                    toolStripButtonDayView_Click(sender, null);
                    customDailyScheduler1.toolStripButtonZoomMore_Click(sender, null);
                }

                // touche moins
                if (e.KeyCode == (Keys.Subtract))
                {
                    // on affiche la zone d'affichage des evenements
                    toolStripButtonDayView_Click(sender, null);
                    customDailyScheduler1.toolStripButtonZoomLess_Click(sender, null);
                }
            }
            // evenment commun
            if (e.Control == false && e.Alt == false && e.Shift == true)
            {
                // touche UP
                if (e.KeyCode == (Keys.Up))
                {
                    customTypicalDayList1.SelectPreviousOrNextTypicalDay(ScrollSens.UP);                   
                }

                // touche DOWN
                if (e.KeyCode == (Keys.Down))
                {
                    customTypicalDayList1.SelectPreviousOrNextTypicalDay(ScrollSens.DOWN);
                }
            }
        }
        #endregion
        #endregion

        #region methodes lancé a partir des évenements de la fenetre principale ---

        #region Clique sur Nouveau Projet

        
        private void nouveauProjetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //On sauvegarde le fichier en cours si nécéssaire.
            AskToSaveProject();
            
            //Initialisation des parametres graphique et des variables propre au projet
            InitialiseInterface();
            // The interface is reset before the project data is freed, and a new project is
            // created only after both.
            FreeGlobalProjectData();
            
            //On cree un nouveau projet portant le nom "Nouveau".
            FullCreateANewProject();
            
            // Affectation des items Enables et disabled dans l'interface de maniere propre avant l'affichage.
            AffectStateOfInterface();
        }
        #endregion
        #region Clique sur Ouvrir (Un fichier projet)

        private void ouvrirToolStripMenuItem_Click(object sender, EventArgs e)
        {

            //On sauvegarde le fichier en cours si nécéssaire.
            AskToSaveProject();

            // The previous name is cleared so the dialog does not suggest an old file.
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = AppText.StringFilterProjectFile01;
            openFileDialog1.FilterIndex = 0;

            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                GenericOpenProjectFile(openFileDialog1.FileName);
            }
        }
        private void GenericOpenProjectFile(string aFileName)
        {
            // If the path does not exist, nothing is read and the current project data is left
            // untouched.
            if (File.Exists(aFileName))
            {
                bool ResultFlag = false;

                //Initialisation des parametres graphique et des variables propre au projet
                InitialiseInterface();
                FreeGlobalProjectData();
                // An empty project must exist before the ReadDeviceInSchedulerFile methods run,
                // because the device read from the file is stored in MyProject.Device.
                CreateGlobalProject("");
                AffectStateOfInterface();

                string FileType = Path.GetExtension(aFileName);

                // The extension is matched case-insensitively against the enum name with a leading
                // dot, so ".tm3", ".TM3" and ".Tm3" all take this branch.
                if (String.Compare(FileType, "." + Scheduler_Output_File_Type.TM3.ToString(), true) == 0)
                {
                    // Lecture du device dans le fichier pour savoir dans qu'elle lib il faut le chercher !
                    if (ReadDeviceInSchedulerFileTM3(aFileName))
                    {
                        // The stored device string is the 8-character reference, then the
                        // 8-character revision, then the device name, so at least 16 characters
                        // are needed before it can be split. Shorter strings skip the library
                        // lookup, and the file counts as failed to open.
                        if (MyProject.Device.Length >= (DeviceRefLenght + DeviceRevLenght))
                        {
                            //Recupération du Device et du Rev
                            ProjectFilePath = aFileName;
                            string DeviceAndDev = MyProject.Device;
                            // Remove(8) keeps the first 8 characters (the reference) and
                            // Substring(8, 8) takes the next 8 (the revision). For example,
                            // "AAAAAAAABBBBBBBBName" gives "AAAAAAAA" and "BBBBBBBB".
                            DeviceRef = DeviceAndDev.Remove(DeviceRefLenght);
                            DeviceRev = DeviceAndDev.Substring(DeviceRefLenght, DeviceRevLenght);

                            // ouverture du fichier DeviceLib.xml
                            SelectDeviceBox MySelectDeviceBox = new SelectDeviceBox(DeviceLibFileMarker, DeviceLibFileVersion);

                            // On recherche le device et le rev (on s'arrete si il y a debordement)
                            foreach (object my_item in MySelectDeviceBox.comboBoxDevices.Items)
                            {
                                if (my_item is HeaderDeviceLibClass)
                                {
                                    if (((HeaderDeviceLibClass)my_item).DeviceRef == DeviceRef && ((HeaderDeviceLibClass)my_item).DeviceRev == DeviceRev)
                                    {
                                        //Ouverture du fichier XML Device.xml
                                        if (OpenXMLDeviceLib(((HeaderDeviceLibClass)my_item).FilePath) == OpenFileError.NO_ERROR)
                                        {
                                            //met a jour les GUI et REFRESH du cutom multi calendar
                                            AffectInterfaceRegardingDeviceLib();
                                            
                                            //nouvelle methode de lecture du fichier schedule !!
                                            if (OpenTM3SchedulerFile(aFileName))
                                            {
                                                ResultFlag = true;
                                            }
                                            
                                            //Affectation du device au projet.
                                            MyProject.Device = DeviceRef + DeviceRev + ((HeaderDeviceLibClass)my_item).DeviceName; 
                                        }
                                    }
                                }
                            }
                            MySelectDeviceBox.Dispose();
                        }
                    }
                }
                // A TM2 file is first probed as the newer TM2+ layout, which carries the reference
                // and revision. Only if that probe fails is it read as the older TM2 layout.
                if (String.Compare(FileType, "." + Scheduler_Output_File_Type.TM2.ToString(), true) == 0)
                {

                    // methode pour savoir si le fichier est des version superieur de TM2+
                    if (ReadDeviceInSchedulerFileTM2Plus(aFileName))
                    {
                        if (MyProject.Device.Length >= (DeviceRefLenght + DeviceRevLenght))
                        {
                            //Recupération du Device et du Rev
                            ProjectFilePath = aFileName;
                            string DeviceAndDev = MyProject.Device;
                            DeviceRef = DeviceAndDev.Remove(DeviceRefLenght);
                            DeviceRev = DeviceAndDev.Substring(DeviceRefLenght, DeviceRevLenght);

                            // ouverture du fichier DeviceLib.xml
                            SelectDeviceBox MySelectDeviceBox = new SelectDeviceBox(DeviceLibFileMarker, DeviceLibFileVersion);

                            // On recherche le device (on s'arrete si il y a debordement)
                            foreach (object my_item in MySelectDeviceBox.comboBoxDevices.Items)
                            {
                                if (my_item is HeaderDeviceLibClass)
                                {
                                    if (((HeaderDeviceLibClass)my_item).DeviceRef == DeviceRef && ((HeaderDeviceLibClass)my_item).DeviceRev == DeviceRev)
                                    {
                                        //Ouverture du fichier XML Device.xml
                                        if (OpenXMLDeviceLib(((HeaderDeviceLibClass)my_item).FilePath) == OpenFileError.NO_ERROR)
                                        {
                                            //met a jour les GUI et REFRESH du cutom multi calendar
                                            AffectInterfaceRegardingDeviceLib();
                                            if (OpenTM2SchedulerFile(aFileName))
                                            {
                                                ResultFlag = true;
                                            }
                                            //Affectation du device au projet.
                                            MyProject.Device = DeviceRef + DeviceRev + ((HeaderDeviceLibClass)my_item).DeviceName;
                                            
                                        }
                                    }
                                }
                            }
                            MySelectDeviceBox.Dispose();
                        }
                        
                    }
                    else
                    {
                        //Methode pour savoir si le fichier scheduler est TM2 V1.0

                        if (ReadDeviceInSchedulerFileTM2(aFileName))
                        {
                            ProjectFilePath = aFileName;
                            // This local variable hides the DeviceName field for the rest of this
                            // block.
                            string DeviceName = MyProject.Device;

                            // ouverture du fichier DeviceLib.xml
                            SelectDeviceBox MySelectDeviceBox = new SelectDeviceBox(DeviceLibFileMarker, DeviceLibFileVersion);

                            // On recherche le device (on s'arrete si il y a debordement)
                            foreach (object my_item in MySelectDeviceBox.comboBoxDevices.Items)
                            {
                                if (my_item is HeaderDeviceLibClass)
                                {
                                    if (((HeaderDeviceLibClass)my_item).DeviceName == DeviceName)
                                    {
                                        //Ouverture du fichier XML Device.xml
                                        if (OpenXMLDeviceLib(((HeaderDeviceLibClass)my_item).FilePath) == OpenFileError.NO_ERROR)
                                        {
                                            //met a jour les GUI et REFRESH du cutom multi calendar
                                            AffectInterfaceRegardingDeviceLib();
                                            if (OpenTM2SchedulerFile(aFileName))
                                            {
                                                ResultFlag = true;
                                            }
                                            //Affectation du device au projet.
                                            MyProject.Device = DeviceRef + DeviceRev + ((HeaderDeviceLibClass)my_item).DeviceName;
                                        }
                                    }
                                }
                            }
                            MySelectDeviceBox.Dispose();
                        }
                    }
                }
                            
                if (ResultFlag)
                {
                    //Selection de la derniere zone.
                    AffectSelectedZoneToInterface(MyProject.ListOfZone[MyProject.ListOfZone.Count-1]);

                    //met un occurence dans le histo.
                    AddHisto(MyProject, AppText.StringUndoRedo01);

                    // Ajouter un projet en cours dans une lite des projet en cours
                    AddLastProjectFilesList(ProjectFilePath);
                }
                else
                {
                    // On any failure, the interface and project data are reset, so no partly
                    // loaded schedule stays on screen.
                    InitialiseInterface();
                    FreeGlobalProjectData();
                    MessageBox.Show(AppText.StringProjectFileErrorMsg04, AssemblyTitle + " " + AssemblyVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Affectation des items Enables et disabled dans l'interface de maniere propre avant l'affichage.
                AffectStateOfInterface();

                customMultiCalendar1.RefreshAllCustomCalendar();

            }
            else
            {
                // A missing or empty path clears ProjectFilePath. At startup with no argument,
                // this is the branch that runs.
                ProjectFilePath = "";
                AffectStateOfInterface();
            }
        }

        #endregion 
        #region Clique sur Enregister le projet

        private void enregistrerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Save writes in place only when a path is known and the file still exists. Otherwise
            // it falls through to Save As.
            if (ProjectFilePath != "" && File.Exists(ProjectFilePath))
            {
                // On sauvegarde sous le format du behind file type
                switch (OutputFileType)
                {
                    case Scheduler_Output_File_Type.TM3: SaveTM3SchedulerFile(ProjectFilePath);
                        break;
                    case Scheduler_Output_File_Type.TM2: SaveTM2SchedulerFile(ProjectFilePath);
                        break;
                }

                //Reinitialisation de lhistorique.
                CleanHisto();
                AddHisto(MyProject, AppText.StringUndoRedo02);
                AffectStateOfInterface();

            }
            else
            {
                enregistrerSousToolStripMenuItem_Click(sender, e);
            }
        }
       
        #endregion
        #region Clique sur Enregister le projet sous....
        private void enregistrerSousToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Initialisation du fileDialog avec le fichier en cours
            saveFileDialog1.FileName = ProjectFilePath;

            switch (OutputFileType)
            {
                case Scheduler_Output_File_Type.TM3:
                    saveFileDialog1.Filter = AppText.StringFilterProjectFile02;
                    saveFileDialog1.FileName = "scheduler.tm3";
                    break;

                case Scheduler_Output_File_Type.TM2:
                    saveFileDialog1.Filter = AppText.StringFilterProjectFile03;
                    saveFileDialog1.FileName = "scheduler.tm2";
                    break;

                // With an unknown output type, the dialog has no filter and no suggested name.
                default:
                    saveFileDialog1.Filter = "";
                    saveFileDialog1.FileName = "";
                    break;
            }

            if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                // A warning is shown only for TM3 files saved under a name other than "scheduler".
                if (Path.GetFileNameWithoutExtension(saveFileDialog1.FileName) != DefaultSchedulerName)
                {
                    if (OutputFileType == Scheduler_Output_File_Type.TM3)
                    {
                        MessageBox.Show(AppText.StringWarning01, AssemblyTitle + " " + AssemblyVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                // The new path becomes the current project file, even when the type is unknown and
                // nothing is written.
                ProjectFilePath = saveFileDialog1.FileName;

                // Methode pour enregistrer le fichier scheduling  !! on appel la methode adequat au type de fichier export.
                switch (OutputFileType)
                {
                    case Scheduler_Output_File_Type.TM3: SaveTM3SchedulerFile(ProjectFilePath);
                        break;
                    case Scheduler_Output_File_Type.TM2: SaveTM2SchedulerFile(ProjectFilePath);
                        break;
                }

                //Reinitialisation de lhistorique.
                CleanHisto();
                AddHisto(MyProject, AppText.StringUndoRedo03);

                // Ajouter un projet en cours dans une lite des projet en cours
                AddLastProjectFilesList(ProjectFilePath);
                AffectStateOfInterface();
            }
        }
        #endregion
        #region Clique sur Quitter

        private void quitterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
        #region Methode pour ouvrir la fenetre des proprietes du projet
        private void ShowPropertiesBox()
        {
            // Without a project, the properties box is not shown.
            if (MyProject != null)
            {
                ProjectPropertiesBox MyProjectPropertiesBox = new ProjectPropertiesBox();
                MyProjectPropertiesBox.ProjectName = MyProject.Name;
                MyProjectPropertiesBox.ProjectAuthor = MyProject.Author;
                MyProjectPropertiesBox.ProjectClient = MyProject.Client;
                MyProjectPropertiesBox.ProjectModificationDate = MyProject.ModificationDate;
                MyProjectPropertiesBox.ProjectComments = MyProject.Comments;
                MyProjectPropertiesBox.ProjectDeviceName = MyProject.Device;

                // When the device string holds reference and revision, only the name is shown.
                // Remove(0, 16) drops the first 16 characters.
                if (MyProject.Device.Length >= (DeviceRefLenght + DeviceRevLenght))
                {
                    MyProjectPropertiesBox.ProjectDeviceName = MyProject.Device.Remove(0, (DeviceRefLenght + DeviceRevLenght));
                }


                // Project fields are copied back only when the user confirms. The device is never
                // changed here.
                if (MyProjectPropertiesBox.ShowDialog(this) == DialogResult.OK)
                {
                    MyProject.Name = MyProjectPropertiesBox.ProjectName;
                    MyProject.Author = MyProjectPropertiesBox.ProjectAuthor;
                    MyProject.Client = MyProjectPropertiesBox.ProjectClient;
                    MyProject.ModificationDate = MyProjectPropertiesBox.ProjectModificationDate;
                    MyProject.Comments = MyProjectPropertiesBox.ProjectComments;
                    // The box is disposed on both the OK and the cancel path.
                    MyProjectPropertiesBox.Dispose();
                }
                else
                {
                    MyProjectPropertiesBox.Dispose();
                }
            }
        }
        #endregion
        #endregion
    }
}
