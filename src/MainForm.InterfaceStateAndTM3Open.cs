/*
 * Keeps the main window's title, menus and toolbar buttons in step with the loaded project, the
 * current tab, the selections in the three custom controls, the undo history and the clipboard,
 * and reads the binary scheduler project format into MyProject. AffectStateOfInterface first
 * switches every edit and tool command off, then calls the three per-area methods that switch
 * toolbar buttons back on, and then copies each toolbar button's state onto its matching menu
 * item, so those methods must run before the copy. The binary readers share one offset cursor
 * passed by ref, and each helper advances it past the bytes it consumed. OpenTM3SchedulerFile
 * walks a fixed header, a zone directory, per-zone typical-day tables, event records and a
 * one-byte-per-day calendar. The remaining handlers forward menu clicks to the daily scheduler
 * control, and those that change data are bracketed by history calls.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using Microsoft.Win32;
using System.IO;
using System.Drawing;
using ClipBoardType = WindowsFormsApplication1.CustomTypicalDayList.ClipBoardType;

namespace WindowsFormsApplication1
{
    public partial class MainForm : Form
    {
        //******************************************************************
        //*** Function AffectStateOfInterface ***
        //******************************************************************
        /// <summary>
        /// Manage the UI widgets
        /// </summary>
        public void AffectStateOfInterface()
        {
            //****** File name part of the title **************
            if (this.ProjectFilePath == "")
            {
                // With no saved path, the title shows the new-project name only when a project
                // exists, and otherwise shows just the assembly title and version. With a path,
                // only the file name is shown and not its directory.
                if (this.MyProject != null)
                    this.Text = AssemblyTitle+" "+AssemblyVersion + " - "+AppText.StringNewProjectName;
                else this.Text = AssemblyTitle + " " + AssemblyVersion;
            }
            else this.Text = AssemblyTitle + " " + AssemblyVersion + " - " + Path.GetFileName(this.ProjectFilePath);

            //************ EDIT ***************************
            this.undoToolStripMenuItem.Enabled = this.UndoStripButton.Enabled = false;
            this.redoToolStripMenuItem.Enabled = this.RedoStripButton.Enabled = false;
            // The labels are reset to their base strings on every call because the undo/redo block
            // below appends " (name)" to the current text. Without this reset, each refresh would
            // append another suffix.
            this.UndoStripButton.Text = this.undoToolStripMenuItem.Text = AppText.StringMainMenuEdit02;
            this.RedoStripButton.Text = this.redoToolStripMenuItem.Text = AppText.StringMainMenuEdit03;

            // Cut, copy and paste start disabled. They are switched back on further down only when
            // a project with at least one zone is open and the selection or clipboard allows it.
            this.cutToolStripMenuItem.Enabled = false;
            this.toolStripButtonCut.Enabled = false;
            this.copyToolStripMenuItem.Enabled = false;
            this.toolStripButtonCopy.Enabled = false;
            this.pasteToolStripMenuItem.Enabled = false;
            this.toolStripButtonPaste.Enabled = false;

            //TypicalDayList TOOLS
            this.toolStripButtonAddTypicalDay.Enabled = false;
            // All typical-day tools start off. AffectStateOfInterfaceTypicalDayListTools switches
            // them back on, but only when a project with zones is open.
            this.toolStripButtonDeleteTypcialDay.Enabled = false;
            this.toolStripButtonEdit.Enabled = false;
            this.toolStripButtonAddInMultiCalendar.Enabled = false;
            this.toolStripButtonTypicalDayUp.Enabled = false;
            this.toolStripButtonTypicalDayDown.Enabled = false;

            // DAILY EVENT TOOLS
            this.toolStripButtonAddEvent.Enabled = false;
            // Event tools start off. AffectStateOfInterfaceDailySchedulerTools only touches them
            // while the events tab is selected, so on any other tab they stay disabled.
            this.toolStripButtonDeleteEvent.Enabled = false;
            this.toolStripButtonEditEvent.Enabled = false;
            this.toolStripButtonGenerateEvent.Enabled = false;

            this.EventUptoolStripButton.Enabled = false;
            this.EventDowntoolStripButton.Enabled = false;
            this.toolStripButtonHTML.Enabled = false;

            this.toolStripButtonZoomMore.Enabled = false;
            this.toolStripButtonZoomLess.Enabled = false;

            // CUSTOM MULTI- CALENDAR TOOLS
            this.toolStripButtonNextYear.Enabled = false;
            // Calendar tools start off for the same reason.
            // AffectStateOfInterfaceCustomMultiCalendar changes them only while the calendar tab
            // is selected.
            this.toolStripButtonPreviousYear.Enabled = false;
            this.toolStripButtonDeleteTypcialDayInMC.Enabled = false;
            this.toolStripButtonRepeat.Enabled = false;
            this.toolStripDropDownButtonDates.Enabled = false;

            //history of opening of project files
            this.toolStripMenuItemFile1.Visible = false;
            // The five recent-file items and their separator are hidden first, so that a shorter
            // list does not leave stale entries visible.
            this.toolStripMenuItemFile2.Visible = false;
            this.toolStripMenuItemFile3.Visible = false;
            this.toolStripMenuItemFile4.Visible = false;
            this.toolStripMenuItemFile5.Visible = false;
            this.toolStripSeparator3.Visible = false;
            // At most the first five entries of LastProjectFilesList are shown. Items that follow
            // the fifth have no menu item. For example, a count of 3 makes File1 to File3 and the
            // separator visible, while File4 and File5 stay hidden.
            if (LastProjectFilesList.Count > 0)
            {
                this.toolStripSeparator3.Visible = true;

                if (LastProjectFilesList.Count > 0)
                {
                    this.toolStripMenuItemFile1.Text = LastProjectFilesList[0];
                    this.toolStripMenuItemFile1.Visible = true;
                }
                if (LastProjectFilesList.Count > 1)
                {
                    this.toolStripMenuItemFile2.Text = LastProjectFilesList[1];
                    this.toolStripMenuItemFile2.Visible = true;
                }
                if (LastProjectFilesList.Count > 2)
                {
                    this.toolStripMenuItemFile3.Text = LastProjectFilesList[2];
                    this.toolStripMenuItemFile3.Visible = true;
                }
                if (LastProjectFilesList.Count > 3)
                {
                    this.toolStripMenuItemFile4.Text = LastProjectFilesList[3];
                    this.toolStripMenuItemFile4.Visible = true;
                }
                if (LastProjectFilesList.Count > 4)
                {
                    this.toolStripMenuItemFile5.Text = LastProjectFilesList[4];
                    this.toolStripMenuItemFile5.Visible = true;
                }
            }

            //there is some opened project
            if (this.MyProject != null)
            {
                // These commands depend only on a project being open, not on it having zones.
                this.SavetoolStripButton.Enabled = true;

                //****** PROPERTIES ******
                this.projectPropertiesToolStripMenuItem.Enabled = true;

                //****** Project File part of the title and menu buttons **************
                this.enregistrerToolStripMenuItem1.Enabled = true;
                this.enregistrerSousToolStripMenuItem1.Enabled = true;
                this.editToolStripMenuItem.Enabled = true;
                this.addNewTypicalDayToolStripMenuItem.Enabled = true;
                this.addNewEventToolStripMenuItem.Enabled = true;
         

                // UndoRedoIndex is the current entry in UndoRedoList. Undo needs an entry before
                // it, and redo needs one after it.
                if ((UndoRedoList != null) && (UndoRedoIndex != null))
                {
                    // Example: with three entries and the current one at index 1, both undo and
                    // redo are enabled. Undo is labelled with the current entry's name and redo
                    // with the name of the entry at index 2. At index 0 only redo is possible.
                    if (UndoRedoList.IndexOf(UndoRedoIndex) > 0)
                    {
                        this.undoToolStripMenuItem.Enabled = this.UndoStripButton.Enabled = true;
                        this.undoToolStripMenuItem.Text = this.UndoStripButton.Text = UndoStripButton.Text + " (" + UndoRedoIndex.Name + ")";
                    }
                    if (UndoRedoList.IndexOf(UndoRedoIndex) < UndoRedoList.Count - 1)
                    {
                        this.redoToolStripMenuItem.Enabled = this.RedoStripButton.Enabled = true;
                        // The redo label uses the name of the next entry, while the undo label
                        // above uses the name of the current one.
                        this.redoToolStripMenuItem.Text = this.RedoStripButton.Text = RedoStripButton.Text + " (" + UndoRedoList[UndoRedoList.IndexOf(UndoRedoIndex) + 1].Name + ")";
                    }
                }


                // The three editing controls are only usable once the project holds at least one
                // zone.
                if (MyProject.ListOfZone.Count > 0)
                {
                    this.customDailyScheduler1.Enabled = true;
                    this.customTypicalDayList1.Enabled = true;
                    this.customMultiCalendar1.Enabled = true;


                    // TypicalDayList
                    AffectStateOfInterfaceTypicalDayListTools();
                    // Each menu item copies the state just computed for its toolbar button, so
                    // this copy must stay after the call above it. The same order applies to the
                    // calendar and scheduler blocks below.
                    this.addNewTypicalDayToolStripMenuItem.Enabled = this.toolStripButtonAddTypicalDay.Enabled;
                    this.deleteSelectedTypicalDayToolStripMenuItem.Enabled = this.toolStripButtonDeleteTypcialDay.Enabled;
                    this.editTypicalDayToolStripMenuItem.Enabled = this.toolStripButtonEdit.Enabled;
                    this.placeSelectedTypicalDAyInCalendarToolStripMenuItem.Enabled = this.toolStripButtonAddInMultiCalendar.Enabled;
                    this.toolStripMenuItemTypicalDayUp.Enabled = this.toolStripButtonTypicalDayUp.Enabled;
                    this.toolStripMenuItemTypicalDayDown.Enabled = this.toolStripButtonTypicalDayDown.Enabled;

                    // CUSTOM MULTI- CALENDAR TOOLS
                    AffectStateOfInterfaceCustomMultiCalendar();
                    this.deleteTypcialDayInSelectedDateToolStripMenuItem.Enabled = this.toolStripButtonDeleteTypcialDayInMC.Enabled;
                    this.repeatDateToolStripMenuItem.Enabled = this.toolStripButtonRepeat.Enabled;
                    this.previousYearsToolStripMenuItem.Enabled = this.toolStripButtonPreviousYear.Enabled;
                    this.nextYearsToolStripMenuItem.Enabled = this.toolStripButtonNextYear.Enabled;

                    // CUSTOM DAILY SCHEDULER
                    AffectStateOfInterfaceDailySchedulerTools();
                    this.addNewEventToolStripMenuItem.Enabled = this.toolStripButtonAddEvent.Enabled;
                    this.deleteEventToolStripMenuItem.Enabled = this.toolStripButtonDeleteEvent.Enabled;
                    this.editEventToolStripMenuItem.Enabled = this.toolStripButtonEditEvent.Enabled;
                    this.repeatEventToolStripMenuItem.Enabled = this.toolStripButtonGenerateEvent.Enabled;
                    this.zoomToolStripMenuItemZoomMore.Enabled = this.toolStripButtonZoomMore.Enabled;
                    this.zoomToolStripMenuItemZoomLess.Enabled = this.toolStripButtonZoomLess.Enabled;
                    this.hTMLViewToolStripMenuItem.Enabled = this.toolStripButtonHTML.Enabled;

                    this.eventUpToolStripMenuItem.Enabled = this.EventUptoolStripButton.Enabled;
                    this.eventDownToolStripMenuItem.Enabled = this.EventDowntoolStripButton.Enabled;

                    // Cut and copy need either a selected event while the events tab is showing,
                    // or a selected typical day on any tab.
                    if ((customDailyScheduler1.SelectedEvent != null && tabControl1.SelectedTab == tabPageEvents) ||
                        this.customTypicalDayList1.SelectedTypicalDay != null)
                    {
                        this.cutToolStripMenuItem.Enabled = true;
                        this.toolStripButtonCut.Enabled = true;
                        this.copyToolStripMenuItem.Enabled = true;
                        this.toolStripButtonCopy.Enabled = true;
                    }

                    // Event data on the clipboard enables paste only while a typical day is loaded
                    // in the scheduler and the events tab is showing. The stored string must also
                    // deserialize to a non-null event.
                    if (customDailyScheduler1.MyTypicalDay != null && tabControl1.SelectedTab == this.tabPageEvents)//events in Daily Scheduler
                    {
                        if (Clipboard.ContainsData(ClipBoardType.EVENT.ToString()))
                        {
                            MyMusicEventClass aEvent = (MyMusicEventClass)DeSerialize((string)Clipboard.GetData(ClipBoardType.EVENT.ToString()));
                            if (aEvent != null)
                            {
                                this.pasteToolStripMenuItem.Enabled = true;
                                this.toolStripButtonPaste.Enabled = true;
                            }
                        }
                    }
                    // Typical-day data on the clipboard enables paste on any tab. The event check
                    // above and this check can each turn paste on, and neither turns it off.
                    if (Clipboard.ContainsData(ClipBoardType.TYPICALDAY.ToString()))
                    {
                        TypicalDayClass aTD = (TypicalDayClass)DeSerialize((string)Clipboard.GetData(ClipBoardType.TYPICALDAY.ToString()));
                        if (aTD != null)
                        {
                            this.pasteToolStripMenuItem.Enabled = true;
                            this.toolStripButtonPaste.Enabled = true;
                        }
                    }

                }
                else
                {
                    // With no zones, the tool buttons keep the disabled state set at the top, and
                    // the controls themselves are disabled as well.
                    this.customDailyScheduler1.Enabled = false;
                    this.customTypicalDayList1.Enabled = false;
                    this.customMultiCalendar1.Enabled = false;
                }
            }
            else//project  == null
            {
                // With no project open, the file, properties and edit commands are disabled along
                // with the three controls.
                this.SavetoolStripButton.Enabled = false;

                this.projectPropertiesToolStripMenuItem.Enabled = false;
                this.enregistrerToolStripMenuItem1.Enabled = false;
                this.enregistrerSousToolStripMenuItem1.Enabled = false;
                this.editToolStripMenuItem.Enabled = false;
                this.addNewTypicalDayToolStripMenuItem.Enabled = false;
                this.addNewEventToolStripMenuItem.Enabled = false;

                this.customDailyScheduler1.Enabled = false;
                this.customTypicalDayList1.Enabled = false;
                this.customMultiCalendar1.Enabled = false;

            }
        }//fin de AffectStateOfInterface
        //******************************************************************
        //********* Function AffectStateOfInterfaceTypicalDayListTools *****
        //******************************************************************
        /// <summary>
        /// Manage the TypicalDayList toolbar buttons
        /// </summary>
        public void AffectStateOfInterfaceTypicalDayListTools()
        {
            // When there is no project or no zone, this method returns without changing any
            // button. It relies on the caller having already disabled them.
            if (MyProject != null)
            {
                if (MyProject.ListOfZone.Count > 0)
                {
                    if (this.customTypicalDayList1.ListOfTypicalDays != null)
                    {
                        // Add is allowed only while the list holds fewer than TypicalDayMax
                        // entries. For example, with a maximum of 8, a list of 7 allows add and a
                        // list of 8 does not.
                        if (customTypicalDayList1.ListOfTypicalDays.Count < customTypicalDayList1.TypicalDayMax)
                            this.toolStripButtonAddTypicalDay.Enabled = true; else this.toolStripButtonAddTypicalDay.Enabled = false;

                        if (this.customTypicalDayList1.SelectedTypicalDay != null)
                        {
                            this.toolStripButtonDeleteTypcialDay.Enabled = true;
                            this.toolStripButtonEdit.Enabled = true;
                            // Up needs an item before the selection and down needs one after it.
                            // For example, in a list of 3 with the selection at index 0, up is off
                            // and down is on. At index 2, up is on and down is off.
                            if ((this.customTypicalDayList1.ListOfTypicalDays.IndexOf(this.customTypicalDayList1.SelectedTypicalDay) - 1) >= 0)
                            {
                                this.toolStripButtonTypicalDayUp.Enabled = true;
                            }
                            else
                            {
                                this.toolStripButtonTypicalDayUp.Enabled = false;
                            }
                            if ((this.customTypicalDayList1.ListOfTypicalDays.IndexOf(this.customTypicalDayList1.SelectedTypicalDay) + 1) < this.customTypicalDayList1.ListOfTypicalDays.Count)
                            {
                                this.toolStripButtonTypicalDayDown.Enabled = true;
                            }
                            else
                            {
                                this.toolStripButtonTypicalDayDown.Enabled = false;
                            }
                        }
                        else
                        {
                            this.toolStripButtonDeleteTypcialDay.Enabled = false;
                            this.toolStripButtonEdit.Enabled = false;
                            this.toolStripButtonTypicalDayUp.Enabled = false;
                            this.toolStripButtonTypicalDayDown.Enabled = false;
                        }


                        // Placing a day in the calendar needs both a selected typical day and a
                        // calendar control linked to the list.
                        if (this.customTypicalDayList1.SelectedTypicalDay != null &&
                           this.customTypicalDayList1.CustomMultiCalendar != null)
                        {

                            this.toolStripButtonAddInMultiCalendar.Enabled = true;

                        }
                        else this.toolStripButtonAddInMultiCalendar.Enabled = false;
                    }
                    else
                    {
                        // A null list disables every typical-day tool, including add.
                        this.toolStripButtonDeleteTypcialDay.Enabled = false;
                        this.toolStripButtonAddTypicalDay.Enabled = false;
                        this.toolStripButtonAddInMultiCalendar.Enabled = false;
                        this.toolStripButtonEdit.Enabled = false;
                        this.toolStripButtonTypicalDayUp.Enabled = false;
                        this.toolStripButtonTypicalDayDown.Enabled = false;
                    }
                }
            }
        }
        //******************************************************************
        //********* Function AffectStateOfInterfaceDailySchedulerTools ******
        //******************************************************************
        /// <summary>
        ///  Manage the Daily Scheduler tool buttons
        /// </summary>
        public void AffectStateOfInterfaceDailySchedulerTools()
        {
            // Nothing is changed unless the events tab is selected, which leaves buttons in
            // whatever state they already had.
            if (this.tabControl1.SelectedTab == this.tabPageEvents)
            {
                if (this.customDailyScheduler1.MyTypicalDay != null)
                {
                    this.toolStripButtonHTML.Enabled = true;

                    // Add is allowed while the loaded day holds fewer than NumMaxOfEventByDay
                    // events.
                    if (customDailyScheduler1.MyTypicalDay.Events.Count < customDailyScheduler1.NumMaxOfEventByDay)
                        this.toolStripButtonAddEvent.Enabled = true; else this.toolStripButtonAddEvent.Enabled = false;
                    if (this.customDailyScheduler1.InternalSelectedEvent != null)
                    {
                        this.toolStripButtonDeleteEvent.Enabled = true;
                        this.toolStripButtonGenerateEvent.Enabled = true;
                        this.toolStripButtonEditEvent.Enabled = true;
                        // An event can move up only if its minute is above 0 and down only if it
                        // is below MinutesInADay - 1. This keeps a move within the day: an event
                        // at minute 0 can only go down.
                        if (this.customDailyScheduler1.InternalSelectedEvent.MinuteOfTheDay > 0) this.EventUptoolStripButton.Enabled = true; else this.EventUptoolStripButton.Enabled = false;
                        if (this.customDailyScheduler1.InternalSelectedEvent.MinuteOfTheDay < MinutesInADay - 1) this.EventDowntoolStripButton.Enabled = true; else this.EventDowntoolStripButton.Enabled = false; 
                    }
                    else
                    {
                        this.toolStripButtonDeleteEvent.Enabled = false;
                        this.toolStripButtonGenerateEvent.Enabled = false;
                        this.toolStripButtonEditEvent.Enabled = false;
                        this.EventUptoolStripButton.Enabled = false;
                        this.EventDowntoolStripButton.Enabled = false;
                    }
                }
                else
                {
                    this.toolStripButtonAddEvent.Enabled = false;
                    this.toolStripButtonDeleteEvent.Enabled = false;
                    this.toolStripButtonGenerateEvent.Enabled = false;
                    this.toolStripButtonEditEvent.Enabled = false;
                    this.EventUptoolStripButton.Enabled = false;
                    this.EventDowntoolStripButton.Enabled = false;
                    this.toolStripButtonHTML.Enabled = false;
                }

                // The zoom buttons depend only on ZoomFactorRef and ignore whether a day is
                // loaded. Example: with a ZoomMainPeriodTab of length 4 and a factor of 1,
                // zoom-less is on and zoom-more is off. At a factor of 4, zoom-less is off and
                // zoom-more is on.
                if (customDailyScheduler1.ZoomFactorRef < customDailyScheduler1.ZoomMainPeriodTab.Length)
                    this.toolStripButtonZoomLess.Enabled = true; else this.toolStripButtonZoomLess.Enabled = false;
                if (customDailyScheduler1.ZoomFactorRef > 1)
                    this.toolStripButtonZoomMore.Enabled = true; else this.toolStripButtonZoomMore.Enabled = false;
            }
        }
        //******************************************************************
        //********* Function AffectStateOfInterfaceCustomMultiCalendar *****
        //******************************************************************
        /// <summary>
        ///  Manage the CustomMultiCalendar tool buttons
        /// </summary>
        public void AffectStateOfInterfaceCustomMultiCalendar()
        {
            // Year navigation and date tools are updated only while the calendar tab is showing.
            // Next and previous are bounded by MaxYear and MinYear compared with the starting
            // year.
            if (this.tabControl1.SelectedTab == this.tabPageCalendar)
            {
                if (this.customMultiCalendar1.StartCalendar.Year < customMultiCalendar1.MaxYear)
                    this.toolStripButtonNextYear.Enabled = true; else this.toolStripButtonNextYear.Enabled = false;
                if (this.customMultiCalendar1.StartCalendar.Year > customMultiCalendar1.MinYear)
                    this.toolStripButtonPreviousYear.Enabled = true; else this.toolStripButtonPreviousYear.Enabled = false;
                
                // On the calendar tab, repeat is always enabled, with no check on the selection.
                this.toolStripButtonRepeat.Enabled = true;

                if (customMultiCalendar1.ListOfSelectedDates != null)
                {
                    if (customMultiCalendar1.ListOfSelectedDates.Count > 0)
                        this.toolStripButtonDeleteTypcialDayInMC.Enabled = true; else this.toolStripButtonDeleteTypcialDayInMC.Enabled = false;
                }
                else
                {
                    this.toolStripButtonDeleteTypcialDayInMC.Enabled = false;
                }

                // Refreshes the control's display of how many dates are selected each time the
                // tools are updated.
                customMultiCalendar1.ShowSelectedDateNumber();

                this.toolStripDropDownButtonDates.Enabled = true;
            }
            // The year label on the dates drop-down is refreshed on every call, even when another
            // tab is selected.
            this.toolStripDropDownButtonDates.Text = customMultiCalendar1.StartCalendar.Year.ToString();
        }
        //******************************************************************
        //********************** Day view ***********************
        //******************************************************************
        /// <summary>
        ///  Called when pressing the Daily Scheduler button
        /// </summary>
        private void toolStripButtonDayView_Click(Object sender, EventArgs e)
        {
            // Several menu handlers below call this method first so that the scheduler tab is
            // visible before they act on it.
            tabControl1.SelectedTab = this.tabPageEvents;
        }
        //******************************************************************
        //********************** Calendar View ***********************
        //******************************************************************
        /// <summary>
        ///  Called when pressing the custom multi- calendar button
        /// </summary>
        private void toolStripButtonCalendarView_Click(Object sender, EventArgs e)
        {
            tabControl1.SelectedTab = this.tabPageCalendar;
        }
        //******************************************************************
        //************* edition des proprietes du projet *******************
        //******************************************************************
        private void projectPropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Forwards the menu click to ShowPropertiesBox.
            this.ShowPropertiesBox();
        }
        //******************************************************************
        //*** Function ReadStringInByteTabAtOffset ***
        //******************************************************************
        /// <summary>
        ///  Read a string from a given byte offset until a given length
        /// </summary>
        /// <param name="aStartOffset"> start offset, a reference that will be incremented according to the string length</param>
        /// <param name="aBreakValue">number of characters to read</param>
        /// <param name="aTabOfByte">the byte array</param>
        /// <returns>the retrieved string</returns>
        private string ReadStringInByteTabAtOffset(ref uint aStartOffset, uint aBreakValue, byte[] aTabOfByte)
        {
            // Each byte is turned into one char by a direct cast, so byte n becomes the character
            // with code n and no text encoding is applied.
            string aResult = "";

            for (uint i = 0; i < aBreakValue; i++)
            {
                // Reading past the end of the array throws IndexOutOfRangeException. The TM3
                // readers catch this and report it in a message box.
                aResult += ((char)aTabOfByte[aStartOffset + i]).ToString();
            }
            // The cursor always moves by the full field width, whatever the trimmed length.
            // Example: an 8-byte field holding "ABC" followed by five padding bytes returns "ABC"
            // and advances the cursor by 8.
            aStartOffset += aBreakValue;
            // Removes the 'ÿ' padding character, which is what byte 255 becomes through the cast
            // above, from both ends of the field.
            aResult = aResult.Trim(new char[] { 'ÿ' });
            return aResult;
        }
        //******************************************************************
        //*** Function ReadUIntAtOffest ***
        //******************************************************************
        /// <summary>
        /// Read an integer at a given byte offset
        /// </summary>
        /// <param name="aStartOffset">start offset, a reference that will be incremented according to the int bytes read</param>
        /// <param name="aTabOfByte">the byte array</param>
        /// <returns>the integer</returns>
        private uint ReadUIntAtOffest(ref uint aStartOffset, byte[] aTabOfByte)
        {
            // Reads four bytes and assigns them in file order to HMSB, LMSB, HLSB and LLSB, then
            // returns TypeIntToWord.Value. The cursor advances by 4.
            TypeIntToWord aTemp = new TypeIntToWord();
            aTemp.HMSB = 0;
            aTemp.LMSB = 0;
            aTemp.HLSB = 0;
            aTemp.LLSB = 0;

            // The post-increments both fetch each byte and move the shared cursor, so the calling
            // code must not advance it again.
            aTemp.HMSB = aTabOfByte[aStartOffset++];
            aTemp.LMSB = aTabOfByte[aStartOffset++];
            aTemp.HLSB = aTabOfByte[aStartOffset++];
            aTemp.LLSB = aTabOfByte[aStartOffset++];

            return aTemp.Value;
        }
        //******************************************************************
        //*** Function ReadUShortAtOffest ***
        //******************************************************************
        /// <summary>
        /// Read an unsigned short at a given byte offset
        /// </summary>
        /// <param name="aStartOffset">start offset, a reference that will be incremented according to the int bytes read</param>
        /// <param name="aTabOfByte">the byte array</param>
        /// <returns>the integer</returns>
        private ushort ReadUShortAtOffest(ref uint aStartOffset, byte[] aTabOfByte)
        {
            // Only two bytes are read here. The two upper fields stay at zero before Value is cast
            // to ushort.
            TypeIntToWord aTemp = new TypeIntToWord();
            aTemp.HMSB = 0;
            aTemp.LMSB = 0;
            aTemp.HLSB = 0;
            aTemp.LLSB = 0;

            // The first file byte goes to HLSB and the second to LLSB. ReadInvertUShortAtOffest
            // assigns them in the opposite order.
            aTemp.HLSB = aTabOfByte[aStartOffset++];
            aTemp.LLSB = aTabOfByte[aStartOffset++];

            return (ushort)(aTemp.Value);
        }
        //******************************************************************
        //*** Function ReadInvertUShortAtOffest ***
        //******************************************************************
        /// <summary>
        /// Read an unsigned short at a given byte offset
        /// </summary>
        /// <param name="aStartOffset">start offset, a reference that will be incremented according to the int bytes read</param>
        /// <param name="aTabOfByte">the byte array</param>
        /// <returns>the integer</returns>
        private ushort ReadInvertUShortAtOffest(ref uint aStartOffset, byte[] aTabOfByte)
        {
            TypeIntToWord aTemp = new TypeIntToWord();
            aTemp.HMSB = 0;
            aTemp.LMSB = 0;
            aTemp.HLSB = 0;
            aTemp.LLSB = 0;

            // This reverses the two-byte order of ReadUShortAtOffest: the first file byte goes to
            // LLSB.
            aTemp.LLSB = aTabOfByte[aStartOffset++];
            aTemp.HLSB = aTabOfByte[aStartOffset++];

            return (ushort)(aTemp.Value);
        }
        //******************************************************************
        //*** Fonction ReadDeviceInSchedulerFileTM3 ***
        //******************************************************************
        /// <summary>
        /// Read the device from a E-MSB 3 music box project
        /// </summary>
        /// <param name="aFileName">the full path with file name and extension of the project</param>
        /// <returns>true:success, false:failure</returns>
        private bool ReadDeviceInSchedulerFileTM3(string aFileName)
        {
            // Returns false without any message when there is no project or the file does not
            // exist. Only the Device field of MyProject is replaced.
            bool aResult = false;

            if (MyProject != null)
            {
                if (File.Exists(aFileName))
                {
                    uint aIndex = 0;
                    try
                    {
                        byte[] aContent = File.ReadAllBytes(aFileName);
                        // The first 8 bytes hold both the format marker and the version. Each is
                        // searched for as a substring, not compared exactly.
                        string aMarker = ReadStringInByteTabAtOffset(ref aIndex, 8, aContent);

                        // A missing marker shows error message 02. A marker with the wrong version
                        // shows message 01. Both cases return false.
                        if (aMarker.IndexOf(SchedulerFileMarkerTM3) != -1)
                        {
                            if (aMarker.IndexOf(SchedulerFileVersionTM3) != -1)
                            {
                                // The device name is the 128-byte field that comes right after the
                                // 8-byte marker.
                                MyProject.Device = ReadStringInByteTabAtOffset(ref aIndex, 128, aContent);//le device a ecraser
                                aResult = true;
                            }
                            else
                            {
                                MessageBox.Show(AppText.StringProjectFileErrorMsg01, AssemblyTitle + " " + AssemblyVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(AppText.StringProjectFileErrorMsg02, AssemblyTitle + " " + AssemblyVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    catch (Exception Ex)
                    {
                        // Any read or index error is shown to the user, and the method still
                        // returns false.
                        MessageBox.Show(Ex.Message);
                    }
                }
            }
            return aResult;
        }
        //******************************************************************
        //*** Function ReadDeviceInSchedulerFileTM2Plus ***
        //******************************************************************
        /// <summary>
        /// Read the device from a TM2 plus music box project
        /// </summary>
        /// <param name="aFileName">the full path with file name and extension of the project</param>
        /// <returns>true:success, false:failure</returns>
        private bool ReadDeviceInSchedulerFileTM2Plus(string aFileName)
        {
            // This works like the TM3 device reader but uses the TM2Plus marker and version.
            // Unlike that reader, a marker mismatch returns false without showing a message.
            bool aResult = false;

            if (MyProject != null)
            {
                if (File.Exists(aFileName))
                {
                    uint aIndex = 0;
                    try
                    {
                        byte[] aContent = File.ReadAllBytes(aFileName);
                        string aMarker = ReadStringInByteTabAtOffset(ref aIndex, 8, aContent);

                        // Only the version mismatch shows a message here. There is no else branch
                        // for a missing marker.
                        if (aMarker.IndexOf(SchedulerFileMarkerTM2Plus) != -1)
                        {
                            if (aMarker.IndexOf(SchedulerFileVersionTM2Plus) != -1)
                            {
                                MyProject.Device = ReadStringInByteTabAtOffset(ref aIndex, 128, aContent);//le device a ecraser
                                aResult = true;
                            }
                            else
                            {
                                MessageBox.Show(AppText.StringProjectFileErrorMsg01, AssemblyTitle + " " + AssemblyVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                    catch (Exception Ex)
                    {
                        MessageBox.Show(Ex.Message);
                    }
                }
            }
            return aResult;
        }
        //******************************************************************
        //*** Function ReadDeviceInSchedulerFileTM2 ***
        //******************************************************************
        /// <summary>
        /// Read the device from a E-MSB 2 music box project
        /// </summary>
        /// <param name="aFileName">the full path with file name and extension of the project</param>
        /// <returns>true:success, false:failure</returns>
        private bool ReadDeviceInSchedulerFileTM2(string aFileName)
        {
            // This format has no marker check. The device name is taken from the first 128 bytes
            // of the file.
            bool aResult = false;

            if (MyProject != null)
            {
                if (File.Exists(aFileName))
                {
                    uint aIndex = 0;
                    try
                    {
                        byte[] aContent = File.ReadAllBytes(aFileName);

                        // Any file of at least 128 bytes is accepted. A shorter file throws, which
                        // shows the error message and returns false.
                        MyProject.Device = ReadStringInByteTabAtOffset(ref aIndex, 128, aContent);//le device a ecraser
                        aResult = true;
                    }
                    catch (Exception Ex)
                    {
                        MessageBox.Show(Ex.Message);
                    }
                }
            }
            return aResult;
        }
        //******************************************************************
        //*** Function OpenTM3SchedulerFile ***
        //******************************************************************
        /// <summary>
        ///  Open a E-MSB 3 music box project named +"aFileName"
        /// </summary>
        /// <param name="aFileName">the full path with file name and extension of the project</param>
        /// <returns>true:success, false:failure</returns>
        private bool OpenTM3SchedulerFile(string aFileName)
        {
            // Returns true only after the header, every zone, its typical days, their events and
            // the calendar have all been read. When there is no project or no such file, it
            // returns false without a message.
            bool aResult = false;

            if (MyProject != null)
            {
                if (File.Exists(aFileName))
                {
                    uint aIndex = 0;
                    try
                    {
                        // The whole file is loaded at once, and every later read indexes into this
                        // array.
                        byte[] aContent = File.ReadAllBytes(aFileName);
                        byte aRed = 0;
                        byte aGreen = 0;
                        byte aBlue = 0;


                        //*** lecture du header du fichier ***
                        string aMarker = ReadStringInByteTabAtOffset(ref aIndex, 8, aContent);
                        if (aMarker.IndexOf(SchedulerFileMarkerTM3) != -1)
                        {
                            if (aMarker.IndexOf(SchedulerFileVersionTM3) != -1)
                            {
                                // Header layout: 8-byte marker at offset 0, then device at 8, name
                                // at 136, author at 264, date text at 392, client at 424, comments
                                // at 552, software version at 1576, and the zone count byte at
                                // 1608.
                                MyProject.Device = ReadStringInByteTabAtOffset(ref aIndex, 128, aContent);
                                MyProject.Name = ReadStringInByteTabAtOffset(ref aIndex, 128, aContent);
                                MyProject.Author = ReadStringInByteTabAtOffset(ref aIndex, 128, aContent);
                                // The 32-byte date field is read as text and then parsed by fixed
                                // positions.
                                aMarker = ReadStringInByteTabAtOffset(ref aIndex, 32, aContent);

                                // The positions are day 0–1, month 3–4, year 6–9, hour 11–12,
                                // minute 14–15 and second 17–18. The separator characters are not
                                // checked. Non-digits raise a FormatException and out-of-range
                                // values fail in the DateTime constructor, and both are caught
                                // below.
                                int aDay = Convert.ToInt32(aMarker.Substring(0, 2));
                                int aMonth = Convert.ToInt32(aMarker.Substring(3, 2));
                                int aYear = Convert.ToInt32(aMarker.Substring(6, 4));
                                int aHour = Convert.ToInt32(aMarker.Substring(11, 2));
                                int aMin = Convert.ToInt32(aMarker.Substring(14, 2));
                                int aSec = Convert.ToInt32(aMarker.Substring(17, 2));
                                MyProject.ModificationDate = new DateTime(aYear,aMonth,aDay,
                                                                          aHour,aMin,aSec);
                                MyProject.Client = ReadStringInByteTabAtOffset(ref aIndex, 128, aContent);
                                MyProject.Comments = ReadStringInByteTabAtOffset(ref aIndex, 1024, aContent);
                                MyProject.SoftVersion = ReadStringInByteTabAtOffset(ref aIndex, 32, aContent);


                                // The zone count is a single byte.
                                byte aNbZone = aContent[aIndex++];

                                uint iZoneDataOffset = 0;

                                // The cursor jumps to Project_HeaderSize, where the zone directory
                                // begins, whatever was read before it.
                                aIndex = Project_HeaderSize;

                                // use of FreeInternalProjectData() to erase and free the previous project
                                FreeInternalProjectData(ref MyProject);

                                //*** lecture des zones ***
                                for (int iZone = 1; iZone <= aNbZone; iZone++)
                                {
                                    // Zones are appended only after FreeInternalProjectData has
                                    // run, and they are built in file order.
                                    MyProject.ListOfZone.Add(new ClassZone());
                                    ClassZone aTempZone = MyProject.ListOfZone[MyProject.ListOfZone.Count - 1];

                                    // Each zone record begins with the absolute file offset of its
                                    // own data block.
                                    iZoneDataOffset = ReadUIntAtOffest(ref aIndex, aContent);
                                    // Each directory record is 4 + 3 + 64 + 185 = 256 bytes: a
                                    // data offset, RGB colour, name and comments. The records are
                                    // read back to back using aIndex.
                                    aRed = aContent[aIndex++];
                                    aGreen = aContent[aIndex++];
                                    aBlue = aContent[aIndex++];
                                    // TM3_Max_TypicalDay is used as the alpha value here and for
                                    // the typical-day and event colours. The same constant also
                                    // serves as the marker value compared against below.
                                    aTempZone.BackGroundColor = Color.FromArgb(TM3_Max_TypicalDay, aRed, aGreen, aBlue);
                                    aTempZone.Name = ReadStringInByteTabAtOffset(ref aIndex, 64, aContent);
                                    // The comments field is 185 bytes wide, given as 64 + 121.
                                    aTempZone.Comments = ReadStringInByteTabAtOffset(ref aIndex, 64 + 121, aContent);

          
                                    // The zone's data block starts with a one-byte count of
                                    // typical days at the offset read from the directory record.
                                    byte aTDNumber = aContent[iZoneDataOffset];
                                    // The typical-day table starts Zone_DataSize bytes into the
                                    // zone block. Its records are read back to back through
                                    // aTDOffset.
                                    uint aTDOffset = iZoneDataOffset + Zone_DataSize;
                                    ushort aEvNumber = 0;
                                    uint aEVOffset = 0;
                                    for (int iTD = 1; iTD <= aTDNumber; iTD++)
                                    {
                           

                                        aTempZone.ListOfTypicalDays.Add(new TypicalDayClass());
                                        TypicalDayClass aTempTD = MyProject.ListOfZone[MyProject.ListOfZone.Count - 1].ListOfTypicalDays[aTempZone.ListOfTypicalDays.Count - 1];

                                        // Each typical-day record is 2 + 4 + 3 + 1 + 64 + 182 =
                                        // 256 bytes: event count, absolute offset of its events,
                                        // RGB colour, option, name and comments.
                                        aEvNumber = ReadUShortAtOffest(ref aTDOffset, aContent);
                                        aEVOffset = ReadUIntAtOffest(ref aTDOffset, aContent);
                                        aRed = aContent[aTDOffset++];
                                        aGreen = aContent[aTDOffset++];
                                        aBlue = aContent[aTDOffset++];
                                        aTempTD.BackGroundColor = Color.FromArgb(TM3_Max_TypicalDay, aRed, aGreen, aBlue);
                                        aTempTD.Option = aContent[aTDOffset++];
                                        aTempTD.Name = ReadStringInByteTabAtOffset(ref aTDOffset, 64, aContent);
                                        // The comments field is 182 bytes wide, given as 64 + 118.
                                        aTempTD.Comments = ReadStringInByteTabAtOffset(ref aTDOffset, 64 + 118, aContent);

                                        // Events are read through aEVOffset, a second cursor that
                                        // starts at the offset given in the typical-day record.
                                        // This leaves aTDOffset positioned on the next typical-day
                                        // record.
                                        for (ushort iEv = 1; iEv <= aEvNumber; iEv++)
                                        {
                
                                            aTempTD.Events.Add(new MyMusicEventClass());
                                            MyMusicEventClass aTempEvent = aTempTD.Events[aTempTD.Events.Count - 1];

                                            // Each event holds: a 2-byte minute of the day, a
                                            // 1-byte priority flag, a 2-byte option, 4 bytes per
                                            // command, 3 colour bytes and 120 bytes of comments.
                                            aTempEvent.MinuteOfTheDay = ReadUShortAtOffest(ref aEVOffset, aContent);
                                            // The event is marked as prioritary only when its flag
                                            // byte equals TM3_Max_TypicalDay. The cursor is
                                            // advanced separately on the next line because this
                                            // test only looks at the byte.
                                            if (aContent[aEVOffset] == TM3_Max_TypicalDay) aTempEvent.Prioritary = true;
                                            else aTempEvent.Prioritary = false;
                                            aEVOffset++;
                                            aTempEvent.Option = ReadUShortAtOffest(ref aEVOffset, aContent);
                                            // The number of commands read comes from the length of
                                            // the event's own command array, not from the file.
                                            // Each command is a 1-byte code, a 2-byte value and a
                                            // 1-byte option.
                                            for (byte iCmd = 1; iCmd <= aTempEvent.GetCommandArray.Length; iCmd++)
                                            {
                                                aTempEvent.GetCommandArray[iCmd - 1].code = aContent[aEVOffset++];
                                                aTempEvent.GetCommandArray[iCmd - 1].value = ReadUShortAtOffest(ref aEVOffset, aContent);

                                                aTempEvent.GetCommandArray[iCmd - 1].option = aContent[aEVOffset++];

                                            }
                                            aRed = aContent[aEVOffset++];
                                            aGreen = aContent[aEVOffset++];
                                            aBlue = aContent[aEVOffset++];
                                            aTempEvent.BackGroundColor = Color.FromArgb(TM3_Max_TypicalDay, aRed, aGreen, aBlue);
                                            // The comments field is 120 bytes wide, given as 60 +
                                            // 60.
                                            aTempEvent.Comments = ReadStringInByteTabAtOffset(ref aEVOffset, 60 + 60, aContent);
                                        }
                                    }

                                    // The calendar starts one byte after the typical-day count.
                                    uint aCalendarOffset = iZoneDataOffset + 1;

                                    // The calendar holds 36607 bytes, one per day, counted forward
                                    // from the base date in the constructor below.
                                    for (int iDate = 1; iDate <= 36607; iDate++)
                                    {
                                        byte aTDIndexRef = aContent[aCalendarOffset];
                                        // A byte equal to TM3_Max_TypicalDay, or not below the
                                        // zone's typical-day count, leaves that day unassigned.
                                        // Any other value is an index into this zone's typical
                                        // days.
                                        if ((aTDIndexRef != TM3_Max_TypicalDay) && (aTDIndexRef < aTDNumber))
                                        {
                                            TypicalDayClass aTempTD = aTempZone.ListOfTypicalDays[aTDIndexRef];
                                            DateTime aDate = new DateTime(2000,1,1);
                                            // Position iDate maps to the base date plus iDate - 1
                                            // days. For example, if the fourth calendar byte holds
                                            // 1, the date three days after the base is added to
                                            // the zone's second typical day.
                                            aDate = aDate.Date.AddDays((iDate-1));
                                            aTempTD.ListOfDates.Add(new DateTime(aDate.Year,aDate.Month,aDate.Day));
                                        }
                                        aCalendarOffset++;
                                    }

                                }
                                // Success is reported only when no exception reached the catch
                                // below.
                                aResult = true;
                            }//if (aMarker.IndexOf(SchedulerFileVersionTM3) != -1)
                            else
                            {
                                MessageBox.Show(AppText.StringProjectFileErrorMsg01, AssemblyTitle + " " + AssemblyVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            MessageBox.Show(AppText.StringProjectFileErrorMsg02, AssemblyTitle + " " + AssemblyVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    catch (Exception Ex)
                    {
                        // An exception during parsing is shown and returns false. Fields and zones
                        // that were already read stay in MyProject.
                        MessageBox.Show(Ex.Message);
                    }
                }//if (System.IO.File.Exists(aFileName))
            }//if (this.MyProject != null)
            return aResult;
        }//fin de OpenTM3SchedulerFile
        //******************************************************************
        //********************** Home page ***********************
        //******************************************************************
        /// <summary>
        ///  Called when choosing the home page menu item
        /// </summary>
        private void iDALHomePageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Any failure to launch the page is silently ignored.
                System.Diagnostics.Process.Start(IDALWebAdress);
            }
            catch
            {
            }
        }
        private void contactTechnicalSupportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // This opens a mail message with the localized subject. As with the home page,
                // launch errors are swallowed.
                System.Diagnostics.Process.Start("mailto:<support@vendor.example>?subject=" + AppText.StringIDALEmailTechSupportSubject);
            }
            catch
            {
            }
        }
        private void viewToolStripMenuItem_DropDownOpened(object sender, EventArgs e)
        {
            // The menu check mark mirrors whether the scheduler's reduce-properties button is
            // available. It is recomputed every time the View menu opens.
            if (this.customDailyScheduler1.toolStripButtonReduceProperties.Available)
                this.DisplayEventPropertiesToolStripMenuItem.Checked = true; 
            else this.DisplayEventPropertiesToolStripMenuItem.Checked = false; 
        }

        private void afficherLesPropriétésDévenementsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggles the properties panel: it reduces the panel if the reduce button is
            // available, and otherwise enlarges it.
            if (this.customDailyScheduler1.toolStripButtonReduceProperties.Available)
                this.customDailyScheduler1.toolStripButtonReduce_Click(null, null);
            else this.customDailyScheduler1.toolStripButtonEnlarge_Click(sender,e);
        }

        private void addNewEventToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //make a recording before adding a new event to have the possibility to undo this action
            Click_UpDateCurrentHistoState(sender, e);
            // The order is: take a history snapshot, show the scheduler tab, perform the action,
            // then close the step with Click_AddHisto. The edit and repeat handlers below follow
            // the same order.
            toolStripButtonDayView_Click(sender, e);
            customDailyScheduler1.AddEvent_Click(sender, e);
            Click_AddHisto(AppText.StringUndoRedo04);
        }

        private void CustomDailyScheduler_DoubleClick(object sender, MouseEventArgs e)
        {
            //make a recording to have the possibility to undo this action
            Click_UpDateCurrentHistoState(sender, e);
            // Unlike the menu handlers, this does not switch tabs, and it passes the mouse
            // arguments through to the scheduler.
            customDailyScheduler1.dayView_MouseDoubleClick(sender, e);
            Click_AddHisto(AppText.StringUndoRedo16);
        }
        private void editEventToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //make a recording before editing the event to have the possibility to undo this action
            Click_UpDateCurrentHistoState(sender, e);
            toolStripButtonDayView_Click(sender, e);
            // Editing is bracketed by the same history calls as adding, closing the step with
            // StringUndoRedo06.
            customDailyScheduler1.EditEvent_Click(sender, e);
            Click_AddHisto(AppText.StringUndoRedo06);
        }

        private void repeatEventToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //make a recording before repeating the event to have the possibility to undo this action
            Click_UpDateCurrentHistoState(sender, e);
            toolStripButtonDayView_Click(sender, e);
            // Repeating an event closes its history step with StringUndoRedo07.
            customDailyScheduler1.GenerateEvent_Click(sender, e);
            Click_AddHisto(AppText.StringUndoRedo07);
        }
        private void zoomToolStripMenuItemZoomMore_Click(object sender, EventArgs e)
        {
            // Zooming shows the scheduler tab and forwards the click. It records no history step.
            toolStripButtonDayView_Click(sender, e);
            customDailyScheduler1.toolStripButtonZoomMore_Click(sender, e);
        } 
    }
}
