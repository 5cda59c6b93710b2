/*
 * Shows one typical day as a zoomable, scrollable time line with a collapsible properties pane for
 * the selected event, and edits that day's event list. The selection is held both in
 * InternalSelectedEvent and in dayView1.SelectedMyMusicEvent; each path that changes it assigns
 * both, and most then refresh the view and redraw the pane through DrawMyMusicEventProperties.
 * Create, copy, repeat and delete work directly on MyTypicalDay.Events and then sort it by minute.
 * VerticalScrollValue keeps the last scroll offset so SetLastScrollPos can restore it after
 * dialogs, and user actions mostly end by raising OnstateOfInterfaceChange.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using System.IO;

namespace WindowsFormsApplication1
{
    public partial class CustomDailyScheduler : UserControl
    {
        /// <summary>
        /// Parameterless notification raised after zoom, selection, creation, deletion and
        /// mouse-down changes, so the host can update its own controls.
        /// </summary>
        public delegate void stateOfInterfaceChange();
        public event stateOfInterfaceChange OnstateOfInterfaceChange = null;
        /// <summary>
        /// Raises OnstateOfInterfaceChange only when a handler is attached; with none it does
        /// nothing.
        /// </summary>
        public void SendOnstateOfInterfaceChange()
        {
            if (OnstateOfInterfaceChange != null) { OnstateOfInterfaceChange(); }
        }

        // Mono invalidates only the direct children on Refresh: the day view, further down, is repainted too.
        public override void Refresh()
        {
            base.Refresh();
            dayView1.Refresh();
        }

        /// <summary>
        /// 1440 minutes: the day view's height, the accepted minute range and the minute-to-scroll
        /// mapping are all derived from it.
        /// </summary>
        private const int MinutesInADay = 60 * 24;

        private const int ShadowOffsetX = 0;
        private const int ShadowOffsetY = 4;
        private const string EmptyString = "";

        private TableLayoutPanel tableLayoutPanel1;
        public Label TitleLabel;
        /// <summary>
        /// Stays equal to the index into ZoomMainPeriodTab plus one; the constructor raises it from
        /// 1 to 6 through AjusteStartZoomValue.
        /// </summary>
        public int ZoomFactorRef = 1;                   // from 1 to 7 | more the factor is igh more the zoom factor is high
        /// <summary>
        /// Always 2 to the power ZoomFactorRef - 1, doubled and halved in step with it; the day
        /// view is Font.Height * 1440 / ZoomCoef pixels tall plus one extra font line.
        /// </summary>
        private int ZoomCoef = 1;                       // the coef that makes more the zoom wide
        /// <summary>
        /// Main grid period for each zoom level, read at ZoomFactorRef - 1; secondary lines use
        /// half of it and third lines a tenth, so 60 gives 30 and 6.
        /// </summary>
        public int[] ZoomMainPeriodTab = new int[7] { 10, 20, 30, 60, 120, 240, 480 };
        private Panel MainPanel;
        public TypicalDayClass MyTypicalDay = null;
        public int NumMaxOfEventByDay = MinutesInADay;
        private Splitter splitter1;

        private GraphicsPath GenericGraphPath = new GraphicsPath();
        private GraphicsPath GenericGraphPathShadow = new GraphicsPath();

        /// <summary>
        /// Command catalogue handed to both child views by SetLinkListOfAllCmd; while it is null
        /// EditANewEvent returns null, so no event can be created.
        /// </summary>
        private ListOfAllMyMusicPlayerCmdClass LinkListOfAllCmd = null;
        /// <summary>
        /// Current selection; every assignment in this class also writes
        /// dayView1.SelectedMyMusicEvent so both stay the same object.
        /// </summary>
        public MyMusicEventClass InternalSelectedEvent = null;
        /// <summary>
        /// Background colour given to events built from scratch in EditANewEvent and
        /// CreateACopyEventAt.
        /// </summary>
        public Color GenericEventColor = Color.DodgerBlue;

        private Panel panelProperties;
        /// <summary>
        /// Width the properties pane returns to when enlarged; captured at construction and again
        /// before each reduce.
        /// </summary>
        private int PropertiesWidth = 0;
        public DayView dayView1;
        /// <summary>
        /// Subtracted from event positions in LookForExistingEventAtPosY; this class never assigns
        /// it, so it stays 0.
        /// </summary>
        private int aTopOffset = 0;
        /// <summary>
        /// Last AutoScrollPosition.Y read from ListPanel, which is zero or negative; written by
        /// GetActualScrollPos and read by SetLastScrollPos.
        /// </summary>
        public int VerticalScrollValue = 0;
        /// <summary>
        /// Set by a mouse-down on an event; the next move to a different Y starts a drag, and
        /// mouse-up or leave clears it.
        /// </summary>
        private bool ClicOnEvent = false;
        /// <summary>
        /// Y of that mouse-down, compared in dayView1_MouseMove to tell whether the pointer has
        /// actually moved.
        /// </summary>
        private int ClicOnEventY = 0;
        /// <summary>
        /// While true, the next mouse-down in the day view restores the saved scroll position and
        /// then clears it.
        /// </summary>
        public bool IsLeaved = true;
        public Panel ListPanel;
        public TableLayoutPanel tableLayoutPanelMain;
        public TableLayoutPanel tableLayoutPanelComments;
        private Label labelCommentsList;
        private Label labelComments;
        public TableLayoutPanel tableLayoutPanelColor;
        private Label labelColor;
        private Panel panelColor;
        public TableLayoutPanel tableLayoutPanelPriority;
        private Label labelPriority;
        private CheckBox checkBoxPriority;
        private TableLayoutPanel tableLayoutPanel3;
        private Label labelTimeCodeValue;
        private Label labelTimecode;
        private TableLayoutPanel tableLayoutPanel6;
        private Panel panelCommand;
        private CustomCmdViewControl customCmdViewControl1;
        private Label labelCommand;
        private ToolStrip toolStrip2;
        public ToolStripButton toolStripButtonReduceProperties;
        public ToolStripButton toolStripButtonEnlargeProperties;
        public Label LabelProperties;
        public Label labelCursorTimeCode;
        private UILanguages LocalUISelectedLanguage = UILanguages.DEFAULT;      // define the language to use


        /// <summary>
        /// The setter also hands the event to the day view, but it neither repaints the view nor
        /// redraws the properties pane.
        /// </summary>
        public MyMusicEventClass SelectedEvent
        {
            get
            {
                return InternalSelectedEvent;
            }
            set
            {
                InternalSelectedEvent = dayView1.SelectedMyMusicEvent = value;
            }
        }

        /// <summary>
        /// Stores the language, which is later passed to the event edit dialog, and relabels the
        /// controls from AppText; the command view's titles are changed in place inside its
        /// TitleColumnTable array, so that control is refreshed to redraw them.
        /// </summary>
        public void SetUILanguage(UILanguages aUISelectedLanguage)
        {
            LocalUISelectedLanguage = aUISelectedLanguage;
            toolStripButtonReduceProperties.Text = AppText.StringDailyList10;
            toolStripButtonEnlargeProperties.Text = AppText.StringDailyList10;
            LabelProperties.Text = AppText.StringDailyList11;
            labelTimecode.Text = AppText.StringEventBox05;
            labelPriority.Text = AppText.StringEventBox08;
            labelColor.Text = AppText.StringEventBox09;
            labelCommand.Text = AppText.StringEventBox10;
            labelComments.Text = AppText.StringPropertiesWindow07;
            customCmdViewControl1.TitleColumnTable[0] = AppText.StringCommandView01;
            customCmdViewControl1.TitleColumnTable[1] = AppText.StringCommandView02;
            customCmdViewControl1.TitleColumnTable[2] = AppText.StringCommandView03;
            customCmdViewControl1.Refresh();
        }


        public CustomDailyScheduler()
        {
            // Est requis pour la prise en charge du Concepteur Windows Forms
            InitializeComponent();
            // calculer les éléments pour le dessin 
            dayView1.ZoomedHeight = (double)this.Font.Height / ZoomCoef;
            // adaptation de la hauteur de la zone des actions
            dayView1.Height = this.Font.Height * MinutesInADay + this.Font.Height;
            // init datas definition
            GenericGraphPath = new GraphicsPath();
            GenericGraphPathShadow = new GraphicsPath();
            // Order matters: the zoom starts at level 1 with one font height per minute, and five
            // halving steps reach level 6. With a 13-pixel font ZoomedHeight becomes 13/32,
            // ZoomCoef 32, the height 13*1440/32 + 13 = 598, and the main period 240 with 120 and
            // 24 below it.
            AjusteStartZoomValue(6);

            // adapt the properties size default value && init the state of the visibility of the comment editing bloc
            PropertiesWidth = panelProperties.Width;
            // The pane cannot be dragged narrower than the enlarge button plus 2 pixels, the same
            // threshold AffectPropertiesInterface uses to switch to the collapsed layout.
            splitter1.MinSize = toolStripButtonEnlargeProperties.Width + 2;
            // Applies the expanded or collapsed layout for the designer width before the control
            // is shown.
            AffectPropertiesInterface();
            // update the User Interface Language
            SetUILanguage(LocalUISelectedLanguage);
            // ajout event from external
            dayView1.MouseWheel += new System.Windows.Forms.MouseEventHandler(List_MouseWheel);
            ListPanel.MouseWheel += new System.Windows.Forms.MouseEventHandler(ListPanel_MouseWheel);
        }

        /// <summary>
        /// Needed before events can be created: it gives the command catalogue to both child views
        /// and unlocks EditANewEvent.
        /// </summary>
        public void SetLinkListOfAllCmd(ListOfAllMyMusicPlayerCmdClass aListOfAllCmd)
        {
            LinkListOfAllCmd = aListOfAllCmd;
            customCmdViewControl1.SetCmdFormat(aListOfAllCmd);
            dayView1.SetCmdFormat(aListOfAllCmd);
        }

        /// <summary>
        /// Applies aZoomRef - 1 zoom-out steps with the same updates as
        /// toolStripButtonZoomLess_Click, but without scroll handling or a range check; it expects
        /// to start at level 1 so ZoomFactorRef stays inside the seven-entry table.
        /// </summary>
        private void AjusteStartZoomValue(int aZoomRef)
        {
            for (int i = 1; i < aZoomRef; i++)
            {
                ZoomFactorRef += 1; // indice for the zoom
                ZoomCoef *= 2;
                dayView1.ZoomedHeight /= 2;
                // adaptation de la hauteur de la zone des actions
                dayView1.Height = this.Font.Height * MinutesInADay / ZoomCoef + this.Font.Height;
                // déplacer la temporisation des périodes
                dayView1.MainPeriodeCycle = ZoomMainPeriodTab[ZoomFactorRef - 1];
                dayView1.SecondaryPeriodeCycle = dayView1.MainPeriodeCycle / 2;
                dayView1.ThirdPeriodCycle = dayView1.MainPeriodeCycle / 10;
            }
        }

        /// <summary>
        /// Used as the caption of every message box here; falls back to the executing assembly's
        /// file name when there is no title attribute or its title is empty.
        /// </summary>
        public string AssemblyTitle
        {
            get
            {
                // Get all Title attributes on this assembly
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyTitleAttribute), false);
                // If there is at least one Title attribute
                if (attributes.Length > 0)
                {
                    // Select the first one
                    System.Reflection.AssemblyTitleAttribute titleAttribute = (System.Reflection.AssemblyTitleAttribute)attributes[0];
                    // If it is not an empty string, return it
                    if (titleAttribute.Title != "")
                        return titleAttribute.Title;
                }
                // If there was no Title attribute, or if the Title attribute was the empty string, return the .exe name
                return System.IO.Path.GetFileNameWithoutExtension(System.Reflection.Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        /// <summary>
        /// Appended to AssemblyTitle in message box captions.
        /// </summary>
        public string AssemblyVersion
        {
            get
            {
                return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        /// <summary>
        /// Switches the displayed day: the selection is cleared first so no event of the previous
        /// day stays selected, the title shows the day's name or nothing for null, and the pane is
        /// reset to blank values.
        /// </summary>
        public void SetMyTypicalDay(TypicalDayClass aTypicalDay)
        {
            // clear the actual selected event
            InternalSelectedEvent = dayView1.SelectedMyMusicEvent = null;
            MyTypicalDay = aTypicalDay;
            dayView1.MyTypicalDay = aTypicalDay;
            if (MyTypicalDay != null) TitleLabel.Text = MyTypicalDay.Name;
            else TitleLabel.Text = EmptyString;

            this.Refresh();
            DrawMyMusicEventProperties(InternalSelectedEvent);
        }

        /// <summary>
        /// Chooses a text colour from the plain mean of R, G and B: DodgerBlue (30,144,255)
        /// averages 143, so black is returned.
        /// </summary>
        private Color ReturnMostContrastedColor(Color aColor)
        {
            int A1 = aColor.R + aColor.G + aColor.B;
            A1 = A1 / 3;

            // Colours whose channel average is below mid-range get white text, the lighter ones
            // get black.
            if (A1 < 128) return Color.White;
            else return Color.Black;
        }

        /// <summary>
        /// Grows a prefix one character at a time, each step measuring the prefix, the next
        /// character and " ..."; once that is wider than aLenght or taller than one font line plus
        /// 2 pixels, " ..." is appended and the loop stops. A string that never trips the test is
        /// returned whole, and an empty source gives an empty string.
        /// </summary>
        private string ReturnAJustedString(Graphics aGraph, string aSourceStr, int aLenght)
        {
            string ret = EmptyString;
            string PggStr;
            string aStr = aSourceStr;

            for (int i = 0; i < aStr.Length; i++)
            {
                PggStr = ret + aStr[i] + " ...";
                if (aGraph.MeasureString(PggStr, this.Font).Width > aLenght || aGraph.MeasureString(PggStr, this.Font).Height > (this.Font.Height + 2))
                {
                    ret += " ...";
                    break;
                }
                ret += aStr[i];
            }

            return ret;
        }

        /// <summary>
        /// Moves each channel aPercent of the way toward the mean of the three: (200,100,0) at 50
        /// has mean 100 and gives (150,100,50); at 100 the result is a flat gray. Alpha is kept.
        /// </summary>
        private Color ReturnGrayerColor(Color aColor, int aPercent)
        {
            int A = aColor.R + aColor.G + aColor.B;
            A = A / 3;
            int R = A, G = A, B = A;
            R = aColor.R + (aPercent * (R - aColor.R) / 100);
            G = aColor.G + (aPercent * (G - aColor.G) / 100);
            B = aColor.B + (aPercent * (B - aColor.B) / 100);
            return Color.FromArgb(aColor.A, (byte)R, (byte)G, (byte)B);
        }

        /// <summary>
        /// Moves each channel aPercent of the way toward 255 with integer division: (100,0,200) at
        /// 50 gives (177,127,227). Alpha is kept.
        /// </summary>
        private Color ReturnLighterColor(Color aColor, int aPercent)
        {
            int R = (255 - aColor.R) * (aPercent) / 100 + aColor.R;
            int G = (255 - aColor.G) * (aPercent) / 100 + aColor.G;
            int B = (255 - aColor.B) * (aPercent) / 100 + aColor.B;

            return Color.FromArgb(aColor.A, (byte)R, (byte)G, (byte)B);
        }

        /// <summary>
        /// Lowers each channel by aPercent of itself: (200,100,50) at 25 gives (150,75,38). Alpha
        /// is kept.
        /// </summary>
        private Color ReturnDarkerColor(Color aColor, int aPercent)
        {
            int R = aColor.R - (aColor.R * (aPercent) / 100);
            int G = aColor.G - (aColor.G * (aPercent) / 100);
            int B = aColor.B - (aColor.B * (aPercent) / 100);
            return Color.FromArgb(aColor.A, (byte)R, (byte)G, (byte)B);
        }

        // On augmente le zoom
        public void toolStripButtonZoomMore_Click(object sender, EventArgs e)
        {
            // Level 1 is the largest scale, so nothing changes there, though the notification
            // below is still raised.
            if (ZoomFactorRef > 1)
            {
                // note the actual scroll value
                int LastScrollVal = ListPanel.VerticalScroll.Value + ListPanel.Height / 2;
                // LastScrollVal is the content Y at the viewport centre; doubling the scale
                // doubles it, and taking off half the panel height again keeps the same time
                // centred. Scroll 400 in a 200-pixel panel gives centre 500, new centre 1000, new
                // scroll 900. A selected event is centred instead.
                ZoomFactorRef -= 1; // indice for the zoom
                ZoomCoef /= 2;
                dayView1.ZoomedHeight *= 2;
                // adaptation de la hauteur de la zone des actions
                dayView1.Height = this.Font.Height * MinutesInADay / ZoomCoef + this.Font.Height;
                dayView1.MainPeriodeCycle = ZoomMainPeriodTab[ZoomFactorRef - 1];
                dayView1.SecondaryPeriodeCycle = dayView1.MainPeriodeCycle / 2;
                // Integer division: period 10 gives a third cycle of 1, period 20 gives 2.
                dayView1.ThirdPeriodCycle = dayView1.MainPeriodeCycle / 10;
                // refresh the Main view
                dayView1.Refresh();
                // adjust the  ScrollView
                if (InternalSelectedEvent != null) ShowCenterEvent(InternalSelectedEvent);
                else ListPanel.AutoScrollPosition = new Point(0, ((LastScrollVal) * 2) - (ListPanel.Height / 2));
                // Records the new offset so a later SetLastScrollPos restores it.
                GetActualScrollPos();
            }

            SendOnstateOfInterfaceChange();
        }

        // On diminue le zoom
        public void toolStripButtonZoomLess_Click(object sender, EventArgs e)
        {
            // Stops at the seventh table entry, the smallest scale.
            if (ZoomFactorRef < ZoomMainPeriodTab.Length)
            {
                // note the actual scroll value
                int LastScrollVal = ListPanel.VerticalScroll.Value + ListPanel.Height / 2;
                // Halving the scale halves the centre Y: centre 1000 becomes 500, so the scroll
                // becomes 500 minus half the panel height, unless a selected event is centred
                // instead.
                ZoomFactorRef += 1;
                ZoomCoef *= 2;
                dayView1.ZoomedHeight /= 2;
                // adaptation de la hauteur de la zone des actions
                dayView1.Height = this.Font.Height * MinutesInADay / ZoomCoef + this.Font.Height;
                // déplacer la temporisation des périodes
                dayView1.MainPeriodeCycle = ZoomMainPeriodTab[ZoomFactorRef - 1];
                dayView1.SecondaryPeriodeCycle = dayView1.MainPeriodeCycle / 2;
                dayView1.ThirdPeriodCycle = dayView1.MainPeriodeCycle / 10;
                // refresh the Main view
                dayView1.Refresh();
                // adjust the ScrollView
                if (InternalSelectedEvent != null) ShowCenterEvent(InternalSelectedEvent);
                else ListPanel.AutoScrollPosition = new Point(0, ((LastScrollVal) / 2) - (ListPanel.Height / 2));
                GetActualScrollPos();
            }

            SendOnstateOfInterfaceChange();
        }


        // new Event --> Button + double click are connected with this function
        public void AddEvent_Click(object sender, EventArgs e)
        {
            // -1 is outside 0..1440, so EditANewEvent opens the dialog at minute 0.
            EditOrCreateNewEvent(-1, null, null);

            SendOnstateOfInterfaceChange();
        }

        /// <summary>
        /// Null sorts before any event; otherwise the minute difference gives the sign List.Sort
        /// needs, so 600 against 615 returns -15.
        /// </summary>
        private static int CompareEventsByTimeCode(MyMusicEventClass x, MyMusicEventClass y)
        {
            if (x == null)
            {
                if (y == null)
                    return 0;
                else
                    return -1;
            }
            else
            {
                if (y == null)
                    return 1;
                else
                {
                    return x.MinuteOfTheDay - y.MinuteOfTheDay;
                }
            }
        }

        /// <summary>
        /// Keeps Events in ascending minute order, which SelectPreviousOrNextEvent relies on when
        /// it steps by list index; List.Sort is not stable, so events sharing a minute may swap
        /// places.
        /// </summary>
        public void SortEvent()
        {
            MyTypicalDay.Events.Sort(CompareEventsByTimeCode);
        }

        /// <summary>
        /// Builds a detached event that is not yet in the day. Defaults are aTimeCode clamped to 0
        /// when outside 0..1440, priority on, the generic colour, empty comments and Option 255;
        /// fromEvent then overrides priority, option, colour, comments and commands, and its minute
        /// only when askEdit is true. With askEdit false no dialog opens, so a copy keeps
        /// aTimeCode.
        /// </summary>
        public MyMusicEventClass EditANewEvent(int aTimeCode, MyMusicEventClass fromEvent, bool askEdit)
        {
            MyMusicEventClass ret = null;

            if (LinkListOfAllCmd != null)
            {
                ret = new MyMusicEventClass();

                if (aTimeCode < 0 || aTimeCode > MinutesInADay) aTimeCode = 0;
                ret.MinuteOfTheDay = aTimeCode;
                ret.Prioritary = true;  // by default a new event is prior
                ret.BackGroundColor = GenericEventColor;    // the new Event uses the generic Color
                ret.Comments = EmptyString;
                ret.Option = 255; // by default all the day

                // if fromEvent is define then we fill the ret event with the data from this event
                if (fromEvent != null)
                {
                    if (askEdit)
                    {
                        ret.MinuteOfTheDay = fromEvent.MinuteOfTheDay;
                    }
                    ret.Prioritary = fromEvent.Prioritary;
                    ret.Option = fromEvent.Option;
                    ret.BackGroundColor = fromEvent.BackGroundColor;
                    ret.Comments = fromEvent.Comments;
                    ret.ClearAllCmd();
                    foreach (CommandStruct cmd in fromEvent.GetCommandArray)
                    {
                        ret.AddCmd(cmd);
                    }
                }
                if (askEdit)
                {
                    // open a window to display the event and to permit the event edition
                    AddEventBox addEvent = new AddEventBox(ret, LinkListOfAllCmd, LocalUISelectedLanguage);
                    // On OK each field is read back from the dialog's event, except the comments,
                    // which come from its text box.
                    if (addEvent.ShowDialog(this) == DialogResult.OK)
                    {
                        ret.MinuteOfTheDay = addEvent.LinkedMyMusicEvent.MinuteOfTheDay;
                        ret.Prioritary = addEvent.LinkedMyMusicEvent.Prioritary;
                        ret.Option = addEvent.LinkedMyMusicEvent.Option;
                        ret.BackGroundColor = addEvent.LinkedMyMusicEvent.BackGroundColor;
                        ret.Comments = addEvent.textBoxComments.Text;
                        ret.ClearAllCmd();
                        foreach (CommandStruct cmd in addEvent.LinkedMyMusicEvent.GetCommandArray)
                        {
                            ret.AddCmd(cmd);
                        }
                    }
                    else
                    {
                        // Cancel discards the draft, which callers take as nothing to add.
                        ret = null;
                    }
                    // The dialog is disposed on both outcomes.
                    addEvent.Dispose();
                }
            }

            return ret;
        }


        /// <summary>
        /// Runs the edit dialog and commits the result. modifyEvent is the event being edited and
        /// fromEvent the template; the edit paths pass the same event for both, which lets the old
        /// instance be removed, while creation passes null for both. If another event already sits
        /// on the chosen minute, the user chooses between replacing it and dropping the edit.
        /// </summary>
        public void EditOrCreateNewEvent(int aTimeCode, MyMusicEventClass modifyEvent, MyMusicEventClass fromEvent)
        {
            if (MyTypicalDay != null)
            {
                MyMusicEventClass NewEvent = EditANewEvent(aTimeCode, fromEvent, true);
                if (NewEvent != null)
                {
                    bool delnewEvent = false;
                    bool delpreviousEvent = false;
                    // check if a existing event already uses this TimeCode
                    MyMusicEventClass aExistingEvent = LookForFirstExistingEventAt(NewEvent.MinuteOfTheDay);
                    // The event being edited is not a conflict with itself, so saving it back at
                    // its own minute asks nothing.
                    if (aExistingEvent != null && aExistingEvent != modifyEvent)
                    {
                        if (System.Windows.Forms.MessageBox.Show(AppText.StringDailyList01,
                        AssemblyTitle + " " + AssemblyVersion, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        // Delete previous event
                        {
                            delnewEvent = false;
                            delpreviousEvent = true;
                        }
                        else
                        // cancel edition --> keep the previous event
                        {
                            delnewEvent = true;
                        }
                    }

                    if (!delnewEvent)
                    {
                        if (delpreviousEvent)
                        {
                            // Replacing removes the previous occupant before the new event is
                            // added.
                            MyTypicalDay.Events.Remove(aExistingEvent);
                        }
                        // delete the modify event that the NEW replaces this event
                        if (modifyEvent == fromEvent)
                        {
                            // Runs when editing, where both arguments are the same event; for a
                            // fresh creation both are null.
                            MyTypicalDay.Events.Remove(modifyEvent);
                        }
                        // Add new event to the Typical day
                        MyTypicalDay.Events.Add(NewEvent);

                        // Select the created event
                        InternalSelectedEvent = dayView1.SelectedMyMusicEvent = NewEvent;

                        // update information relatives to the Selected Event
                        DrawMyMusicEventProperties(InternalSelectedEvent);

                        // sort the Event by ascending order
                        SortEvent();
                        // draw the complete scheduler day
                        dayView1.Refresh();
                        // Adjust the center position of the ScrollView
                        ShowCenterEvent(InternalSelectedEvent);
                    }
                }
                else SetLastScrollPos();
            }
            else
            {
                // Without a loaded day nothing can be created; the warning is shown and the saved
                // scroll offset put back.
                System.Windows.Forms.MessageBox.Show(AppText.StringDailyList02,
                AssemblyTitle + " " + AssemblyVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                SetLastScrollPos();
            }
        }

        /// <summary>
        /// Adds a copy of fromEvent at aTimeCode without a dialog. With the condition as written,
        /// the copy is added only when no event uses that minute and fromEvent is not null;
        /// otherwise nothing changes.
        /// </summary>
        public void CopyOnNewEvent(int aTimeCode, MyMusicEventClass fromEvent)
        {
            if (MyTypicalDay != null)
            {
                MyMusicEventClass NewEvent = EditANewEvent(aTimeCode, fromEvent, false);
                if (NewEvent != null)
                {
                    // check if a existing event already uses this TimeCode
                    MyMusicEventClass aExistingEvent = LookForFirstExistingEventAt(NewEvent.MinuteOfTheDay);
                    if (aExistingEvent == null && aExistingEvent != fromEvent)
                    {
                        // Add new event to the Typical day
                        MyTypicalDay.Events.Add(NewEvent);

                        // Select the created event
                        InternalSelectedEvent = dayView1.SelectedMyMusicEvent = NewEvent;

                        // update information relatives to the Selected Event
                        DrawMyMusicEventProperties(InternalSelectedEvent);

                        // sort the Event by ascending order
                        SortEvent();
                        // draw the complete scheduler day
                        dayView1.Refresh();
                        // Adjust the center position of the ScrollView
                        ShowCenterEvent(InternalSelectedEvent);
                    }
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(AppText.StringDailyList02,
                AssemblyTitle + " " + AssemblyVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                SetLastScrollPos();
            }
        }

        /// <summary>
        /// Linear scan returning the first event in list order whose minute equals aTimeCode, or
        /// null when none matches or no day is loaded.
        /// </summary>
        public MyMusicEventClass LookForFirstExistingEventAt(int aTimeCode)
        {
            MyMusicEventClass ret = null;

            if (MyTypicalDay != null)
            {
                foreach (MyMusicEventClass aMyMusicEvent in MyTypicalDay.Events)
                {
                    if (aMyMusicEvent.MinuteOfTheDay == aTimeCode)
                    {
                        ret = aMyMusicEvent;
                        break;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Hit test on a day-view Y: each event spans from minute * ZoomedHeight to that plus
        /// Font.Height / 2 * 2, which rounds an odd height down to even. With ZoomedHeight 0.40625
        /// and a 13-pixel font, minute 600 spans 243 to 255. When spans overlap, the last matching
        /// event in list order wins.
        /// </summary>
        private MyMusicEventClass LookForExistingEventAtPosY(int aValue)
        {
            MyMusicEventClass ret = null;
            int HourDeltaCompute = this.Font.Height / 2 * 2;
            if (MyTypicalDay != null)
            {
                foreach (MyMusicEventClass aMyMusicEvent in MyTypicalDay.Events)
                {
                    double HourPosCompute = aMyMusicEvent.MinuteOfTheDay * dayView1.ZoomedHeight;
                    int aMinCompute = (int)(HourPosCompute) - aTopOffset;
                    int aMaxCompute = (int)(HourPosCompute + HourDeltaCompute) - aTopOffset;
                    if (aValue >= aMinCompute && aValue <= aMaxCompute) ret = aMyMusicEvent;
                }
            }
            return ret;
        }

        /// <summary>
        /// Resets every field to its blank value first so a null event clears the pane, then fills
        /// in the event's values and passes the event, possibly null, to the command view.
        /// </summary>
        public void DrawMyMusicEventProperties(MyMusicEventClass aMyMusicEvent)
        {
            labelTimeCodeValue.Text = "00:00";
            checkBoxPriority.Checked = false;
            panelColor.BackColor = Color.Transparent;
            labelCommentsList.Text = "...";
            if (aMyMusicEvent != null)
            {
                labelTimeCodeValue.Text = aMyMusicEvent.GetAsTimeCode().ToShortTimeString();
                checkBoxPriority.Checked = aMyMusicEvent.Prioritary;
                panelColor.BackColor = aMyMusicEvent.BackGroundColor;
                labelCommentsList.Text = aMyMusicEvent.Comments;
            }
            customCmdViewControl1.SetSelectedMyMusicEvent(aMyMusicEvent);
        }

        public void DeleteEvent_Click(object sender, EventArgs e)
        {
            DeleteSelectedEvent();
        }

        /// <summary>
        /// Deletes the current selection; with a day loaded but nothing selected only the view is
        /// repainted, and the notification is raised in every case.
        /// </summary>
        public void DeleteSelectedEvent()
        {
            DeleteEventToTypicalDay(InternalSelectedEvent);
            SendOnstateOfInterfaceChange();
        }

        private void DeleteEventToTypicalDay(MyMusicEventClass aMyMusicEvent)
        {
            if (MyTypicalDay != null)
            {
                if (aMyMusicEvent != null)
                {
                    // remove the event
                    MyTypicalDay.Events.Remove(aMyMusicEvent);
                    // clear the selected Event
                    InternalSelectedEvent = dayView1.SelectedMyMusicEvent = null;
                    // update information relatives to the Selected Event                    
                    DrawMyMusicEventProperties(InternalSelectedEvent);
                }
                // draw the complete scheduler day
                dayView1.Refresh();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(AppText.StringDailyList02,
                AssemblyTitle + " " + AssemblyVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Enabled paints the control and its panels white with a dark title bar; disabled paints
        /// them in the system control colour with a muted title.
        /// </summary>
        private void CustomDailyScheduler_EnabledChanged(object sender, EventArgs e)
        {
            if (Enabled)
            {
                BackColor = dayView1.BackColor = tableLayoutPanelComments.BackColor = customCmdViewControl1.BackColor = labelComments.BackColor = labelCommand.BackColor
                = tableLayoutPanel6.BackColor = tableLayoutPanelColor.BackColor = tableLayoutPanel3.BackColor = tableLayoutPanelPriority.BackColor = checkBoxPriority.BackColor = Color.White;
                TitleLabel.BackColor = SystemColors.ControlDarkDark;
                TitleLabel.ForeColor = SystemColors.ControlLightLight;
            }
            else
            {
                BackColor = dayView1.BackColor = tableLayoutPanelComments.BackColor = customCmdViewControl1.BackColor = labelComments.BackColor = labelCommand.BackColor
                = tableLayoutPanel6.BackColor = tableLayoutPanelColor.BackColor = tableLayoutPanel3.BackColor = tableLayoutPanelPriority.BackColor = checkBoxPriority.BackColor = SystemColors.Control;
                TitleLabel.BackColor = SystemColors.ControlDark;
                TitleLabel.ForeColor = SystemColors.ControlDarkDark;
            }
        }

        /// <summary>
        /// Double-click edits the selected event in place; with nothing selected it creates an
        /// event at the minute under the cursor.
        /// </summary>
        public void dayView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // on recupere la position du curseur et on la converti en temps dans la journée
            if (InternalSelectedEvent != null)
            // double click sur un evenement existant
            {
                EditOrCreateNewEvent(InternalSelectedEvent.MinuteOfTheDay, InternalSelectedEvent, InternalSelectedEvent);
            }
            else // double clich to create a event
            {
                // Y divided by the pixels per minute gives the minute: Y 250 at ZoomedHeight
                // 0.40625 gives 615. Minutes past the end become 1439, and values that truncate
                // below 0 are ignored.
                double PosDbl = e.Y / dayView1.ZoomedHeight;
                if ((int)PosDbl < MinutesInADay && (int)PosDbl > -1)
                {
                    EditOrCreateNewEvent((int)PosDbl, null, null);
                }
                else
                {
                    if ((int)PosDbl >= MinutesInADay) EditOrCreateNewEvent(MinutesInADay - 1, null, null);
                }
            }

            // we change the Typical day 
            SendOnstateOfInterfaceChange();
        }

        // Button to reduce the properties view
        public void toolStripButtonReduce_Click(object sender, EventArgs e)
        {
            // Saves the current width for Enlarge, then shrinks the pane to the button width plus
            // 2, which AffectPropertiesInterface treats as collapsed.
            PropertiesWidth = panelProperties.Width;
            panelProperties.Width = toolStripButtonEnlargeProperties.Width + 2;
            AffectPropertiesInterface();
        }

        private void splitter1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            AffectPropertiesInterface();
        }

        /// <summary>
        /// A width above the enlarge button plus 2 shows the property table and the reduce button;
        /// at or below it only the enlarge button is shown and the table is hidden.
        /// </summary>
        private void AffectPropertiesInterface()
        {
            if (panelProperties.Width > toolStripButtonEnlargeProperties.Width + 2)
            {
                toolStripButtonReduceProperties.Visible = true;
                toolStripButtonEnlargeProperties.Visible = false;
                tableLayoutPanelMain.Visible = true;
            }
            else
            {
                toolStripButtonReduceProperties.Visible = false;
                toolStripButtonEnlargeProperties.Visible = true;
                tableLayoutPanelMain.Visible = false;
            }
        }

        // Button to enlarge the properties view
        public void toolStripButtonEnlarge_Click(object sender, EventArgs e)
        {
            // PropertiesWidth holds the width from the last reduce, or from construction.
            panelProperties.Width = PropertiesWidth;
            AffectPropertiesInterface();
        }

        /// <summary>
        /// Repeats the selected event every interval from its minute toward the target time, in
        /// either direction. An event at 480 (08:00), every 1:30 until 12:00 (720), gives 240 / 90
        /// = 2 copies, at 570 and 660; the remainder is dropped. A target earlier than the event
        /// negates the step, so copies go backwards.
        /// </summary>
        public void GenerateEvent_Click(object sender, EventArgs e)
        {
            if (MyTypicalDay != null && InternalSelectedEvent != null)
            {
                // open a window to display the event and to permit the event edition
                RepeatEvent repeatEvent = new RepeatEvent();
                if (repeatEvent.ShowDialog(this) == DialogResult.OK)
                {
                    // A zero interval is rejected with a warning, since it would divide by zero
                    // below.
                    if (repeatEvent.numericUpDownEveryHH.Value > 0 || repeatEvent.numericUpDownEveryMM.Value > 0)
                    {
                        //compute the generations
                        int LastTimeEvent = (int)(repeatEvent.numericUpDownUntilHH.Value * 60) + (int)(repeatEvent.numericUpDownUntilMM.Value);
                        int FirstTimeEvent = InternalSelectedEvent.MinuteOfTheDay;
                        int TimeBetweenEvent = (int)(repeatEvent.numericUpDownEveryHH.Value * 60) + (int)(repeatEvent.numericUpDownEveryMM.Value);
                        int TimeCompute;
                        int NumbOfEvent = Math.Abs((LastTimeEvent - FirstTimeEvent) / TimeBetweenEvent);
                        TimeCompute = FirstTimeEvent;
                        if (LastTimeEvent < FirstTimeEvent)
                        {
                            TimeBetweenEvent = -TimeBetweenEvent;
                        }
                        for (int i = 1; i <= NumbOfEvent; i++)
                        {
                            TimeCompute = TimeCompute + TimeBetweenEvent;
                            // Each copy goes through AddACopyOfEventToTypicalDay, which skips
                            // occupied minutes unless the erase box was ticked; the original stays
                            // selected and is centred after sorting.
                            AddACopyOfEventToTypicalDay(TimeCompute, InternalSelectedEvent, repeatEvent.checkBoxErase.Checked);
                        }
                        SortEvent();
                        dayView1.Refresh();
                        ShowCenterEvent(InternalSelectedEvent);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(AppText.StringDailyList03,
                        AssemblyTitle + " " + AssemblyVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        SetLastScrollPos();
                    }
                }
                else SetLastScrollPos();
                // The dialog is disposed whether it was confirmed or cancelled.
                repeatEvent.Dispose();
            }
            else SetLastScrollPos();
        }

        /// <summary>
        /// Places a copy at aTimeCode only if that minute is free; with AllowToDeleteExistingEvent
        /// the first event on that minute is removed and replaced instead.
        /// </summary>
        private void AddACopyOfEventToTypicalDay(int aTimeCode, MyMusicEventClass aMyMusicEvent, bool AllowToDeleteExistingEvent)
        {
            if (MyTypicalDay != null)
            {
                MyMusicEventClass aExistingEvent = LookForFirstExistingEventAt(aTimeCode);
                if (aExistingEvent == null) // we create just an event if there is not event else already registered
                {
                    CreateACopyEventAt(aTimeCode, aMyMusicEvent);
                }
                else
                {
                    // with this option, we can delete existing event and insert copies of event instead
                    if (AllowToDeleteExistingEvent)
                    {
                        MyTypicalDay.Events.Remove(aExistingEvent);
                        // create the copy of event
                        CreateACopyEventAt(aTimeCode, aMyMusicEvent);
                    }
                }
            }
        }

        /// <summary>
        /// Creer une copie de l'evenement
        /// </summary>
        private void CreateACopyEventAt(int aTimeCode, MyMusicEventClass aMyMusicEvent)
        {
            // Appends a blank event and fills it as the last list element, which holds because
            // nothing reorders Events between the Add and these writes. With a source, its fields
            // and commands are copied one by one; without one, the generic colour, no comments,
            // Option 255 and no priority are used. The minute is then always overwritten from
            // aTimeCode, with out-of-range values becoming 0.
            if (MyTypicalDay != null)
            {
                // Add new event to the Typical day
                MyTypicalDay.Events.Add(new MyMusicEventClass());
                // if the event is copie we modify the data
                if (aMyMusicEvent != null)
                {
                    MyTypicalDay.Events[MyTypicalDay.Events.Count - 1].MinuteOfTheDay = aMyMusicEvent.MinuteOfTheDay;
                    MyTypicalDay.Events[MyTypicalDay.Events.Count - 1].Prioritary = aMyMusicEvent.Prioritary;
                    MyTypicalDay.Events[MyTypicalDay.Events.Count - 1].Option = aMyMusicEvent.Option;
                    MyTypicalDay.Events[MyTypicalDay.Events.Count - 1].BackGroundColor = aMyMusicEvent.BackGroundColor;
                    MyTypicalDay.Events[MyTypicalDay.Events.Count - 1].Comments = aMyMusicEvent.Comments;
                    MyTypicalDay.Events[MyTypicalDay.Events.Count - 1].ClearAllCmd();
                    foreach (CommandStruct cmd in aMyMusicEvent.GetCommandArray)
                    {
                        MyTypicalDay.Events[MyTypicalDay.Events.Count - 1].AddCmd(cmd);
                    }
                }
                else // if the event is not copie we modify the data
                {
                    MyTypicalDay.Events[MyTypicalDay.Events.Count - 1].BackGroundColor = GenericEventColor;    // the new Event uses the generic Color
                    MyTypicalDay.Events[MyTypicalDay.Events.Count - 1].Comments = EmptyString;
                    MyTypicalDay.Events[MyTypicalDay.Events.Count - 1].Option = 255; // by default all the day
                    MyTypicalDay.Events[MyTypicalDay.Events.Count - 1].Prioritary = false;  // by default a new event is not prior
                }
                // set the parameters
                if (aTimeCode < 0 || aTimeCode > MinutesInADay) aTimeCode = 0;
                MyTypicalDay.Events[MyTypicalDay.Events.Count - 1].MinuteOfTheDay = aTimeCode;
            }
        }

        /// <summary>
        /// Steps the selection by list index, which after SortEvent is time order: DOWN goes to the
        /// next and wraps from last to first, UP the reverse, and with no selection the first event
        /// is chosen. If the selection is not in the list, IndexOf gives -1, so DOWN picks index 0
        /// and UP the last event.
        /// </summary>
        public void SelectPreviousOrNextEvent(ScrollSens aScrollSens)
        {
            if (MyTypicalDay != null)
            {
                if (MyTypicalDay.Events.Count > 0)
                {
                    MyMusicEventClass aMyMusicEvent;

                    if (InternalSelectedEvent != null)
                    {
                        if (aScrollSens == ScrollSens.DOWN)
                        {
                            if (MyTypicalDay.Events.IndexOf(InternalSelectedEvent) < MyTypicalDay.Events.Count - 1)
                            {
                                dayView1.SelectedMyMusicEvent = aMyMusicEvent = MyTypicalDay.Events[MyTypicalDay.Events.IndexOf(InternalSelectedEvent) + 1];
                                InternalSelectedEvent = aMyMusicEvent;
                            }
                            else
                            {
                                dayView1.SelectedMyMusicEvent = aMyMusicEvent = MyTypicalDay.Events[0];
                                InternalSelectedEvent = aMyMusicEvent;
                            }
                        }
                        if (aScrollSens == ScrollSens.UP)
                        {
                            if (MyTypicalDay.Events.IndexOf(InternalSelectedEvent) > 0)
                            {
                                dayView1.SelectedMyMusicEvent = aMyMusicEvent = MyTypicalDay.Events[MyTypicalDay.Events.IndexOf(InternalSelectedEvent) - 1];
                                InternalSelectedEvent = aMyMusicEvent;
                            }
                            else
                            {
                                dayView1.SelectedMyMusicEvent = aMyMusicEvent = MyTypicalDay.Events[MyTypicalDay.Events.Count - 1];
                                InternalSelectedEvent = aMyMusicEvent;
                            }
                        }
                    }
                    else
                    {
                        dayView1.SelectedMyMusicEvent = aMyMusicEvent = MyTypicalDay.Events[0];
                        InternalSelectedEvent = aMyMusicEvent;
                    }

                    dayView1.Refresh();
                    DrawMyMusicEventProperties(InternalSelectedEvent);
                    SendOnstateOfInterfaceChange();
                    ShowCenterEvent(InternalSelectedEvent);
                }
            }
        }

        /// <summary>
        /// Maps the minute linearly onto the day view's height minus its trailing font line, then
        /// takes off half the panel height so the event sits mid-view. Minute 720 with height 598
        /// and a 13-pixel font gives 720 * 585 / 1440 = 292, and a 200-pixel panel gives 192.
        /// </summary>
        public void ShowCenterEvent(MyMusicEventClass aEvent)
        {
            if (aEvent != null)
            {
                //compute the value of the scrollbar then update
                int ScrollValue = (aEvent.MinuteOfTheDay * (dayView1.Height - this.Font.Height) / MinutesInADay) - (ListPanel.Height / 2);
                ListPanel.AutoScrollPosition = new Point(0, ScrollValue);
                GetActualScrollPos();
            }
        }
        public void EditEvent_Click(object sender, EventArgs e)
        {
            if (InternalSelectedEvent != null)
            {
                EditOrCreateNewEvent(InternalSelectedEvent.MinuteOfTheDay, InternalSelectedEvent, InternalSelectedEvent);
            }
        }

        public void ListPanel_MouseWheel(object sender, MouseEventArgs e)
        {
        }

        public void List_MouseWheel(object sender, MouseEventArgs e)
        {
            // Ctrl plus wheel zooms instead of scrolling. Marking the event handled, where the
            // runtime passes a HandledMouseEventArgs, stops the panel from scrolling as well.
            if (ModifierKeys == Keys.Control)
            {
                if (e is HandledMouseEventArgs) ((HandledMouseEventArgs)e).Handled = true;
                // The zoom handlers never read their EventArgs, so null is passed.
                if (e.Delta > 0) toolStripButtonZoomMore_Click(sender, null);
                if (e.Delta < 0) toolStripButtonZoomLess_Click(sender, null);
            }
            else
            {
                // A plain wheel scrolls the panel, and the offset is recorded for
                // SetLastScrollPos.
                GetActualScrollPos();
            }
        }

        /// <summary>
        /// While IsLeaved is set, the saved scroll offset is put back first. Then the event under
        /// the cursor becomes the selection, null on empty space, and a press on an event arms drag
        /// detection.
        /// </summary>
        private void dayView1_MouseDown(object sender, MouseEventArgs e)
        {
            if (IsLeaved)
            {
                SetLastScrollPos();
                IsLeaved = false;
            }
            MyMusicEventClass aEvDown = LookForExistingEventAtPosY(e.Y);
            // Repaint and pane update happen only when the selection actually changes.
            if (aEvDown != InternalSelectedEvent)
            {
                InternalSelectedEvent = dayView1.SelectedMyMusicEvent = aEvDown;
                dayView1.Refresh();
                DrawMyMusicEventProperties(InternalSelectedEvent);    // update information relatives to the Selected Event
            }

            SendOnstateOfInterfaceChange();
            if (InternalSelectedEvent != null)
            {
                ClicOnEvent = true;
                ClicOnEventY = e.Y;
            }
            else
            {
                ClicOnEvent = false;
                ClicOnEventY = 0;
            }
        }

        private void dayView1_Resize(object sender, EventArgs e)
        {
            dayView1.Refresh();
        }

        private void ListPanel_Scroll(object sender, ScrollEventArgs e)
        {
            GetActualScrollPos();
        }

        /// <summary>
        /// AutoScrollPosition reads back as a negative offset but is set with a positive one, hence
        /// the sign flip: a stored -300 is written as 300.
        /// </summary>
        public void SetLastScrollPos()
        {
            if (VerticalScrollValue != ListPanel.AutoScrollPosition.Y)
                ListPanel.AutoScrollPosition = new Point(0, (0 - VerticalScrollValue));
        }

        private void GetActualScrollPos()
        {
            // The stored value is the negative Y read back from AutoScrollPosition, which
            // SetLastScrollPos relies on.
            VerticalScrollValue = ListPanel.AutoScrollPosition.Y;
        }

        /// <summary>
        /// Clears drag state so coming back with the button still down does not start a drag, and
        /// blanks the cursor time.
        /// </summary>
        private void dayView1_MouseLeave(object sender, EventArgs e)
        {
            ClicOnEvent = false;
            ClicOnEventY = 0;
            labelCursorTimeCode.Text = EmptyString;
        }

        /// <summary>
        /// A drag starts only when an event was pressed, the day view has focus and the pointer has
        /// moved vertically; the flag is cleared first so one press starts at most one drag. Ctrl
        /// asks for a copy, otherwise a move, with the string "Event" as the data.
        /// </summary>
        private void dayView1_MouseMove(object sender, MouseEventArgs e)
        {
            // event used to permit the drag & drop scheme
            if (InternalSelectedEvent != null && ClicOnEvent && dayView1.Focused)
            {
                if (ClicOnEventY != e.Y)
                {
                    ClicOnEvent = false;
                    if (ModifierKeys == Keys.Control)
                    {
                        DoDragDrop("Event", DragDropEffects.Copy);
                    }
                    else
                    {
                        DoDragDrop("Event", DragDropEffects.Move);
                    }
                }
            }
            // event used to show the actual time under the mouse cursor
            int ret = dayView1.GetTimeCodeAtMousePos;
            // Outside 0..1439 the label is blanked; minute 615 shows 10:15.
            if (ret >= 0 && ret < MinutesInADay)
            {
                int aHours = ret / 60;
                int aMinutes = ret - aHours * 60;
                labelCursorTimeCode.Text = string.Format("{0:D2}:{1:D2}", aHours, aMinutes);
            }
            else
            {
                labelCursorTimeCode.Text = EmptyString;
            }
        }

        private void dayView1_MouseUp(object sender, MouseEventArgs e)
        {
            ClicOnEvent = false;
            ClicOnEventY = 0;
        }

        /// <summary>
        /// Focuses the day view only if it lacks focus, then puts back the saved scroll offset.
        /// </summary>
        public void dayView1_setFocus()
        {
            if (!dayView1.Focused)
            {
                dayView1.Select();
                SetLastScrollPos();
            }
        }
    }
}
