/*
 * Handles part of the scheduler main form: menu commands, device library loading, undo/redo
 * history, the TM2 scheduler file format and clipboard copy. Editing menu handlers follow one
 * sequence: Click_UpDateCurrentHistoState writes the current selection into the current undo step,
 * the control's own handler runs, then Click_AddHisto snapshots MyProject into UndoRedoList.
 * Snapshots are deep copies made by BinaryFormatter through base-64 strings, and the same string
 * form is used to detect unchanged projects and to put items on the clipboard. UndoRedoIndex holds
 * a reference to the current ClassHisto, not a position, so each move looks the step up with
 * IndexOf. The TM2 writer and reader use one fixed byte layout: header, date table, per-minute
 * event words, typical-day records, then event comment records.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using ClipBoardType = WindowsFormsApplication1.CustomTypicalDayList.ClipBoardType;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Scheduler Main Form 
    /// </summary>
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region Menu Strip EventS

        /// <summary>
        /// Switches to the day view before forwarding the zoom command to the daily scheduler. This
        /// handler records no undo step, since zooming does not change the project.
        /// </summary>
        private void zoomToolStripMenuItemZoomLess_Click(object sender, System.EventArgs e)
        {
            // The same sender and event arguments are passed through, so the view switch runs
            // exactly as if its own toolbar button had been clicked.
            this.toolStripButtonDayView_Click(sender, e);
            this.customDailyScheduler1.toolStripButtonZoomLess_Click(sender, e); 
        }

        /// <summary>
        /// Adds a typical day through the typical day list control and records the change as an
        /// undo step.
        /// </summary>
        private void addNewTypicalDayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Storing the selection first means that returning to the current step later restores
            // the typical day and event that were selected just before this action.
            this.Click_UpDateCurrentHistoState(sender, e); 
            this.customTypicalDayList1.toolStripButtonAddTypicalDay_Click(sender, e);
            // The label names the step; AddHisto skips it if the project serializes the same as
            // the current step, for example when the add was refused.
            this.Click_AddHisto(AppText.StringUndoRedo08);
        }
        private void deleteSelectedTypicalDayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Click_UpDateCurrentHistoState(sender, e); 
            this.customTypicalDayList1.toolStripButtonDeleteTypcialDay_Click(sender, e);
            this.Click_AddHisto(AppText.StringUndoRedo09);
        }

        private void editTypicalDayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Click_UpDateCurrentHistoState(sender, e); 
            this.customTypicalDayList1.toolStripButtonEdit_Click(sender, e);
            this.Click_AddHisto(AppText.StringUndoRedo10);
        }

        /// <summary>
        /// Places the selected typical day into the multi-calendar through the typical day list's
        /// own handler, then records the result.
        /// </summary>
        private void placeSelectedTypicalDAyInCalendarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Click_UpDateCurrentHistoState(sender, e); 
            this.customTypicalDayList1.toolStripButtonAddInMultiCalendar_Click(sender, e);
            this.Click_AddHisto(AppText.StringUndoRedo11);
        }

        /// <summary>
        /// Switches to the calendar view, then repeats the selected typical day over dates through
        /// the calendar's repeat dialog.
        /// </summary>
        private void repeatDateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Click_UpDateCurrentHistoState(sender, e); 
            this.toolStripButtonCalendarView_Click(sender, e);
            // The calendar keeps its own reference to the typical day to repeat, so it is taken
            // from the list's current selection before the dialog opens.
            this.customMultiCalendar1.SelectedTypcialDay = this.customTypicalDayList1.SelectedTypicalDay;
            this.customMultiCalendar1.RepeatSelectBox_Click(sender, e);
            this.Click_AddHisto(AppText.StringUndoRedo13);
        }

        /// <summary>
        /// Removes the typical day from the selected calendar dates, after switching to the
        /// calendar view, and records the result.
        /// </summary>
        private void DeleteDate_Click(object sender, EventArgs e)
        {
            this.Click_UpDateCurrentHistoState(sender, e); 
            this.toolStripButtonCalendarView_Click(sender, e);
            this.customMultiCalendar1.toolStripButtonDeleteTypcialDay_Click(sender, e);
            this.Click_AddHisto(AppText.StringUndoRedo12);
        }

        /// <summary>
        /// Makes no project change itself; it only stores the selection into the current step and
        /// records a step labelled StringUndoRedo14, which is kept only if the project now differs.
        /// </summary>
        private void Multicalendar_DragDrop(object sender, DragEventArgs e)
        {
            this.Click_UpDateCurrentHistoState(sender, e); 
            this.Click_AddHisto(AppText.StringUndoRedo14);
        }

        #endregion

        #region FullyCreateProject

        /// <summary>
        /// Full create a new project with full init of device libraries
        /// </summary>
        private void FullCreateANewProject()
        {
            // The dialog gets the expected file marker and version, and its SelectedPath is used
            // once the user confirms with OK.
            SelectDeviceBox aSelectTypeBox = new SelectDeviceBox(DeviceLibFileMarker, DeviceLibFileVersion);
            // Select a valid device library file =>
            if (aSelectTypeBox.ShowDialog(this) == DialogResult.OK)
            {
                // OpenXMLDeviceLib shows its own error message, so on any failure nothing further
                // happens and no project is created.
                if (this.OpenXMLDeviceLib(aSelectTypeBox.SelectedPath) == OpenFileError.NO_ERROR)
                {
                    // The interface is adapted to the new library before the project exists, so
                    // the panels already match the library when the project is shown.
                    this.AffectInterfaceRegardingDeviceLib();
                    // New project default init
                    this.CreateGlobalProject(this.DeviceRef + this.DeviceRev + this.DeviceName);
                    // The fresh project becomes an undo step, which gives undo a starting state to
                    // return to.
                    this.AddHisto(this.MyProject, AppText.StringUndoRedo15);
                    this.ShowPropertiesBox(); 
                }
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // on every path, whether or not OK was chosen.
            aSelectTypeBox.Dispose();
        }
        #endregion

        #region Device Lib File XML Reader

        /// <summary>
        /// Used for memory allocation purpose = Read all lines of comments whatever it is
        /// </summary>
        /// <param name="aStreamSource"> File Stream source to read</param>
        /// <param name="anumOfCommentLines">Number of lines</param>
        public void ReadLinePassComments(StreamReader aStreamSource, int anumOfCommentLines)
        {
            int aCpt;
            // Reads and discards anumOfCommentLines lines; a count of zero or less reads nothing.
            // At the end of the stream ReadLine returns null, and the loop keeps going without
            // error.
            for (aCpt = 1; aCpt <= anumOfCommentLines; aCpt++)
            {
                aStreamSource.ReadLine();
            }
        }

        /// <summary>
        /// Open Device File
        /// </summary>
        /// <param name="DeviceLibFileName"></param>
        /// <returns></returns>
        public OpenFileError OpenXMLDeviceLib(string DeviceLibFileName)
        {
            // Starts as NO_ERROR and is changed only by a failing branch, so the caller can
            // compare the result with NO_ERROR.
            OpenFileError RetOpenError = OpenFileError.NO_ERROR;
            if (System.IO.File.Exists(DeviceLibFileName))
            {
                // Clear drops the rows and Reset drops the table definitions too, so ReadXml
                // rebuilds the tables from this file alone, with nothing left from a previous
                // library.
                this.DeviceXMLdataSet.Clear();
                this.DeviceXMLdataSet.Reset();
                this.DeviceXMLdataSet.ReadXml(DeviceLibFileName);
                DataTableCollection aTableCollection = this.DeviceXMLdataSet.Tables;
                DeviceFileLib_XMLReader aXMLReader = new DeviceFileLib_XMLReader();

                string aFileMarker = "";
                string aVersion = "";
                // The marker and version come from the file's own header tables and are checked
                // before any device data is read.
                aXMLReader.LoadXMLFileHeaderData(aTableCollection, ref aFileMarker, ref aVersion);

                // Only a file whose marker and version both match exactly has its device fields
                // and command data loaded; any other file leaves them as they were.
                if (aFileMarker == DeviceLibFileMarker)
                {
                    if (aVersion == DeviceLibFileVersion)
                    {
                        //read HeaderDevice
                        aXMLReader.LoadXMLDeviceHeaderData(aTableCollection, ref this.DeviceRef, ref this.DeviceRev, ref this.DeviceName, ref this.OutputFileType, ref this.DeviceTypeDescription, ref this.DeviceTypeDescription_fr);

                        #region  Max number of typical days depending on the output file type
                        // The output file type sets how many typical days the list accepts;
                        // UNKNOWN and any other value give 0.
                        switch (this.OutputFileType)
                        {
                            case Scheduler_Output_File_Type.UNKNOWN:
                                this.customTypicalDayList1.TypicalDayMax = 0;
                                break;
                            case Scheduler_Output_File_Type.TM3:
                                this.customTypicalDayList1.TypicalDayMax = MainForm.TM3_Max_TypicalDay;
                                break;
                            case Scheduler_Output_File_Type.TM2:
                                this.customTypicalDayList1.TypicalDayMax = MainForm.TM2_Max_TypicalDay;
                                break;
                            default:
                                this.customTypicalDayList1.TypicalDayMax = 0;
                                break;
                        }
                        #endregion

                        #region  Fill the reference and revision with - to complete to 8 chars
                        // Pads DeviceRef with Str_Filling_char up to DeviceRefLenght characters.
                        // For example, a 5-character reference with a limit of 8 runs aCpt 6, 7
                        // and 8 and gains three fill characters. A reference already at the limit
                        // or longer is left as it is and never cut.
                        int aCpt = this.DeviceRef.Length + 1;
                        for (; aCpt <= DeviceRefLenght; aCpt++)
                            this.DeviceRef = this.DeviceRef + Str_Filling_char;
                        // The revision is padded the same way to DeviceRevLenght. The padded
                        // values are later joined with DeviceName to name a new project.
                        aCpt = this.DeviceRev.Length + 1;
                        for (; aCpt <= DeviceRevLenght; aCpt++)
                            this.DeviceRev = this.DeviceRev + Str_Filling_char;
                        #endregion

                        // Each loader reads its own table into the same GlobalListOfAllCmd, in a
                        // fixed order: typical days, events, commands, default colors, values,
                        // options, then items.
                        aXMLReader.LoadXMLTypcalDayData(aTableCollection, this.GlobalListOfAllCmd);

                        aXMLReader.LoadXMLEventData(aTableCollection, this.GlobalListOfAllCmd);

                        aXMLReader.LoadXMLCommandData(aTableCollection, this.GlobalListOfAllCmd);

                        aXMLReader.LoadXMLDefaultColor(aTableCollection, this.GlobalListOfAllCmd);

                        aXMLReader.LoadXMLValueData(aTableCollection, this.GlobalListOfAllCmd);

                        aXMLReader.LoadXMLOptionData(aTableCollection, this.GlobalListOfAllCmd);

                        aXMLReader.LoadXMLItemData(aTableCollection, this.GlobalListOfAllCmd);
                    }
                    else
                    {
                        // On a version mismatch the DataSet already holds the new file's tables,
                        // but none of the device fields and nothing in GlobalListOfAllCmd is
                        // loaded from it.
                        RetOpenError = OpenFileError.ERROR_VERSION;
                        MessageBox.Show(DeviceLibFileName + " : " + AppText.StringDeviceFileErrorMsg01, this.AssemblyTitle + " " + this.AssemblyVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    RetOpenError = OpenFileError.ERROR_NO_COMPATIBLE_FILE;
                    MessageBox.Show(DeviceLibFileName + " : " + AppText.StringDeviceFileErrorMsg02, this.AssemblyTitle + " " + this.AssemblyVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            else
            {
                // A missing file reports ERROR_NO_EXIST and shows the same message text as a
                // version mismatch.
                RetOpenError = OpenFileError.ERROR_NO_EXIST;
                MessageBox.Show(DeviceLibFileName + " : " + AppText.StringDeviceFileErrorMsg01, this.AssemblyTitle + " " + this.AssemblyVersion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The caller learns which check failed from the returned value; the message box has
            // already been shown by then.
            return RetOpenError;
        }


        #endregion

        /// <summary>
        /// Show or hide interface parts depending on the loaded device library
        /// </summary>
        public void AffectInterfaceRegardingDeviceLib()
        {
            // Without a loaded command list the layout is left unchanged.
            if (GlobalListOfAllCmd != null)
            {
                #region Typical Day Comments Byte =0 for some Output File Type
                // A typical day comment size of zero gives row 2 of the list's layout all the
                // height and hides the comment panel in row 3.
                if (GlobalListOfAllCmd.TypicalDayCommentsByte == 0)
                {
                    //there is no typical day comments
                    this.customTypicalDayList1.tableLayoutPanelMain.RowStyles[2].Height = 100;
                    this.customTypicalDayList1.tableLayoutPanelMain.RowStyles[3].Height = 0;
                    this.customTypicalDayList1.tableLayoutPanelComments.Visible = false;
                }
                else
                {
                    // With comments present, the height is split 66 to 33 between the list row and
                    // the comment row, and the comment panel is shown.
                    this.customTypicalDayList1.tableLayoutPanelMain.RowStyles[2].Height = 66;
                    this.customTypicalDayList1.tableLayoutPanelMain.RowStyles[3].Height = 33;
                    this.customTypicalDayList1.tableLayoutPanelComments.Visible = true;

                }
                #endregion

                #region Unused priority or Color  
                // set Unused priority or Color  to hide it
                this.customDailyScheduler1.tableLayoutPanelPriority.Visible = GlobalListOfAllCmd.EventPriority;
                // The priority and color panels of the daily scheduler are shown only when the
                // library's EventPriority and EventColor flags are true.
                this.customDailyScheduler1.tableLayoutPanelColor.Visible = GlobalListOfAllCmd.EventColor;
                #endregion

                #region If NO Event Comments
                // If NO Event Comments
                if (GlobalListOfAllCmd.EventCommentsByte == 0)
                {
                    //there is no event comments
                    this.customDailyScheduler1.tableLayoutPanelMain.RowStyles[3].Height = 100;
                    this.customDailyScheduler1.tableLayoutPanelMain.RowStyles[4].Height = 0;
                    this.customDailyScheduler1.tableLayoutPanelComments.Visible = false;
                }
                else
                {
                    // Event comments follow the same rule as typical day comments, but on rows 3
                    // and 4 of the daily scheduler's layout.
                    this.customDailyScheduler1.tableLayoutPanelMain.RowStyles[3].Height = 66;
                    this.customDailyScheduler1.tableLayoutPanelMain.RowStyles[4].Height = 33;
                    this.customDailyScheduler1.tableLayoutPanelComments.Visible = true;

                }
                #endregion
            }
        }

        /// <summary>
        /// Serialize an object into a base 64 string
        /// </summary>
        /// <param name="ObjectToSerialize">Object to serialize</param>
        /// <returns>Base 64 string</returns>
        private string Serialize(object ObjectToSerialize)
        {
            // BinaryFormatter writes the whole object graph, so every type reachable from the
            // object must be marked serializable, or Serialize throws. Base 64 turns the bytes
            // into a string that can be stored, compared or placed on the clipboard.
            string aResult = null;
            using (MemoryStream aStream = new MemoryStream())
            {
                BinaryFormatter aFormatter = new BinaryFormatter();
                aFormatter.Serialize(aStream, ObjectToSerialize);
                byte[] aBytes = aStream.ToArray();
                aResult = Convert.ToBase64String(aBytes);
            }
            return aResult;
        }
        /// <summary>
        /// Deserialize an object from a base 64 string
        /// </summary>
        /// <param name="SerializationString">Base 64 string</param>
        /// <returns>Deserialized object</returns>
        private object DeSerialize(string SerializationString)
        {
            object aResult = null;
            // A string that is not valid base 64 makes FromBase64String throw a FormatException
            // before anything is deserialized.
            byte[] aBytes = Convert.FromBase64String(SerializationString);
            using (MemoryStream aStream = new MemoryStream(aBytes))
            {
                BinaryFormatter aFormatter = new BinaryFormatter();
                aResult = aFormatter.Deserialize(aStream);
            }
            return aResult;
        }

        /// <summary>
        /// Copy a class to an another with serialize / deserialize method
        /// </summary>
        /// <param name="SourceProject">Class Project to copy</param>
        /// <param name="DestProject">Class project destination </param>
        private void CopyClassProjectToAnOther(ClassProject SourceProject, ref ClassProject DestProject)
        {
            if ((SourceProject != null) && (DestProject != null))
            {
                // The destination's internal data is released through FreeInternalProjectData
                // before the reference is replaced with the fresh copy, so any other holder of
                // that old object sees the released state.
                FreeInternalProjectData(ref DestProject);
                // Serialize and deserialize give a deep copy, so undo steps share no objects with
                // the live project. The types involved must be serializable.
                // The copy replaces the destination reference; a null destination is left
                // unchanged, and nothing is copied.
                DestProject = (ClassProject)DeSerialize(Serialize(SourceProject));
            }
        }
        /// <summary>
        /// Copy a list<DateTime> to an another with serialize / deserialize method
        /// </summary>
        /// <param name="SourceList">List<DateTime> to copy</param>
        /// <param name="DestList">List<DateTime> destination</param>
        private void CopyDateTimeListToAnOther(List<DateTime> SourceList, ref List<DateTime> DestList)
        {
            if ((SourceList != null) && (DestList != null))
            {
                // Clear empties the old list object itself, then the reference is replaced by a
                // deep copy; anything else still holding the old list sees it empty. A null source
                // or destination leaves both untouched.
                DestList.Clear();
                DestList = (List<DateTime>)DeSerialize(Serialize(SourceList));
            }
        }
        /// <summary>
        /// Add the project to the undoredo list
        /// </summary>
        /// <remarks>
        /// It must be updated depending of the changes to support
        /// </remarks>
        /// <param name="SourceProject"></param>
        /// <param name="aName"></param>
        private void AddHisto(ClassProject SourceProject, string aName)
        {
            // AddHisto appends a deep copy of the project as a new undo step, but only when it
            // differs from the current step.
            if (SourceProject != null)
            {
                // Add the project only if it is a new one
                bool aProjectSame;
                // With no current step, for example after CleanHisto, the project counts as new
                // and is always added.
                if(this.UndoRedoIndex != null)
                    aProjectSame = this.CompareProject(SourceProject, this.UndoRedoIndex.Project);
                else
                    aProjectSame = false;
                // When the state differs, DeleteHisto first drops every step after the current
                // one: with five steps and the current at index 2, RemoveRange(3, 2) removes the
                // last two, so a new action after some undos discards the redo branch.
                if (aProjectSame == false)
                {
                    // must be deleted before add - undo redo index - max index
                    DeleteHisto(this.UndoRedoIndex);
                    ClassHisto aHisto = new ClassHisto();
                    // The copy needs aHisto.Project to be non-null, since
                    // CopyClassProjectToAnOther leaves a null destination unchanged and copies
                    // nothing.
                    ClassProject DestProject = aHisto.Project;
                    CopyClassProjectToAnOther(SourceProject, ref DestProject);
                    aHisto.Project = DestProject;
                    aHisto.Name = aName;
                    // Save selected days outside to not save twice datas
                    aHisto.SelectedTypicalDayIndex = -1;
                    // Selections are saved as positions, not object references, because the stored
                    // project is a deep copy whose objects differ from the live ones; UndoRedoStep
                    // maps the positions back onto the restored lists.
                    if ((this.customTypicalDayList1.SelectedTypicalDay != null) && (this.customTypicalDayList1.ListOfTypicalDays != null))
                    {
                        aHisto.SelectedTypicalDayIndex = this.customTypicalDayList1.ListOfTypicalDays.IndexOf(this.customTypicalDayList1.SelectedTypicalDay);
                    }
                    // Save selected event outside to not save twice datas
                    aHisto.SelectedEventIndex = -1;
                    if ((this.customDailyScheduler1.SelectedEvent != null) && (this.customDailyScheduler1.MyTypicalDay != null))
                    {
                        aHisto.SelectedEventIndex = this.customDailyScheduler1.MyTypicalDay.Events.IndexOf(this.customDailyScheduler1.SelectedEvent);
                    }
                    // This also copies the calendar's selected dates into the step and sets the
                    // two selection indexes once more.
                    UpDateCurrentHistoState(aHisto);
                    UndoRedoList.Add(aHisto);
                    // UndoRedoIndex becomes a reference to the step just appended, which is now
                    // the last in the list, so redo has nothing left to move to.
                    UndoRedoIndex = UndoRedoList[UndoRedoList.Count - 1];
                }
            }
        }
        /// <summary>
        /// UpDateCurrentHistoState
        /// </summary>
        /// <remarks>
        /// It must be updated depending of the changes to support
        /// </remarks>
        /// <param name="aHisto"></param>
        private void UpDateCurrentHistoState(ClassHisto aHisto)
        {
            // Refreshes the selection state saved in a step without touching its project copy, so
            // a later undo or redo to this step brings back the selection in place at the time of
            // the call.
            if (aHisto != null)
            {
                // Update Calendar list of Selected days 
                List<DateTime> aListOfDays = aHisto.CalendarListOfSelectedDate;
                // The calendar's selected dates are deep copied, so later calendar clicks do not
                // alter the saved list.
                CopyDateTimeListToAnOther(this.customMultiCalendar1.ListOfSelectedDates, ref aListOfDays);
                aHisto.CalendarListOfSelectedDate = aListOfDays;

                // update Selected Typical Day
                aHisto.SelectedTypicalDayIndex = -1;
                // IndexOf gives -1 if the selected typical day is not in the list, which
                // UndoRedoStep treats the same as no selection.
                if ((this.customTypicalDayList1.SelectedTypicalDay != null) && (this.customTypicalDayList1.ListOfTypicalDays != null))
                {
                    aHisto.SelectedTypicalDayIndex = this.customTypicalDayList1.ListOfTypicalDays.IndexOf(this.customTypicalDayList1.SelectedTypicalDay);
                }
                // update Selected Event
                aHisto.SelectedEventIndex = -1;
                // The event index is a position within the events of the typical day shown in the
                // daily scheduler, not within the whole project.
                if ((this.customDailyScheduler1.SelectedEvent != null) && (this.customDailyScheduler1.MyTypicalDay != null))
                {
                    aHisto.SelectedEventIndex = this.customDailyScheduler1.MyTypicalDay.Events.IndexOf(this.customDailyScheduler1.SelectedEvent);
                }
            }

        }

        /// <summary>
        /// Delete all histo after this one on UndoRedoList
        /// </summary>
        private void DeleteHisto(ClassHisto SourceHisto)
        {
            // If there is some project 
            if (SourceHisto != null)
            {
                // If we are not at the top - remove all project begin with the current step
                // we cannot UNDO all furthers steps = we reset them
                UndoRedoList.RemoveRange(UndoRedoList.IndexOf(SourceHisto) + 1, UndoRedoList.Count - (UndoRedoList.IndexOf(SourceHisto) + 1));
            }
        }
        /// <summary>
        /// Clean all Histo in the memory
        /// </summary>
        private void CleanHisto()
        {
            // clear undoredo list
            UndoRedoList.Clear();
            // With the list empty and no current step, undo and redo both have nothing to move to:
            // IndexOf(null) gives -1, which fails both of their checks.
            UndoRedoIndex = null;
        }
        /// <summary>
        /// Update interface regarding UndoRedoIndex position in the list of undo/redo list
        /// </summary>
        private void UndoRedoStep(ClassHisto SourceHisto)
        {
            //If the step is inside out undo/redo list
            if (UndoRedoList.IndexOf(SourceHisto) >= 0)
            {
                // Delete all 
                FreeInternalProjectData(ref MyProject);
                // Every view is emptied before the copy so that no control keeps showing objects
                // from the project being released.
                this.customMultiCalendar1.ListOfSelectedDates.Clear();
                this.customTypicalDayList1.ListOfTypicalDays.Clear();
                this.customTypicalDayList1.SetMyTypicalDay(null);
                this.customDailyScheduler1.SetMyTypicalDay(null);
 
                // The step's project is deep copied into MyProject, so edits made after an undo
                // never change the stored step.
                CopyClassProjectToAnOther(SourceHisto.Project, ref MyProject);
                // We take by"force" the list of type of typical day
                // We could maybe do a specific affection before
                this.customTypicalDayList1.ListOfTypicalDays        = MyProject.ListOfZone[MyProject.ListOfZone.Count - 1].ListOfTypicalDays;
                // The typical day list is bound to the last zone of the restored project, and its
                // size is set to match the new list.
                this.customTypicalDayList1.AutoSetListZoneSize();

                // Update typical day
                if ((SourceHisto.SelectedTypicalDayIndex >= 0) && (this.customTypicalDayList1.ListOfTypicalDays != null))
                {
                    // Because the restored project is a deep copy, its typical days keep the order
                    // they had when the index was saved, so the same index picks the same day.
                    this.customTypicalDayList1.SelectedTypicalDay = this.customTypicalDayList1.ListOfTypicalDays[SourceHisto.SelectedTypicalDayIndex];
                    // The daily scheduler shows the restored selected typical day; with no saved
                    // selection it stays cleared from the earlier SetMyTypicalDay(null).
                    this.customDailyScheduler1.SetMyTypicalDay(this.customTypicalDayList1.SelectedTypicalDay);
                }
                this.customTypicalDayList1.Refresh();
                // Properties are drawn for the selected typical day, which may be null when the
                // step held no selection.
                this.customTypicalDayList1.DrawTypicalDayProperties(this.customTypicalDayList1.SelectedTypicalDay);
                
                // Update Event
                if ((SourceHisto.SelectedEventIndex >= 0) && (this.customDailyScheduler1.MyTypicalDay != null))
                {
                    // The event index applies to the events of the typical day just restored in
                    // the daily scheduler.
                    this.customDailyScheduler1.SelectedEvent = this.customDailyScheduler1.MyTypicalDay.Events[SourceHisto.SelectedEventIndex];
                }
                this.customDailyScheduler1.Refresh();

                // Update Calendar
                this.CopyDateTimeListToAnOther(SourceHisto.CalendarListOfSelectedDate, ref this.customMultiCalendar1.ListOfSelectedDates);
                // The calendar is linked to the same last zone that the typical day list uses, so
                // both show one zone.
                this.customMultiCalendar1.LinkedZone = MyProject.ListOfZone[MyProject.ListOfZone.Count - 1];
                // The restored date list is pushed into the calendar and every calendar is redrawn
                // to show it.
                this.customMultiCalendar1.SetListOfSelectedDates();
                this.customMultiCalendar1.RefreshAllCustomCalendar();
            }

        }

        /// <summary>
        /// Compare two project in mathematical string
        /// </summary>
        /// <param name="ProjectA"></param>
        /// <param name="ProjectB"></param>
        /// <returns></returns>
        private bool CompareProject(ClassProject ProjectA, ClassProject ProjectB)
        {
            // Two projects count as equal when their BinaryFormatter base-64 strings are
            // identical; AddHisto uses this so that an action that changed nothing adds no step.
            bool aReturn = false;
            if ((ProjectA != null) && (ProjectB != null))
            {
                string aStrA = this.Serialize(ProjectA);
                string aStrB = this.Serialize(ProjectB);

                // The serialized strings carry every serialized field, so any field change makes
                // the strings differ.
                if (aStrA.CompareTo(aStrB) == 0)
                {
                    aReturn = true;
                }
            }
            // If both projects are nulls
            if ((ProjectA == null) && (ProjectB == null))
            {
                // Two nulls count as equal; one null and one project count as different.
                aReturn = true;
            }
            return aReturn;
        }


        /// <summary>
        /// Moves to the previous step, rebuilds the interface from it, and redraws the selected
        /// event's properties.
        /// </summary>
        private void UndoStripButton_Click(object sender, EventArgs e)
        {
            // A position above 0 means an earlier step exists; at the first step or with no
            // current step, where IndexOf gives -1, nothing happens.
            if (UndoRedoList.IndexOf(UndoRedoIndex) > 0)
            {
                // The current step is replaced by the one before it in the list, and the project
                // is then restored from that step.
                UndoRedoIndex = UndoRedoList[UndoRedoList.IndexOf(UndoRedoIndex) - 1];
                UndoRedoStep(UndoRedoIndex);
                AffectStateOfInterface();
                // Event properties are drawn after the step is restored, so they show the event
                // selected in the restored state.
                this.customDailyScheduler1.DrawMyMusicEventProperties(this.customDailyScheduler1.SelectedEvent); 
            }
        }
        private void RedoStripButton_Click(object sender, EventArgs e)
        {
            // Redo works only while a later step remains, which is the case only after undo, since
            // AddHisto cuts off the later steps.
            if (UndoRedoList.IndexOf(UndoRedoIndex) < (UndoRedoList.Count - 1))
            {
                UndoRedoIndex = UndoRedoList[UndoRedoList.IndexOf(UndoRedoIndex) + 1];
                UndoRedoStep(UndoRedoIndex);
                AffectStateOfInterface();
                this.customDailyScheduler1.DrawMyMusicEventProperties(this.customDailyScheduler1.SelectedEvent); 
            }
        }

        /// <summary>
        /// Add Histo = call it after change on the interface
        /// </summary>
        /// <param name="aActionStr"></param>
        public void Click_AddHisto(string aActionStr)
        {
            // Snapshots the live project under the given label, then refreshes the interface
            // state.
            this.AddHisto(MyProject, aActionStr);
            this.AffectStateOfInterface();
        }
        /// <summary>
        /// Call the only and unique method UpDateCurrentHistoState
        /// </summary>
        public void Click_UpDateCurrentHistoState(object sender, EventArgs e)
        {
            // With no current step there is nothing to update, so the call does nothing.
            if (UndoRedoIndex != null)
            {
                UpDateCurrentHistoState(UndoRedoIndex);
            }
        }

        /// <summary>
        /// Deletes the selected event from the day view, with the same store-then-record sequence
        /// as the other editing commands.
        /// </summary>
        private void deleteEventToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Click_UpDateCurrentHistoState(sender, e);
            this.toolStripButtonDayView_Click(sender, e);
            this.customDailyScheduler1.DeleteEvent_Click(sender, e);
            this.Click_AddHisto(AppText.StringUndoRedo05);

        }
        /// <summary>
        /// Moves the calendar to the previous year; as a view change it records no undo step.
        /// </summary>
        private void previousYearsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.customMultiCalendar1.toolStripButtonPreviousYear_Click(sender, e); 
        }

        private void nextYearsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.customMultiCalendar1.toolStripButtonNextYear_Click(sender, e); 
        }

        /// <summary>
        /// Keeps a most-recent-first list of project paths with no duplicates and at most
        /// LastProjectFilesListMax entries.
        /// </summary>
        private void AddLastProjectFilesList(string aProjectFilePath)
        {
            if (this.LastProjectFilesList.Count > 0)
            {
                // An existing entry for the same path is removed, so reopening a file moves it to
                // the top instead of listing it twice.
                this.LastProjectFilesList.Remove(aProjectFilePath);
                // With a maximum of 4 and four other paths already listed, the entry at index 3 is
                // removed, and the insert below brings the count back to 4.
                if (this.LastProjectFilesList.Count >= LastProjectFilesListMax)
                {
                    this.LastProjectFilesList.RemoveAt(LastProjectFilesListMax - 1);
                }
            }

            // The path always goes to the front, including into an empty list.
            this.LastProjectFilesList.Insert(0, aProjectFilePath);
        }
        
        #region Tools Strip Buttons StripButtonRecentFile+numero clicks
        private void toolStripMenuItemFile1_Click(object sender, EventArgs e)
        {
            // The menu item's Tag holds a 1-based position, so Tag 1 opens the first, most recent,
            // path in the list.
            string aProjectFilePath = this.LastProjectFilesList[Convert.ToInt16(((ToolStripMenuItem)sender).Tag) - 1];
            // The user is asked to save the current project before the new one replaces it.
            this.AskToSaveProject(); // call it before release ressource
            this.GenericOpenProjectFile(aProjectFilePath);

        }
        #endregion

                #region ClipBoard
        /// <summary>
        /// Save the project as a TM2 scheduler file
        /// </summary>
        /// <param name="aFileName"></param>
        private void SaveTM2SchedulerFile(string aFileName)
        {
            // Nothing is written without an open project, and only the first zone's typical days
            // are stored.
            if (this.MyProject != null)
            {
                // Init number of bytes for header and calendar
                uint aNbOfBytesToCreate = 75264;
                // first zone for the moment
                aNbOfBytesToCreate += (uint)(this.MyProject.ListOfZone[0].ListOfTypicalDays.Count * 2 * MinutesInADay);
                // typical day name, color
                aNbOfBytesToCreate += (uint)(this.MyProject.ListOfZone[0].ListOfTypicalDays.Count * (128 + 64));
                // With the fixed 75264 bytes, each typical day adds 2*MinutesInADay bytes for its
                // minute words plus 192 for name and color, and each event adds 130; for example,
                // two days holding three events make 75264 + 4*MinutesInADay + 384 + 390 bytes.
                foreach (TypicalDayClass aTypicalDay in this.MyProject.ListOfZone[0].ListOfTypicalDays)
                {
                    foreach (MyMusicEventClass aMyMusicEvent in aTypicalDay.Events)
                        aNbOfBytesToCreate += (128 + 2);
                }
                // Byte Array to write 
                byte[] aArrayToWrite = new byte[aNbOfBytesToCreate];
                // init with default value = 0xFF
                uint K;
                // Every byte starts as the fill value, so any slot or field not written later
                // keeps it.
                for (K = 1; K <= aArrayToWrite.Length; K++)
                {
                    aArrayToWrite[K - 1] = MainForm.TM3_Max_TypicalDay;
                }

                // HeaderFileProject/First Zoom
                ClassZone aLocalZone = this.MyProject.ListOfZone[0];
                // Counter
                uint aCptBytes = 0;
                // Default scheduler file
                this.StockStringAtOffest(ref aCptBytes, 4, MainForm.SchedulerFileMarkerTM2Plus, ref aArrayToWrite);
                // Default scheduler version
                this.StockStringAtOffest(ref aCptBytes, 4, MainForm.SchedulerFileVersionTM2Plus, ref aArrayToWrite);
                // Device
                this.StockStringAtOffest(ref aCptBytes, 120, this.MyProject.Device, ref aArrayToWrite);
                // Name
                this.StockStringAtOffest(ref aCptBytes, 128, this.MyProject.Name, ref aArrayToWrite);
                // Author
                this.StockStringAtOffest(ref aCptBytes, 128, this.MyProject.Author, ref aArrayToWrite);

                // The header fields are written back to back; marker, version, device, name and
                // author take 4, 4, 120, 128 and 128 bytes, so the author ends at byte 384. The
                // modification date is set to now, so saving also updates the project.
                this.MyProject.ModificationDate = DateTime.Now;
                // Modification Date in 32 bytes string format
                string aDateTime = string.Format("{0:D2}/{1:D2}/{2:D4}-{3:D2}:{4:D2}:{5:D2}",
                    this.MyProject.ModificationDate.Day,
                    this.MyProject.ModificationDate.Month,
                    this.MyProject.ModificationDate.Year,
                    this.MyProject.ModificationDate.Hour,
                    this.MyProject.ModificationDate.Minute,
                    this.MyProject.ModificationDate.Second);
                // The date string has 19 characters, DD/MM/YYYY-HH:MM:SS, in a 32-byte field; the
                // reader takes its parts at character positions 0, 3, 6, 11, 14 and 17.
                this.StockStringAtOffest(ref aCptBytes, 32, aDateTime, ref aArrayToWrite);
                // Client
                this.StockStringAtOffest(ref aCptBytes, 128, this.MyProject.Client, ref aArrayToWrite);
                // Comments
                this.StockStringAtOffest(ref aCptBytes, 1024, this.MyProject.Comments, ref aArrayToWrite);
                // Soft Version
                this.StockStringAtOffest(ref aCptBytes, 32, this.MyProject.SoftVersion, ref aArrayToWrite);
                // Stock Nb of Typical Day used inside the file to compute frame size
                this.StockInvertUShortAtOffest(ref aCptBytes, (ushort)aLocalZone.ListOfTypicalDays.Count, ref aArrayToWrite);
                // Counter Used
                ushort aCpt = 0;
                // Compute number of events
                foreach (TypicalDayClass aTypicalDay in aLocalZone.ListOfTypicalDays)
                {
                    // Every event of every typical day is counted; the reader uses this count to
                    // bound the comment records at the end of the file.
                    foreach (MyMusicEventClass aMyMusicEvent in aTypicalDay.Events)
                        aCpt++;
                }
                // Stock Nb of events used inside the file to compute frame size and initliaze to 0 the added ones
                this.StockInvertUShortAtOffest(ref aCptBytes, aCpt, ref aArrayToWrite);

                // Typical Day In used 2 bytes per date #  index
                foreach (TypicalDayClass aTypicalDay in aLocalZone.ListOfTypicalDays)
                {
                    foreach (DateTime aDateTime2 in aTypicalDay.ListOfDates)
                    {
                        // Each year gets a block of 366 slots starting in 2000, whether or not it
                        // is a leap year, and each slot holds the 2-byte index of the typical day
                        // for that date.
                        DateTime aNewYear = new DateTime(aDateTime2.Year, 1, 1);
                        TimeSpan aResTimeSpan = aDateTime2.Subtract(aNewYear);
                        // A date 59 days into the fifth year after 2000 gives slot 59 + 366 * 5 =
                        // 1889, which is then written at Project_HeaderSize + 3778.
                        uint aRelativOffset = (uint)(aResTimeSpan.Days + 366 * (aDateTime2.Year - 2000));
                        // nombre d'octets écrit pour les données en-tête event et nom typical day etc
                        aRelativOffset = MainForm.Project_HeaderSize + aRelativOffset * 2;
                        // compute index
                        int aIndex = aLocalZone.ListOfTypicalDays.IndexOf(aTypicalDay);
                        // Si pas d'erreur writing d'index (two bytes: any index below the 65535 marker)
                        if (aIndex != -1)
                        {
                            // Write the index of the typical day for this date
                            this.StockInvertUShortAtOffest(ref aRelativOffset, (ushort)aIndex, ref aArrayToWrite);
                        }
                    }
                }
                // Events 2 bytes per minute of each typical day
                aCptBytes = 75264;
                // The per-minute blocks start at byte 75264, one block of 2*MinutesInADay bytes
                // for each typical day, in list order.
                foreach (TypicalDayClass aTypicalDay in aLocalZone.ListOfTypicalDays)
                {
                    uint aCptBytesFromLocalTypicalDay = aCptBytes;
                    foreach (MyMusicEventClass aMyMusicEvent in aTypicalDay.Events)
                    {
                        // The relative address is affected depending of the minute to respect the TM2 device file structure
                        aCptBytesFromLocalTypicalDay = aCptBytes + (uint)(aMyMusicEvent.MinuteOfTheDay * 2);
                        // Compute 12 bits info like TM2 device supports it
                        ushort a2BytesInfo = (ushort)(aMyMusicEvent.GetCommandArray[0].code * 4096 + aMyMusicEvent.GetCommandArray[0].value);
                        // Each event's word is written at its minute's slot within its day's
                        // block, so minute 90 goes to block start + 180; a second event at the
                        // same minute overwrites the first word.
                        this.StockInvertUShortAtOffest(ref aCptBytesFromLocalTypicalDay, a2BytesInfo, ref aArrayToWrite);
                    }
                    // The cursor moves by a full day block whatever the number of events, so day
                    // k's block always starts at 75264 + k * 2 * MinutesInADay.
                    aCptBytes += 2 * MinutesInADay;
                }
                // Typical days extended data, Name + Background color
                foreach (TypicalDayClass aTypicalDay in aLocalZone.ListOfTypicalDays)
                {
                    uint aCptBytesFromLocalTypicalDay = aCptBytes;
                    this.StockStringAtOffest(ref aCptBytesFromLocalTypicalDay, 128, aTypicalDay.Name, ref aArrayToWrite);
                    // The three color bytes follow the 128-byte name directly, in the order R, G,
                    // B.
                    aArrayToWrite[aCptBytesFromLocalTypicalDay] = aTypicalDay.BackGroundColor.R;
                    aCptBytesFromLocalTypicalDay++;
                    aArrayToWrite[aCptBytesFromLocalTypicalDay] = aTypicalDay.BackGroundColor.G;
                    aCptBytesFromLocalTypicalDay++;
                    aArrayToWrite[aCptBytesFromLocalTypicalDay] = aTypicalDay.BackGroundColor.B;
                    // Each typical day record is 192 bytes: 128 for the name, 3 for the color and
                    // 61 that keep the fill byte.
                    aCptBytes += (128 + 3 + 61);
                }
                // Events extended data, 128 bytes Comments + 2 bytes command index
                foreach (TypicalDayClass aTypicalDay in aLocalZone.ListOfTypicalDays)
                {
                    foreach (MyMusicEventClass aMyMusicEvent in aTypicalDay.Events)
                    {
                        uint aCptBytesFromLocalTypicalDay = aCptBytes;
                        // Comment records follow the typical days in list order and each day's
                        // events in list order; every record is the same command word as the
                        // minute slot, then a 128-byte comment.
                        ushort a2BytesInfo = (ushort)(aMyMusicEvent.GetCommandArray[0].code * 4096 + aMyMusicEvent.GetCommandArray[0].value);
                        this.StockInvertUShortAtOffest(ref aCptBytesFromLocalTypicalDay, a2BytesInfo, ref aArrayToWrite);
                        this.StockStringAtOffest(ref aCptBytesFromLocalTypicalDay, 128, aMyMusicEvent.Comments, ref aArrayToWrite);
                        // The word packs the command code into the upper 4 bits and the value into
                        // the lower 12: code 3 with value 25 gives 3 * 4096 + 25 = 12313, as long
                        // as the value stays below 4096 and the code below 16.
                        aCptBytes += (128 + 2);
                    }
                }

                // WriteAllBytes creates the file or overwrites an existing one with the whole
                // array in one call.
                File.WriteAllBytes(aFileName, aArrayToWrite);

            }
        }

        /// <summary>
        /// Reads a TM2 scheduler file into the open project, replacing its zones, and returns true
        /// only when the whole file was read without an exception.
        /// </summary>
        private bool OpenTM2SchedulerFile(string aFileName)
        {
            bool aReturn = false;
            if (this.MyProject != null)
            {
                if (File.Exists(aFileName))
                {
                    uint aCptBytes = 0;
                    try
                    {
                        // The whole file is read into memory, and every field is then taken from
                        // fixed offsets matching SaveTM2SchedulerFile.
                        byte[] aByteFromFile = File.ReadAllBytes(aFileName);
                        // Reserve ressource
                        byte R = 0;
                        byte G = 0;
                        byte B = 0;
                        // Default scheduler file
                        string aInfoString = this.ReadStringInByteTabAtOffset(ref aCptBytes, 8, aByteFromFile);
                        // The first 8 bytes hold marker and version together; the device is kept
                        // only when both are found there, otherwise its 120 bytes are skipped to
                        // stay aligned.
                        if ((aInfoString.IndexOf(MainForm.SchedulerFileMarkerTM2Plus) != -1) && (aInfoString.IndexOf(MainForm.SchedulerFileVersionTM2Plus) != -1))
                        {
                            // Device
                            this.MyProject.Device = this.ReadStringInByteTabAtOffset(ref aCptBytes, 120, aByteFromFile);
                        }
                        else
                        {
                            // Skip the device
                            this.ReadStringInByteTabAtOffset(ref aCptBytes, 120, aByteFromFile);
                        }
                        // Name
                        this.MyProject.Name = this.ReadStringInByteTabAtOffset(ref aCptBytes, 128, aByteFromFile);
                        // Author
                        this.MyProject.Author = this.ReadStringInByteTabAtOffset(ref aCptBytes, 128, aByteFromFile);
                        // Modification Date in 32 bytes string format
                        aInfoString = this.ReadStringInByteTabAtOffset(ref aCptBytes, 32, aByteFromFile);
                        int aDay = 0;
                        int aMonth = 0;
                        int aYear = 0;
                        int aHour = 0;
                        int aMinute = 0;
                        int aSecond = 0;
                        try
                        {
                            // Each date part is parsed on its own, and a part that is missing or
                            // not a number falls back to the current time's value.
                            aDay = Convert.ToInt32(aInfoString.Substring(0, 2));
                        }
                        catch
                        {
                            aDay = DateTime.Now.Day;
                        }
                        try
                        {
                            aMonth = Convert.ToInt32(aInfoString.Substring(3, 2));
                        }
                        catch
                        {
                            aMonth = DateTime.Now.Month;
                        }
                        try
                        {
                            aYear = Convert.ToInt32(aInfoString.Substring(6, 4));
                        }
                        catch
                        {
                            aYear = DateTime.Now.Year;
                        }
                        try
                        {
                            aHour = Convert.ToInt32(aInfoString.Substring(11, 2));
                        }
                        catch
                        {
                            aHour = DateTime.Now.Hour;
                        }
                        try
                        {
                            aMinute = Convert.ToInt32(aInfoString.Substring(14, 2));
                        }
                        catch
                        {
                            aMinute = DateTime.Now.Minute;
                        }
                        try
                        {
                            aSecond = Convert.ToInt32(aInfoString.Substring(17, 2));
                        }
                        catch
                        {
                            aSecond = DateTime.Now.Second;
                        }
                        try
                        {
                            // Parts that parse but form no valid date, such as month 13, make the
                            // constructor throw, and the whole date becomes now.
                            this.MyProject.ModificationDate = new DateTime(aYear, aMonth, aDay, aHour, aMinute, aSecond);
                        }
                        catch
                        {
                            this.MyProject.ModificationDate = DateTime.Now;
                        }
                        // Client
                        this.MyProject.Client = this.ReadStringInByteTabAtOffset(ref aCptBytes, 128, aByteFromFile);
                        // Comments
                        this.MyProject.Comments = this.ReadStringInByteTabAtOffset(ref aCptBytes, 1024, aByteFromFile);
                        // Soft Version
                        this.MyProject.SoftVersion = this.ReadStringInByteTabAtOffset(ref aCptBytes, 32, aByteFromFile);
                        // Reset / Clear All project data
                        FreeInternalProjectData(ref this.MyProject);
                        // Add default zone
                        this.MyProject.ListOfZone.Add(new ClassZone());

                        // The project's data is released after the header fields are read, and the
                        // typical days are then rebuilt into a single new zone, which is the last
                        // one in the list.
                        ClassZone aZone = this.MyProject.ListOfZone[this.MyProject.ListOfZone.Count - 1];
                        // Stock Nb of Typical Day used inside the file to compute frame size
                        ushort aNumOfTypicalDay = this.ReadInvertUShortAtOffest(ref aCptBytes, aByteFromFile);
                        // Stock Nb of events used inside the file to compute frame size and initliaze to 0 the added ones
                        ushort aNumOfEvents = this.ReadInvertUShortAtOffest(ref aCptBytes, aByteFromFile);
                        // Messy code
                        aCptBytes = 75264;
                        ushort aCpt = 0;
                        // The comment records start after the per-minute blocks and the 192-byte
                        // typical day records, the same layout the writer uses.
                        uint aCptBytesBeginEventsData = aCptBytes + (uint)(aNumOfTypicalDay * 2 * MinutesInADay) + (uint)(aNumOfTypicalDay * (128 + 64));

                        // Typical days are created in file order, so a day's position in the zone
                        // matches the index stored in the date table.
                        for (ushort aCptTyD = 1; aCptTyD <= aNumOfTypicalDay; aCptTyD++)
                        {
                            aZone.ListOfTypicalDays.Add(new TypicalDayClass());
                            TypicalDayClass aLocalTypicalDay = aZone.ListOfTypicalDays[this.MyProject.ListOfZone[this.MyProject.ListOfZone.Count - 1].ListOfTypicalDays.Count - 1];
                            // Events 2 bytes per minute of the typical day
                            for (ushort aCptMinute = 1; aCptMinute <= MainForm.MinutesInADay; aCptMinute++)
                            {
                                // Minute words are read one after another, so after all days the
                                // cursor stands at the first typical day record.
                                ushort aCommandIndex = this.ReadInvertUShortAtOffest(ref aCptBytes, aByteFromFile);
                                // If there is an event
                                if (aCommandIndex != MainForm.TM2_Max_TypicalDay)
                                {
                                    aLocalTypicalDay.Events.Add(new MyMusicEventClass());
                                    MyMusicEventClass aLocalEvent = aLocalTypicalDay.Events[aLocalTypicalDay.Events.Count - 1];
                                    // Slot k, counting from 0, becomes minute k: aCptMinute 91
                                    // gives MinuteOfTheDay 90.
                                    aLocalEvent.MinuteOfTheDay = aCptMinute - 1; // in scheduler class internal minute as 1 for 00:01
                                    // The word is unpacked the reverse way: 12313 / 4096 gives
                                    // code 3, and 12313 - 3 * 4096 gives value 25.
                                    byte aArrayCode = (byte)(aCommandIndex / 4096);
                                    ushort aArrayValue = (ushort)(aCommandIndex - aArrayCode * 4096);
                                    aLocalEvent.GetCommandArray[0].code = aArrayCode;
                                    aLocalEvent.GetCommandArray[0].value = aArrayValue;
                                    // Is there a device library loaded ?
                                    if (GlobalListOfAllCmd != null)
                                    {
                                        // With a device library loaded, an event takes its
                                        // command's default background color, unless the library
                                        // returns Color.Empty for that code.
                                        Color aBackGroundDefaultColor = GlobalListOfAllCmd.GetDefaultBackGroundColor(aLocalEvent.GetCommandArray[0].code);
                                        if (aBackGroundDefaultColor != Color.Empty)
                                            aLocalEvent.BackGroundColor = aBackGroundDefaultColor;
                                    }
                                    // aCpt numbers events in read order, by typical day and then
                                    // minute, to pick a comment record by position.
                                    aCpt++;
                                    uint aCptBytesFromLocalTypicalDay = 0;
                                    ushort aCommandIndexFromEvents = 0;
                                    bool aCommentFound = false;
                                    // TM3 compatible via aCpt - MyMusicEvent must be inserted in an incremental manner
                                    if (aCpt <= aNumOfEvents)
                                    {
                                        // The record at the same position is tried first, since it
                                        // matches when the file's events were stored in minute
                                        // order.
                                        aCptBytesFromLocalTypicalDay = (uint)(aCptBytesBeginEventsData + (aCpt - 1) * (128 + 2));
                                        aCommandIndexFromEvents = this.ReadInvertUShortAtOffest(ref aCptBytesFromLocalTypicalDay, aByteFromFile);
                                        // The record is used only when its command word equals the
                                        // word from the minute slot.
                                        if (aCommandIndexFromEvents == aCommandIndex)
                                        {
                                            aLocalEvent.Comments = this.ReadStringInByteTabAtOffset(ref aCptBytesFromLocalTypicalDay, 128, aByteFromFile);
                                            aCommentFound = true;
                                        }
                                    }
                                    // Otherwise every record is scanned, and the comment of the
                                    // first record with the same command word is taken.
                                    if (aCommentFound == false)
                                    {
                                        // If no record has the same command word, the event keeps
                                        // no comment from the file.
                                        for (ushort aCptCommands = 1; aCptCommands <= aNumOfEvents; aCptCommands++)
                                        {
                                            aCptBytesFromLocalTypicalDay = (uint)(aCptBytesBeginEventsData + (aCptCommands - 1) * (128 + 2));
                                            aCommandIndexFromEvents = this.ReadInvertUShortAtOffest(ref aCptBytesFromLocalTypicalDay, aByteFromFile);
                                            if (aCommandIndexFromEvents == aCommandIndex)
                                            {
                                                aLocalEvent.Comments = this.ReadStringInByteTabAtOffset(ref aCptBytesFromLocalTypicalDay, 128, aByteFromFile);
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Typical days extended datas
                        for (ushort aCptTyD = 1; aCptTyD <= aNumOfTypicalDay; aCptTyD++)
                        {
                            // The cursor left by the minute loop points at the first typical day
                            // record, so the records are read in sequence.
                            TypicalDayClass aLocalTypicalDay = aZone.ListOfTypicalDays[aCptTyD - 1];
                            aLocalTypicalDay.Name = this.ReadStringInByteTabAtOffset(ref aCptBytes, 128, aByteFromFile);
                            R = aByteFromFile[aCptBytes];
                            aCptBytes++;
                            G = aByteFromFile[aCptBytes];
                            aCptBytes++;
                            B = aByteFromFile[aCptBytes];
                            aCptBytes++;
                            // The alpha channel is taken from the same constant the writer uses to
                            // fill unused bytes.
                            aLocalTypicalDay.BackGroundColor = Color.FromArgb(MainForm.TM3_Max_TypicalDay, R, G, B);
                            // The 61 unused bytes are read and discarded only to move the cursor
                            // to the next record.
                            this.ReadStringInByteTabAtOffset(ref aCptBytes, 61, aByteFromFile);
                        }

                        // Dates of the typical days
                        // Messy code
                        aCptBytes = MainForm.Project_HeaderSize;
                        // The date table is read as 100 years of 366 slots starting at
                        // Project_HeaderSize, matching the slot numbers the writer computes.
                        for (int aCptYear = 1; aCptYear <= 100; aCptYear++)
                        {
                            for (uint aNbDays = 1; aNbDays <= 366; aNbDays++)
                            {
                                ushort aTypicalDayIndex = this.ReadInvertUShortAtOffest(ref aCptBytes, aByteFromFile);
                                // Slots with the empty marker or an index beyond the number of
                                // typical days read are skipped.
                                if ((aTypicalDayIndex != MainForm.TM2_Max_TypicalDay) && (aTypicalDayIndex < aNumOfTypicalDay))
                                {
                                    TypicalDayClass aLocalTypicalDayToAffect = aZone.ListOfTypicalDays[aTypicalDayIndex];
                                    // Year 6 and day 60 give 59 days after 1 January of 2005,
                                    // which is slot 59 + 366 * 5 = 1889 on the writer's side.
                                    DateTime aLocalDate = new DateTime(2000 + (aCptYear - 1), 1, 1);
                                    aLocalDate = aLocalDate.Date.AddDays(aNbDays - 1);
                                    aLocalTypicalDayToAffect.ListOfDates.Add(new DateTime(aLocalDate.Year, aLocalDate.Month, aLocalDate.Day));
                                }
                            }
                        }
                        // Reached only if no exception was thrown; project fields read before a
                        // failure stay changed.
                        aReturn = true;
                    }
                    catch (Exception e)
                    {
                        // Any exception, such as reading past the end of a short file, is shown to
                        // the user and leaves the result false.
                        MessageBox.Show(e.Message);
                    }
                }

            }
            return aReturn;
        }
        /// <summary>
        /// Toolstrip button Copy event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void copyToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Copy works on the selected event or typical day.
            this.CopieDataInClipboard();
        }
        /// <summary>
        /// Toolstrip button Paste event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pasteToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Paste is passed null.
            this.PasteDataFromClipboard(null);
        }
        /// <summary>
        /// Toolstrip button Cut event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cutToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.CutDataInClipboard();
        }
        /// <summary>
        /// Places the selected event or typical day on the clipboard as a base-64 string under a
        /// format name taken from ClipBoardType.
        /// </summary>
        private void CopieDataInClipboard()
        {
            // If there is a project opened
            if (this.MyProject != null)
            {
                // If there is an event selected on the events tab
                if (this.customDailyScheduler1.SelectedEvent != null && this.tabControl1.SelectedTab == this.tabPageEvents)
                {
                    // The data format name comes from the enum value, so paste has to look up the
                    // same name. On the events tab an event takes priority over a typical day.
                    Clipboard.SetData(ClipBoardType.EVENT.ToString(), Serialize(this.customDailyScheduler1.SelectedEvent));
                    // The interface state is refreshed after the copy.
                    this.AffectStateOfInterface();
                }
                // If there is a typical day selected
                else
                {
                    // Outside the events tab, or with no event selected, the selected typical day
                    // is copied; with neither selected nothing happens.
                    if (this.customTypicalDayList1.SelectedTypicalDay != null)
                    {
                        Clipboard.SetData(ClipBoardType.TYPICALDAY.ToString(), Serialize(this.customTypicalDayList1.SelectedTypicalDay));
                        this.AffectStateOfInterface();
                    }
                }
            }
        }

        #endregion
    }
}
