/*
 * Manages the scheduler project held by the main form: it clears and rebuilds project data, asks
 * the user to save before closing, and writes the project to a binary TM3 file. It also applies
 * the chosen UI language and culture. FreeGlobalProjectData empties the zone, typical-day and
 * event lists in place and resets the calendar, typical-day and daily-scheduler controls.
 * CreateGlobalProject builds a one-zone project and binds that zone to the controls.
 * SaveTM3SchedulerFile sizes a byte buffer from the zone, typical-day and event counts and fills
 * it with fixed-width fields. It writes those fields through the StockXxxAtOffest helpers, each of
 * which advances a shared offset passed by ref.
 */
namespace WindowsFormsApplication1
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Scheduler main form
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// Free global project data
        /// </summary>
        private void FreeGlobalProjectData()
        {
            // Clearing happens only when a project exists, but the device, command-set and path
            // fields below are reset in every case, so calling this with no project still leaves
            // the form fully blank.
            if (this.MyProject != null)
            {
                // The nested lists are emptied in place before MyProject is set to null, so any
                // control or object that still holds one of these list instances sees it empty
                // rather than stale.
                FreeInternalProjectData(ref MyProject);
                // Unlinks the calendar from the zone and clears the selections and typical days
                // shown, so no control keeps drawing data from the project being dropped.
                customMultiCalendar1.LinkedZone = null;
                this.customMultiCalendar1.ListOfSelectedDates.Clear();
                this.customMultiCalendar1.RefreshAllCustomCalendar();
                this.customTypicalDayList1.ListOfTypicalDays.Clear();
                this.customTypicalDayList1.SetMyTypicalDay(null);
                this.customDailyScheduler1.SetMyTypicalDay(null);
            }
            // These device descriptors and the output file type go back to empty/UNKNOWN; a later
            // project load or creation must set them again before saving anything device-specific.
            this.DeviceRef = "";
            this.DeviceRev = "";
            this.DeviceName = "";
            this.DeviceTypeDescription = "";
            this.DeviceTypeDescription_fr = "";
            this.OutputFileType = Scheduler_Output_File_Type.UNKNOWN;
            this.customTypicalDayList1.TypicalDayMax = 0;
            // The command-set object may not exist yet, so its limits and flags are reset only
            // when it does; its command list is cleared rather than replaced.
            if (GlobalListOfAllCmd != null)
            {
                this.GlobalListOfAllCmd.TypicalDayTitleByte = 0;
                this.GlobalListOfAllCmd.TypicalDayColor = false;
                this.GlobalListOfAllCmd.TypicalDayCommentsByte = 0;
                this.GlobalListOfAllCmd.EventPriority = false;
                this.GlobalListOfAllCmd.EventColor = false;
                this.GlobalListOfAllCmd.EventCommandMax = 0;
                this.GlobalListOfAllCmd.EventCommentsByte = 0;
                this.GlobalListOfAllCmd.ListOfCmd.Clear();
            }
            this.ProjectFilePath = "";
            // MyProject is cleared last, after all controls have been detached from its zones.
            this.MyProject = null;
            CleanHisto();
        }

        /// <summary>
        /// Free project data
        /// </summary>
        /// <param name="aProject">The project to be freed</param>
        private void FreeInternalProjectData(ref ClassProject aProject)
        {
            // Empties the project from the innermost level outward: the events of each typical
            // day, then each zone's typical days, then the zone list. The reference itself is left
            // as it is; the caller sets it to null.
            if (aProject != null)
            {
                foreach(ClassZone element in aProject.ListOfZone)
                {
                    foreach(TypicalDayClass element2 in element.ListOfTypicalDays)
                    {
                        element2.Events.Clear();
                    }
                    element.ListOfTypicalDays.Clear();
                }
                aProject.ListOfZone.Clear();
            }
        }

        /// <summary>
        /// Create a new project
        /// </summary>
        private void CreateGlobalProject(string aDeviceDesign)
        {
            // The new project always has exactly one zone, and SoftVersion is stamped with the
            // running assembly's version so a later save records which build produced it.
            this.MyProject = CreateANewProject();
            this.MyProject.SoftVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            this.ProjectFilePath = "";
            // With a single zone, Count - 1 is index 0, so that zone becomes the one shown in the
            // typical-day list and the calendar.
            AffectSelectedZoneToInterface(MyProject.ListOfZone[MyProject.ListOfZone.Count - 1]);
            MyProject.Device = aDeviceDesign;
        }

        /// <summary>
        /// Affect selectd zone to thr interface
        /// </summary>
        private void AffectSelectedZoneToInterface(ClassZone aZone)
        {
            // Gives the typical-day list control the zone's own typical-day list and links the
            // calendar to the zone, so both controls work on the selected zone's data.
            this.customTypicalDayList1.ListOfTypicalDays = aZone.ListOfTypicalDays;
            this.customTypicalDayList1.AutoSetListZoneSize();
            this.customMultiCalendar1.LinkedZone = aZone;
        }

        /// <summary>
        /// Create a new project. FOR HMI ONLY.
        /// </summary>
        /// <returns>The project</returns>
        private ClassProject CreateANewProject()
        {
            // Returns a project containing one default ClassZone; CreateGlobalProject relies on
            // that zone being present.
            ClassProject NewProjectToBeReturned = new ClassProject();

            NewProjectToBeReturned.ListOfZone.Add(new ClassZone());
            return (NewProjectToBeReturned);
        }

        /// <summary>
        /// Ask to save project
        /// </summary>
        private void AskToSaveProject()
        {
            // Asks to save only when the current project differs from the first entry of the
            // undo/redo list. If that list is empty or its first entry has no project,
            // ProjectsAreTheSame stays false and the user is always asked.
            if (this.MyProject != null)
            {
                bool ProjectsAreTheSame = false;
                if (this.UndoRedoList.Count > 0)
                {
                    ClassProject LastSaveProject = this.UndoRedoList[0].Project;
                    if( LastSaveProject != null)
                        ProjectsAreTheSame = CompareProject(this.MyProject, LastSaveProject);
                    else
                        ProjectsAreTheSame = false;
                }
                if (!ProjectsAreTheSame)
                {
                    if (MessageBox.Show(AppText.StringProjectFileSaveMsg01, this.AssemblyTitle + " " + this.AssemblyVersion, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The save menu handler is called directly with a null sender, so it must
                        // not depend on the sender.
                        enregistrerToolStripMenuItem_Click(null, EventArgs.Empty);
                    }
                }
            }
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt offers only Yes/No and e.Cancel is never set, so closing always continues
            // after the optional save, and the ini file is then written.
            AskToSaveProject();
            // Application.LocalUserAppDataPath ends in a version folder, and "\\.." steps up one
            // level. For an executable App.exe, the file is App plus ini_extension in that parent
            // folder, so every version uses the same settings file.
            SaveAppConfigIniFile(Path.Combine(Application.LocalUserAppDataPath + "\\..", Path.GetFileNameWithoutExtension(Application.ExecutablePath)) + MainForm.ini_extension);
        }

        private void aProposDeScheduler20ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The About box is shown modally and disposed once the dialog returns.
            AboutBox1 AboutBox1I = new AboutBox1();
            AboutBox1I.ShowDialog(this);
            AboutBox1I.Dispose();
        }

        /// <summary>
        /// Save the current file according TM3 file requirements
        /// </summary>
        /// <param name="aFileName">File name to save TM3 file in</param>
        private void SaveTM3SchedulerFile(string aFileName)
        {
            // Nothing is written when there is no project. Otherwise the whole file is built in
            // memory and written in one call at the end, so a failure before that point leaves any
            // existing file untouched.
            if (this.MyProject != null)
            {
                // The 4096-byte base covers the project header and the zone header records; each
                // zone, typical day and event then adds its fixed block size. For example, 1 zone
                // with 2 typical days of 3 and 0 events gives 4096 + Zone_DataSize + 2 *
                // TypicalDay_DataSize + 3 * Event_DataSize bytes.
                uint AllocationBufferWriteSize = 4096;
                byte[] WriteCharTab;
                uint WriteOffset;
                string Buffer;
                uint ZoneOffset;

                for (int ZoneIndex = 1; ZoneIndex <= this.MyProject.ListOfZone.Count; ZoneIndex++)
                {
                    AllocationBufferWriteSize = AllocationBufferWriteSize + (Zone_DataSize);
                    
                    for (int TypicalDayIndex = 1; TypicalDayIndex <= this.MyProject.ListOfZone[ZoneIndex - 1].ListOfTypicalDays.Count; TypicalDayIndex++)
                    {
                        AllocationBufferWriteSize = AllocationBufferWriteSize + TypicalDay_DataSize;
                        TypicalDayClass TD = this.MyProject.ListOfZone[ZoneIndex - 1].ListOfTypicalDays[TypicalDayIndex - 1];
                        
                        for (int EventIndex = 1; EventIndex <= TD.Events.Count; EventIndex++)
                        {
                            AllocationBufferWriteSize = AllocationBufferWriteSize + Event_DataSize;
                        }
                    }
                }

                // create the byte table that will be saved in file
                WriteCharTab = new byte[AllocationBufferWriteSize];
                // Every byte starts as TM3_Max_TypicalDay, so calendar days with no typical day,
                // unused string tails and unused command slots keep this fill value in the file.
                for (uint i = 1; i <= WriteCharTab.Length; i++) WriteCharTab[i - 1] = TM3_Max_TypicalDay;

                // --------------------------
                // File header 2048 bytes max
                // --------------------------

                // Set File Marker to TM3 file = "SCH3" and version = 1.00
                WriteOffset = 0;
                // Each header field has a fixed width, and StockStringAtOffest advances
                // WriteOffset by the full width. The fields therefore sit at fixed positions: 4 +
                // 4 + 128 + 128 + 128 + 32 + 128 + 1024 + 32 bytes, then the zone count at offset
                // 1608.
                this.StockStringAtOffest(ref WriteOffset, 4, MainForm.SchedulerFileMarkerTM3, ref WriteCharTab);
                this.StockStringAtOffest(ref WriteOffset, 4, SchedulerFileVersionTM3, ref WriteCharTab);

                // Set device description
                this.StockStringAtOffest(ref WriteOffset, 128, this.MyProject.Device, ref WriteCharTab);

                // Project name
                this.StockStringAtOffest(ref WriteOffset, 128, this.MyProject.Name, ref WriteCharTab);

                // Write the author
                this.StockStringAtOffest(ref WriteOffset, 128, this.MyProject.Author, ref WriteCharTab);

                // Write modification time
                this.MyProject.ModificationDate = DateTime.Now;
                // Produces a 19-character text such as 05/03/2024-14:07:09
                // (day/month/year-hour:minute:second), which fits the 32-byte field.
                // ModificationDate is updated on the project itself, not only in the file.
                Buffer = String.Format("{0:D2}/{1:D2}/{2:D4}-{3:D2}:{4:D2}:{5:D2}", this.MyProject.ModificationDate.Day, this.MyProject.ModificationDate.Month, this.MyProject.ModificationDate.Year, this.MyProject.ModificationDate.Hour, this.MyProject.ModificationDate.Minute, this.MyProject.ModificationDate.Second);
                this.StockStringAtOffest(ref WriteOffset, 32, Buffer, ref WriteCharTab);

                // Write the client
                this.StockStringAtOffest(ref WriteOffset, 128, this.MyProject.Client, ref WriteCharTab);

                // Write the comment
                this.StockStringAtOffest(ref WriteOffset, 1024, this.MyProject.Comments, ref WriteCharTab);

                // Write the file version
                this.StockStringAtOffest(ref WriteOffset, 32, this.MyProject.SoftVersion, ref WriteCharTab);

                // write the count of zones
                WriteCharTab[WriteOffset] = (byte)this.MyProject.ListOfZone.Count;
                // The zone count takes a single byte at offset 1608, ending the used header at
                // 1609; the rest up to Project_HeaderSize keeps the fill value.
                WriteOffset++;

                // The zone header records start at Project_HeaderSize, not right after the zone
                // count.
                WriteOffset = Project_HeaderSize; // End of header

                // start offset of zone data's
                ZoneOffset = 4096;

                // Each zone gets a 256-byte header record at WriteOffset: a 4-byte offset of its
                // data block, 3 color bytes, a 64-byte name and a 185-byte comment. WriteOffset is
                // never reset, so the records follow one another. The first zone's data block is
                // at 4096, and each later one follows the previous zone's events.
                foreach (ClassZone zone in this.MyProject.ListOfZone)
                {

                    // at start: create header
                    // Write zone data's offset in file
                    StockUIntAtOffest(ref WriteOffset, ZoneOffset, ref WriteCharTab);

                    // Write Zone Background color
                    WriteCharTab[WriteOffset] = zone.BackGroundColor.R;
                    WriteOffset++;
                    WriteCharTab[WriteOffset] = zone.BackGroundColor.G;
                    WriteOffset++;
                    WriteCharTab[WriteOffset] = zone.BackGroundColor.B;
                    WriteOffset++;


                    // Write zone name
                    this.StockStringAtOffest(ref WriteOffset, 64, zone.Name, ref WriteCharTab);

                    // Write zone comment
                    this.StockStringAtOffest(ref WriteOffset, 185, zone.Comments, ref WriteCharTab);

                    // --------------------
                    // Zone data to be edited: 36608 bytes
                    // --------------------

                    // write typical day use count
                    if (zone.ListOfTypicalDays.Count > 0)
                        WriteCharTab[ZoneOffset] = (byte)zone.ListOfTypicalDays.Count;
                    else
                        WriteCharTab[ZoneOffset] = 0;

                    // The first byte of the zone block holds the typical-day count, and the
                    // calendar starts right after it.
                    ZoneOffset++;

                    // write typical day used in calendar
                    foreach (TypicalDayClass TypicalDayI in zone.ListOfTypicalDays)
                    {
                        // The calendar holds one byte per day counted from 1 January 2000. Each
                        // byte stores the index of the typical day assigned to that date.
                        foreach (DateTime Date1I in TypicalDayI.ListOfDates)
                        {
                            DateTime DateMin = new DateTime(2000, 1, 1);
                            TimeSpan ToSpan = Date1I.Subtract(DateMin);
                            // For example, 3 January 2000 gives ToSpan.Days = 2, so the byte at
                            // zone block start + 1 + 2 receives the typical day's index.
                            uint Offset = ZoneOffset + (uint)ToSpan.Days;

                            // IndexOf returns the position of this typical day in the zone list,
                            // which is the same index the typical-day records below are written
                            // in.
                            int tdayindex = zone.ListOfTypicalDays.IndexOf(TypicalDayI);

                            // The calendar cell is one byte, so indices of 256 or more are not
                            // written and that date keeps the fill value.
                            if (tdayindex != -1 && tdayindex < 256)
                                WriteCharTab[Offset] = (byte)tdayindex;
                        }
                    }

                    // ZoneOffset was already advanced by 1 for the count byte, so adding
                    // Zone_DataSize - 1 puts it right after the zone block, where the typical-day
                    // records begin.
                    ZoneOffset = ZoneOffset + (Zone_DataSize) - 1; // Adress - 1 (since we started offset counting to 0)

                    // Now all the decription part is done

                    uint TypicalDayStartOffset = ZoneOffset + (uint)(zone.ListOfTypicalDays.Count * TypicalDay_DataSize);

                    foreach (TypicalDayClass TypicalDayI in zone.ListOfTypicalDays)
                    {
                        // Each typical-day record is written from ZoneOffset through a separate
                        // cursor, so ZoneOffset can then move by exactly TypicalDay_DataSize. The
                        // record holds a 2-byte event count, a 4-byte offset to its first event, 3
                        // color bytes, 1 fill byte, a 64-byte name and a 182-byte comment, 256
                        // bytes in all.
                        uint IndexOffset = ZoneOffset;

                        // Write Number of event in the Typical Day
                        StockUShortAtOffest(ref IndexOffset, (ushort)TypicalDayI.Events.Count, ref WriteCharTab);

                        // Write the offset in file of the first event declared in this typical day
                        StockUIntAtOffest(ref IndexOffset, TypicalDayStartOffset, ref WriteCharTab);

                        // write the typical day background color
                        WriteCharTab[IndexOffset] = TypicalDayI.BackGroundColor.R;
                        IndexOffset++;
                        WriteCharTab[IndexOffset] = TypicalDayI.BackGroundColor.G;
                        IndexOffset++;
                        WriteCharTab[IndexOffset] = TypicalDayI.BackGroundColor.B;
                        IndexOffset++;
                        // The fourth color byte always gets the fill value, giving a 4-byte color
                        // slot.
                        WriteCharTab[IndexOffset] = TM3_Max_TypicalDay;
                        IndexOffset++;

                        // write the typical day name
                        this.StockStringAtOffest(ref IndexOffset, 64, TypicalDayI.Name, ref WriteCharTab);

                        // write the typical day comment
                        this.StockStringAtOffest(ref IndexOffset, 182, TypicalDayI.Comments, ref WriteCharTab);

                        // Write 256 bytes per event
                        uint EventOffset = TypicalDayStartOffset;
                        // Each event record holds a 2-byte minute of the day, a priority byte, 2
                        // padding bytes, 4 bytes per command, 3 color bytes and a 120-byte
                        // comment. EventSize counts the events already written so each one starts
                        // a fixed stride from the first.
                        uint EventSize = 0;

                        foreach (MyMusicEventClass MyEventClassI in TypicalDayI.Events)
                        {
                            StockUShortAtOffest(ref EventOffset, (ushort)MyEventClassI.MinuteOfTheDay, ref WriteCharTab);

                            // Prioritary flag 255 or 0
                            if (MyEventClassI.Prioritary)
                            {
                                // A prioritary event stores the fill value as its flag; a normal
                                // event stores 0.
                                WriteCharTab[EventOffset] = TM3_Max_TypicalDay;
                            }
                            else
                            {
                                WriteCharTab[EventOffset] = 0;
                            }
                            EventOffset++;

                            // Padding
                            WriteCharTab[EventOffset] = TM3_Max_TypicalDay;
                            EventOffset++;
                            WriteCharTab[EventOffset] = TM3_Max_TypicalDay;
                            EventOffset++;

                            // Write command list, code, value, option
                            // 4 bytes
                            foreach (CommandStruct CmdValueI in MyEventClassI.GetCommandArray)
                            {
                                // Each command takes 4 bytes: code, 2-byte value, option. The
                                // number of commands changes only how far into the event record
                                // the color and comment land, not where the next event starts.
                                WriteCharTab[EventOffset] = CmdValueI.code;
                                EventOffset++;
                                StockUShortAtOffest(ref EventOffset, CmdValueI.value, ref WriteCharTab);
                                WriteCharTab[EventOffset] = CmdValueI.option;
                                EventOffset++;
                            }

                            // Write the event color
                            WriteCharTab[EventOffset] = MyEventClassI.BackGroundColor.R;
                            EventOffset++;
                            WriteCharTab[EventOffset] = MyEventClassI.BackGroundColor.G;
                            EventOffset++;
                            WriteCharTab[EventOffset] = MyEventClassI.BackGroundColor.B;
                            EventOffset++;

                            // Event comment
                            this.StockStringAtOffest(ref EventOffset, 120, MyEventClassI.Comments, ref WriteCharTab);

                            EventSize = EventSize + Event_DataSize;
                            // EventOffset is reset to first event + n * Event_DataSize, so each
                            // event takes exactly Event_DataSize bytes whatever was written inside
                            // it.
                            EventOffset = TypicalDayStartOffset + EventSize;
                        }

                        // The next typical day's events start right after this typical day's
                        // events, so all of a zone's events form one block after its typical-day
                        // records.
                        TypicalDayStartOffset = TypicalDayStartOffset + (uint)(TypicalDayI.Events.Count * Event_DataSize);
                        // Moves to the next typical-day record. After the loop, ZoneOffset points
                        // just past the last record, where the events begin.
                        ZoneOffset = ZoneOffset + TypicalDay_DataSize;
                    }

                    // Offset for next zone: the calendar block and the typical-day records are
                    // already counted above, so only this zone's events remain to be passed.
                    foreach (TypicalDayClass TypicalDayI in zone.ListOfTypicalDays)
                    {
                        ZoneOffset = ZoneOffset + (uint)(TypicalDayI.Events.Count * Event_DataSize);
                    }
                }

                // Write TM3 file
                File.WriteAllBytes(aFileName, WriteCharTab);
            }
        }

        /// <summary>
        /// Store an ascii string in a byte table at a given offset
        /// </summary>
        /// <param name="aStartOffset">Offset in array where string is stocked at</param>
        /// <param name="aBreakValue">Size of the string</param>
        /// <param name="aStr">The string to be stocked</param>
        /// <param name="aWriteCharTab">The array to stock string to</param>
        private void StockStringAtOffest(ref uint aStartOffset, uint aBreakValue, string aStr, ref byte[] aWriteCharTab)
        {
            // Writes each character as the low 8 bits of its UTF-16 code and stops after
            // aBreakValue characters. No terminator is written; a shorter string leaves the rest
            // of the field as it was, which is the fill value in SaveTM3SchedulerFile.
            uint Count = 0;
            foreach (char c in aStr)
            {
                aWriteCharTab[aStartOffset + Count] = (byte)c;
                Count++;
                if (Count == aBreakValue)
                {
                    break;
                }
            }

            // The offset always moves by the full field width, whatever the string's length, which
            // keeps the following fields at fixed positions.
            aStartOffset = aStartOffset + aBreakValue;
        }

        /// <summary>
        /// Store an unsigned short into a byte array big endian
        /// </summary>
        /// <param name="aStartOffset">Array offset where the value is stocked at</param>
        /// <param name="aValue">The value to be stocked</param>
        /// <param name="aWriteCharTab">The array where the value is stocked in</param>
        private void StockUShortAtOffest(ref uint aStartOffset, ushort aValue, ref byte[] aWriteCharTab)
        {
            // Writes the HLSB byte, then the LLSB byte, of a TypeIntToWord holding the value, and
            // advances the offset by 2.
            TypeIntToWord wda = new TypeIntToWord();
            wda.Value = aValue;
            aWriteCharTab[aStartOffset] = wda.HLSB;
            aStartOffset++;
            aWriteCharTab[aStartOffset] = wda.LLSB;
            aStartOffset++;
        }

        /// <summary>
        /// Store an unsigned short into a byte array little endian
        /// </summary>
        /// <param name="aStartOffset">Offset in byte array where value will be stocked at</param>
        /// <param name="aValue">The value to be stocked</param>
        /// <param name="aWriteCharTab">The byte array where value will be stocked in</param>
        private void StockInvertUShortAtOffest(ref uint aStartOffset, ushort aValue, ref byte[] aWriteCharTab)
        {
            // Same two bytes as StockUShortAtOffest but in the opposite order: LLSB first, then
            // HLSB.
            TypeIntToWord wda = new TypeIntToWord();
            wda.Value = aValue;
            aWriteCharTab[aStartOffset] = wda.LLSB;
            aStartOffset++;
            aWriteCharTab[aStartOffset] = wda.HLSB;
            aStartOffset++;
        }

        /// <summary>
        ///  Store an unsigned int into a byte array big endian
        /// </summary>
        /// <param name="aStartOffset">Array where value will be stocked at</param>
        /// <param name="aValue">The value to be stocked</param>
        /// <param name="aWriteCharTab">The array where the value will be stocked in</param>
        private void StockUIntAtOffest(ref uint aStartOffset, uint aValue, ref byte[] aWriteCharTab)
        {
            // Writes the four bytes of a TypeIntToWord holding the value in the order HMSB, LMSB,
            // HLSB, LLSB, and advances the offset by 4.
            TypeIntToWord wda = new TypeIntToWord();
            wda.Value = aValue;
            aWriteCharTab[aStartOffset] = wda.HMSB;
            aStartOffset++;
            aWriteCharTab[aStartOffset] = wda.LMSB;
            aStartOffset++;
            aWriteCharTab[aStartOffset] = wda.HLSB;
            aStartOffset++;
            aWriteCharTab[aStartOffset] = wda.LLSB;
            aStartOffset++;
        }

        #region Set the UI language
        /// <summary>
        /// Set UI language
        /// </summary>
        private void SetLanguageToUI()
        {
            // Builds the localized modifier key names once, then assigns AppText strings to every
            // menu item, toolbar button and tab, and passes the language on to the three custom
            // controls.
            string ctrlstr;
            string shiftstr;

            {
                // CTRL
                string str = new KeysConverter().ConvertToString(Keys.None);
                // The text for Keys.None is removed after a "+" in case the converter appends it
                // to a modifier-only value; this leaves just the localized modifier name, such as
                // "Ctrl".
                ctrlstr = new KeysConverter().ConvertToString(Keys.Control).Replace("+" + str, "");
                shiftstr = new KeysConverter().ConvertToString(Keys.Shift).Replace("+" + str, "");
            }

            // Shows combined shortcuts: typical-day moves read Ctrl+Shift+key and event moves read
            // Ctrl+key, with the key text taken from AppText.
            toolStripMenuItemTypicalDayUp.ShortcutKeyDisplayString = ctrlstr + "+" + shiftstr + "+" + AppText.StringMainMenuShortCut04;
            toolStripMenuItemTypicalDayDown.ShortcutKeyDisplayString = ctrlstr + "+" + shiftstr + "+" + AppText.StringMainMenuShortCut05;
            eventUpToolStripMenuItem.ShortcutKeyDisplayString = ctrlstr + "+" + AppText.StringMainMenuShortCut04;
            eventDownToolStripMenuItem.ShortcutKeyDisplayString = ctrlstr + "+" + AppText.StringMainMenuShortCut05;
            deleteTypcialDayInSelectedDateToolStripMenuItem.ShortcutKeyDisplayString = AppText.StringMainMenuShortCut03;
            previousYearsToolStripMenuItem.ShortcutKeyDisplayString = AppText.StringMainMenuShortCut01;
            nextYearsToolStripMenuItem.ShortcutKeyDisplayString = AppText.StringMainMenuShortCut02;
            deleteEventToolStripMenuItem.ShortcutKeyDisplayString = AppText.StringMainMenuShortCut03;
            // The menu texts are read from AppText when this runs, so the UI culture should be set
            // first, as defaultToolStripMenuItem_Click does.
            fileToolStripMenuItem.Text = AppText.StringMainMenuFile01;
            nouveauProjetToolStripMenuItem1.Text = AppText.StringMainMenuFile02;
            projectPropertiesToolStripMenuItem.Text = AppText.StringMainMenuFile03;
            ouvrirToolStripMenuItem1.Text = AppText.StringMainMenuFile04;
            enregistrerToolStripMenuItem1.Text = AppText.StringMainMenuFile05;
            enregistrerSousToolStripMenuItem1.Text = AppText.StringMainMenuFile06;
            quitterToolStripMenuItem1.Text = AppText.StringMainMenuFile07;
            editToolStripMenuItem.Text = AppText.StringMainMenuEdit01;
            this.UndoStripButton.Text = undoToolStripMenuItem.Text = AppText.StringMainMenuEdit02;
            this.RedoStripButton.Text = redoToolStripMenuItem.Text = AppText.StringMainMenuEdit03;
            addNewTypicalDayToolStripMenuItem.Text = AppText.StringMainMenuEdit04;
            deleteSelectedTypicalDayToolStripMenuItem.Text = AppText.StringMainMenuEdit05;
            editTypicalDayToolStripMenuItem.Text = AppText.StringMainMenuEdit06;
            placeSelectedTypicalDAyInCalendarToolStripMenuItem.Text = AppText.StringMainMenuEdit07;
            toolStripMenuItemTypicalDayUp.Text = AppText.StringMainMenuEdit25;
            toolStripMenuItemTypicalDayDown.Text = AppText.StringMainMenuEdit26;
            addNewEventToolStripMenuItem.Text = AppText.StringMainMenuEdit08;
            deleteEventToolStripMenuItem.Text = AppText.StringMainMenuEdit09;
            editEventToolStripMenuItem.Text = AppText.StringMainMenuEdit10;
            repeatEventToolStripMenuItem.Text = AppText.StringMainMenuEdit11;
            zoomToolStripMenuItem.Text = AppText.StringMainMenuEdit12;
            zoomToolStripMenuItemZoomMore.Text = AppText.StringMainMenuEdit13;
            zoomToolStripMenuItemZoomLess.Text = AppText.StringMainMenuEdit14;
            deleteTypcialDayInSelectedDateToolStripMenuItem.Text = AppText.StringMainMenuEdit15;
            repeatDateToolStripMenuItem.Text = AppText.StringMainMenuEdit16;
            previousYearsToolStripMenuItem.Text = AppText.StringMainMenuEdit17;
            nextYearsToolStripMenuItem.Text = AppText.StringMainMenuEdit18;
            deleteTypcialDayInSelectedDateToolStripMenuItem.ShortcutKeyDisplayString = AppText.StringMainMenuShortCut03;
            cutToolStripMenuItem.Text = AppText.StringMainMenuEdit19;
            copyToolStripMenuItem.Text = AppText.StringMainMenuEdit20;
            pasteToolStripMenuItem.Text = AppText.StringMainMenuEdit21;
            eventUpToolStripMenuItem.Text = AppText.StringMainMenuEdit22;
            eventDownToolStripMenuItem.Text = AppText.StringMainMenuEdit23;
            this.hTMLViewToolStripMenuItem.Text = AppText.StringMainMenuEdit24;

            optionsToolStripMenuItem.Text = AppText.StringMainMenuOptions01;
            viewToolStripMenuItem.Text = AppText.StringMainMenuOptions09;
            this.ToolStripMenuItemViewTypicalDay.Text = AppText.StringMainMenuOptions10;
            this.ToolStripMenuItemViewCalendar.Text = AppText.StringMainMenuOptions11;
            this.DisplayEventPropertiesToolStripMenuItem.Text = AppText.StringMainMenuOptions12;

            languesToolStripMenuItem.Text = AppText.StringMainMenuOptions02;
            defaultToolStripMenuItem.Text = AppText.StringMainMenuOptions03;
            englishToolStripMenuItem.Text = AppText.StringMainMenuOptions04;
            francaisToolStripMenuItem.Text = AppText.StringMainMenuOptions05;

            aideToolStripMenuItem.Text = AppText.StringMainMenuHelp01;
            aProposDeToolStripMenuItem2.Text = AppText.StringMainMenuHelp02 + " " + this.AssemblyTitle + " " + this.AssemblyVersion;
            iDALHomePageToolStripMenuItem.Text = AppText.StringMainMenuHelp03;
            contactTechnicalSupportToolStripMenuItem.Text = AppText.StringMainMenuHelp04;

            this.NewProjecttoolStripButton.Text = AppText.StringMainToolBar01;
            this.OpentoolStripButton.Text = AppText.StringMainToolBar02;
            this.SavetoolStripButton.Text = AppText.StringMainToolBar03;
            this.UndoStripButton.Text = AppText.StringMainMenuEdit02;
            this.RedoStripButton.Text = AppText.StringMainMenuEdit03;
            this.toolStripButtonCut.Text = AppText.StringMainMenuEdit19;
            this.toolStripButtonCopy.Text = AppText.StringMainMenuEdit20;
            this.toolStripButtonPaste.Text = AppText.StringMainMenuEdit21;

            this.tabControl1.TabPages[0].Text = AppText.StringCentralToolBar03;
            this.tabControl1.TabPages[1].Text = AppText.StringCentralToolBar04;

            this.toolStripButtonAddTypicalDay.Text = AppText.StringTypicalDayList02;
            this.toolStripButtonDeleteTypcialDay.Text = AppText.StringTypicalDayList03;
            this.toolStripButtonEdit.Text = AppText.StringTypicalDayList04;
            this.toolStripButtonAddInMultiCalendar.Text = AppText.StringTypicalDayList05;
            this.toolStripButtonTypicalDayUp.Text = AppText.StringTypicalDayList09;
            this.toolStripButtonTypicalDayDown.Text = AppText.StringTypicalDayList10;
            this.toolStripButtonAddEvent.Text = AppText.StringDailyList04;
            this.toolStripButtonDeleteEvent.Text = AppText.StringDailyList05;
            this.toolStripButtonEditEvent.Text = AppText.StringDailyList06;
            this.toolStripButtonGenerateEvent.Text = AppText.StringDailyList07;
            this.EventUptoolStripButton.Text = AppText.StringDailyList12;
            this.EventDowntoolStripButton.Text = AppText.StringDailyList13;
            this.toolStripButtonHTML.Text = AppText.StringDailyList14;
            this.toolStripButtonZoomLess.Text = AppText.StringDailyList08;
            this.toolStripButtonZoomMore.Text = AppText.StringDailyList09;
            this.toolStripButtonPreviousYear.Text = AppText.StringMultiCalendarToolBar01;
            this.toolStripButtonNextYear.Text = AppText.StringMultiCalendarToolBar02;
            this.toolStripButtonDeleteTypcialDayInMC.Text = AppText.StringMultiCalendarToolBar03;
            this.toolStripButtonRepeat.Text = AppText.StringMultiCalendarToolBar04;

            // The calendar and daily scheduler receive the selected language; the typical-day list
            // takes no argument.
            customMultiCalendar1.SetUILanguage(this.UISelectedLanguage);
            customDailyScheduler1.SetUILanguage(this.UISelectedLanguage);
            customTypicalDayList1.SetUILanguage();

            // Repaints the form so the new texts appear right away.
            this.Refresh();
        }
        #endregion

        private void SetConfigOptions()
        {
            // Unchecks every item in the language menu, then checks the one matching
            // UISelectedLanguage, so only one item ends up checked.
            for (int Count1 = 1; Count1 <= languesToolStripMenuItem.DropDownItems.Count; Count1++)
            {
                ((ToolStripMenuItem)(languesToolStripMenuItem.DropDownItems[Count1 - 1])).Checked = false;
            }

            switch (this.UISelectedLanguage)
            {
                case UILanguages.ENGLISH:
                    englishToolStripMenuItem.Checked = true;
                    break;

                case UILanguages.FRENCH:
                    francaisToolStripMenuItem.Checked = true;
                    break;

                // Any value other than ENGLISH or FRENCH checks the default item.
                default:
                    defaultToolStripMenuItem.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Set the application title and version in the main title
        /// </summary>
        private void InitialiseInterface()
        {
            // The window title reads the assembly title, then a space, then its version.
            this.Text = (this.AssemblyTitle + " " + this.AssemblyVersion);
        }

        private void SetLanguageOption()
        {
            // Changes only CurrentUICulture, which selects the UI language; the thread's
            // CurrentCulture, used for date and number formatting, is left as it is.
            switch (this.UISelectedLanguage)
            {
                case UILanguages.ENGLISH:
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo(9); // English
                    break;

                case UILanguages.FRENCH:
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo(12); // French
                    break;

                case UILanguages.GERMAN:
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo(7); // German
                    break;

                case UILanguages.ITALIAN:
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo(16); // Italian
                    break;

                case UILanguages.SPANISH:
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo(10); // Spanish
                    break;

                default:
                    // The default case sets the UI culture to match the thread's current
                    // formatting culture.
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo(CultureInfo.CurrentCulture.Name);
                    break;
            }
        }

        /// <summary>
        /// Works from the sender and its Tag rather than a fixed item, so it can serve any item in
        /// the language menu. It unchecks every item, then checks the one clicked.
        /// </summary>
        private void defaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int Count1 = 1; Count1 <= languesToolStripMenuItem.DropDownItems.Count; Count1++)
            {
                ((ToolStripMenuItem)(languesToolStripMenuItem.DropDownItems[Count1 - 1])).Checked = false;
            }
            ((ToolStripMenuItem)sender).Checked = true;
            // The Tag must convert to the integer value of a UILanguages member; Convert.ToInt32
            // returns 0 for a null Tag.
            this.UISelectedLanguage = (UILanguages)Convert.ToInt32(((ToolStripMenuItem)sender).Tag);
            // The culture is set before SetLanguageToUI, so the texts reloaded from AppText use
            // the new language.
            SetLanguageOption();
            SetLanguageToUI();
        }
    }
}
