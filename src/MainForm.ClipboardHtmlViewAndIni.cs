/*
 * Handles the editing side of the main form for a project of typical days and their timed events.
 * It pastes and cuts events or typical days through custom clipboard formats, drags an event to
 * another minute of the day view, steps an event or a typical day up or down, writes an HTML
 * summary of the shown typical day, and saves and reads the application's ini-style settings.
 * Edits run only when MyProject is set, and they act on the selection held by
 * customDailyScheduler1 and customTypicalDayList1. Each edit calls Click_UpDateCurrentHistoState
 * before changing anything and Click_AddHisto with a label afterwards, so both calls must stay
 * around the change. The HTML writer reads its template strictly by line position, and the ini
 * reader finds values by key text, so the template layout and the keys written by
 * SaveAppConfigIniFile must match what is read back.
 */
namespace WindowsFormsApplication1
    {
        using System;
        using System.Collections.Generic;
        using System.Data;
        using System.Drawing;
        using System.Windows.Forms;
        using System.IO;
        using System.Reflection;
        using ClipBoardType = WindowsFormsApplication1.CustomTypicalDayList.ClipBoardType;
    //
    // Form principale de l'application
    //
    public partial class MainForm : Form
        {
            //
            // Fonction de service pour le Copier/Coller
            //
        private void PasteDataFromClipboard(TypicalDayClass aTargetDayTemplate)
            {
                // Nothing is pasted without an open project. The two paste branches are
                // independent checks on the clipboard's custom formats, so a clipboard holding
                // both an event and a typical day pastes both in one call. The event is pasted
                // only while the events tab is shown; the typical day is pasted only while the
                // list is below TypicalDayMax.
                if (MyProject != null)
                    {
                    // Paste de MyMusiquePlayerClass.EVENT
                    if (Clipboard.ContainsData(ClipBoardType.EVENT.ToString()) && tabControl1.SelectedTab == tabPageEvents)
                        {
                        // The clipboard payload is stored as a string and rebuilt into an object
                        // by DeSerialize; a null result skips the paste and leaves the history
                        // untouched.
                        MyMusicEventClass tmpValue = (MyMusicEventClass)DeSerialize((string)Clipboard.GetData(ClipBoardType.EVENT.ToString()));
                        if (tmpValue != null)
                            {
                            // The history state is updated before the change and the labelled
                            // entry is added after it; the same pair brackets every edit in this
                            // form part.
                            Click_UpDateCurrentHistoState(null, null);
                            // The pasted event goes in as the third argument; the leading 0 and
                            // null are the other two parameters of EditOrCreateNewEvent.
                            customDailyScheduler1.EditOrCreateNewEvent(0, null, tmpValue);
                            AffectStateOfInterfaceDailySchedulerTools();
                            Click_AddHisto(AppText.StringUndoRedo17);
                            }
                        }
                    // Paste de MyMusiquePlayerClass.TYPICALDAY, within the device's typical-day limit
                    if (Clipboard.ContainsData(ClipBoardType.TYPICALDAY.ToString()) && customTypicalDayList1.ListOfTypicalDays.Count < customTypicalDayList1.TypicalDayMax)
                        {
                        TypicalDayClass tmpValue = (TypicalDayClass)DeSerialize((string)Clipboard.GetData(ClipBoardType.TYPICALDAY.ToString()));
                        if (tmpValue != null)
                            {
                            Click_UpDateCurrentHistoState(null, null);
                            // aTargetDayTemplate is forwarded unchanged; when the call comes from
                            // customTypicalDayList1_OnDropADayTemplateCopy it is the template the
                            // copy was dropped on.
                            customTypicalDayList1.CreateNewTypicalDay(null, tmpValue, aTargetDayTemplate);
                            AffectStateOfInterfaceTypicalDayListTools();
                            Click_AddHisto(AppText.StringUndoRedo19);
                            }
                        }
                    }
                }
            //
            // Fonction de service pour le Couper
            //
        private void CutDataInClipboard()
            {
            // A cut is a copy followed by a delete. The event branch wins when an event is
            // selected and the events tab is shown; otherwise any selected typical day is cut,
            // even while the events tab is active.
            if (MyProject != null)
                {
                // Cut de MyMusiquePlayerClass.EVENT
                if ((customDailyScheduler1.SelectedEvent != null) && (tabControl1.SelectedTab == tabPageEvents))
                    {
                    Click_UpDateCurrentHistoState(null, null);
                    // The copy runs before the delete so the item is still selected when it is
                    // placed on the clipboard.
                    CopieDataInClipboard();
                    customDailyScheduler1.DeleteEvent_Click(null, null);
                    Click_AddHisto(AppText.StringUndoRedo18);
                    }
                // Cut de MyMusiquePlayerClass.TYPICALDAY
                else if (customTypicalDayList1.SelectedTypicalDay != null)  // par défaut c'est un typicalDay
                    {
                    Click_UpDateCurrentHistoState(null, null);
                    CopieDataInClipboard();
                    customTypicalDayList1.toolStripButtonDeleteTypcialDay_Click(null, null);
                    Click_AddHisto(AppText.StringUndoRedo20);
                    }
                }
            }
            //
            // Gestion du drag des Events d'une typicalDay
            //
            //
            // L'objet est déposé dans la zone
            //
         public void DailyView_DragDrop(object sender, DragEventArgs e)
             {
             // The drop acts only on a plain Move or a plain Copy offer whose text equals
             // Drag_Drop_ID_Events. AllowedEffect is a flags value compared by equality, so an
             // offer allowing both Move and Copy matches neither test. The text is only a tag; the
             // dragged event itself is customDailyScheduler1.SelectedEvent.
             if( ((e.AllowedEffect == DragDropEffects.Move) || (e.AllowedEffect == DragDropEffects.Copy)) && // Uniquement si l'on prend Move ou Copy
                 e.Data.GetDataPresent(DataFormats.Text) ) // du texte
                 {
                 if (e.Data.GetData(DataFormats.Text).ToString() == Drag_Drop_ID_Events) // Puis si c'est mon tag alors
                    {
                    try
                        {
                        if (customDailyScheduler1.SelectedEvent != null)
                            {
                            // The target minute comes from the mouse position over the day view
                            // and is clamped into the day; for example, a position giving -5
                            // becomes 0.
                            int newTimeCode = customDailyScheduler1.dayView1.GetTimeCodeAtMousePos;
                            if (newTimeCode < 0)
                                newTimeCode = 0;
                            if (newTimeCode > MinutesInADay - 1)
                                newTimeCode = MinutesInADay - 1;
                            // Copy and move both happen only when no event sits at the target
                            // minute. A drop onto an occupied minute, including the dragged
                            // event's own minute, changes nothing.
                            MyMusicEventClass tmpEvent = customDailyScheduler1.LookForFirstExistingEventAt(newTimeCode);
                            if (tmpEvent == null)
                                {
                                // copy
                                if (e.AllowedEffect == DragDropEffects.Copy)
                                    {
                                    Click_UpDateCurrentHistoState(null, null);
                                    customDailyScheduler1.CopyOnNewEvent(newTimeCode, customDailyScheduler1.SelectedEvent);
                                    Click_AddHisto(AppText.StringUndoRedo22);
                                    }
                                // move
                                if (e.AllowedEffect == DragDropEffects.Move)
                                    {
                                    if ((tmpEvent == null) || (tmpEvent == customDailyScheduler1.SelectedEvent))
                                        {
                                        Click_UpDateCurrentHistoState(null, null);
                                        // The minute is edited in place and the events are then
                                        // re-sorted so the list stays in time order, before the
                                        // view and the properties panel are redrawn.
                                        customDailyScheduler1.SelectedEvent.MinuteOfTheDay = newTimeCode;
                                        customDailyScheduler1.SortEvent();
                                        customDailyScheduler1.Refresh();
                                        customDailyScheduler1.DrawMyMusicEventProperties(customDailyScheduler1.SelectedEvent);
                                        Click_AddHisto(AppText.StringUndoRedo21);
                                        }
                                    }
                                }
                            }
                        } // try
                    catch
                        {
                        // Any exception during the drop ends it silently, with no message to the
                        // user.
                        return;
                        }
                    } // Voit le tag
                 } // Prend le text
             }
        //
        // L'objet passe au dessus de la zone
        //
        private void DailyView_DragEnter(object sender, DragEventArgs e)
            {
            if( ((e.AllowedEffect == DragDropEffects.Move) || (e.AllowedEffect == DragDropEffects.Copy)) && // Uniquement si l'on prend Move ou Copy
                e.Data.GetDataPresent(DataFormats.Text) ) // du texte
                {
                if(e.Data.GetData(DataFormats.Text).ToString() == Drag_Drop_ID_Events) // Puis si c'est mon tag alors
                    {
                    // The effect starts at None so the cursor shows a refusal unless one of the
                    // rules below allows the drop. Screen coordinates from the event are converted
                    // to the day view's client coordinates to find the minute under the pointer.
                    e.Effect = DragDropEffects.None;
                    // Récupère la position du pointeur
                    int newTimeCode = customDailyScheduler1.dayView1.ReturnTimeCodeAtYPos(customDailyScheduler1.dayView1.PointToClient(new Point(e.X,e.Y)).Y);
                    if (newTimeCode < 0)
                        newTimeCode = 0;
                    if (newTimeCode > MinutesInADay - 1)
                        newTimeCode = MinutesInADay - 1;
                    // Copy is allowed only onto a free minute. Move is also allowed onto the
                    // minute of the dragged event itself.
                    MyMusicEventClass tmpEvent = customDailyScheduler1.LookForFirstExistingEventAt(newTimeCode);
                    // copy
                    if (e.AllowedEffect == DragDropEffects.Copy)
                        {
                        if (tmpEvent == null)
                            {
                            e.Effect = DragDropEffects.Copy;
                            }
                        }
                    // move
                    if (e.AllowedEffect == DragDropEffects.Move)
                        {
                        if ((tmpEvent == null) || (tmpEvent == customDailyScheduler1.SelectedEvent))
                            {
                            e.Effect = DragDropEffects.Move;
                            }
                        }
                    } // Voit le tag
                } // Prend le text
            }

        /// <summary>
        /// Switches to the day view first, moves the selected event one minute earlier, and then
        /// gives the focus back to the day view.
        /// </summary>
        private void eventUpToolStripMenuItem_Click(object sender, EventArgs e)
            {
            toolStripButtonDayView_Click(sender, e);
            // Example: an event at minute 600 goes to 599. At minute 0 the request of -1 is
            // clamped back to 0 by MoveEventAt.
            MoveEventAt(customDailyScheduler1.SelectedEvent.MinuteOfTheDay - 1);
            customDailyScheduler1.dayView1_setFocus();
            }

        private void eventDownToolStripMenuItem_Click(object sender, EventArgs e)
            {
            toolStripButtonDayView_Click(sender, e);
            MoveEventAt(customDailyScheduler1.SelectedEvent.MinuteOfTheDay + 1);
            customDailyScheduler1.dayView1_setFocus();
            }

        /// <summary>
        /// Needs an open project, a selected typical day and a selected event. The requested minute
        /// is clamped into 0 through MinutesInADay - 1 before the occupancy check.
        /// </summary>
        private void MoveEventAt(int aTimeCode)
            {
            if (MyProject != null)
                {
                if (customTypicalDayList1.SelectedTypicalDay != null)
                    {
                    if (customDailyScheduler1.SelectedEvent != null)
                        {
                        if (aTimeCode < 0)
                            aTimeCode = 0;
                        if (aTimeCode > MinutesInADay - 1)
                            aTimeCode = MinutesInADay - 1;
                        // The move is allowed when the target minute is free or holds the selected
                        // event itself. A clamped move that lands on the event's own minute, such
                        // as moving up from minute 0, still writes a history entry.
                        MyMusicEventClass tmpEvent = customDailyScheduler1.LookForFirstExistingEventAt(aTimeCode);
                        // move
                        if ((tmpEvent == null) || (tmpEvent == customDailyScheduler1.SelectedEvent))
                            {
                            Click_UpDateCurrentHistoState(null, null);
                            customDailyScheduler1.SelectedEvent.MinuteOfTheDay = aTimeCode;
                            customDailyScheduler1.SortEvent();
                            customDailyScheduler1.Refresh();
                            customDailyScheduler1.DrawMyMusicEventProperties(customDailyScheduler1.SelectedEvent);
                            Click_AddHisto(AppText.StringUndoRedo21);
                            }
                        }
                    }
                }
            }
            //
            // Si le customDailyScheduler a fini
            //
        private void customDailyScheduler1_OnstateOfInterfaceChange()
            {
            // The state-change notifications from the scheduler, the typical-day list and the
            // calendar all funnel into the same AffectStateOfInterface refresh.
            AffectStateOfInterface();
            }
            //
            // Si le customTypicalDayList a fini
            //
        private void customTypicalDayList1_OnstateOfInterfaceChange()
            {
            AffectStateOfInterface();
            }

        //
        // Si le customMultiCalendar a fini
        //
        private void customMultiCalendar1_OnstateOfInterfaceChange()
            {
            AffectStateOfInterface();
            }

        private void ViewHTMLToolStripMenuItem_Click(object sender, EventArgs e)
            {
            CreateTextViewOfTypicalDay();
            }

        /// <summary>
        /// Builds an HTML page from a model file beside the executable, fills it with the shown
        /// typical day's data, writes it to the temp folder and opens it.
        /// </summary>
        private void CreateTextViewOfTypicalDay()
            {
            if (MyProject != null)
                {
                if (customDailyScheduler1.MyTypicalDay != null)
                    {
                    // The CSS model beside the executable is copied into the temp folder under the
                    // same name, overwriting any earlier copy. If the model is missing, the copy
                    // is skipped and the HTML is still produced.
                    string CSSModelPathAndName = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), CSSTempFileName);
                    string CSSTempPathAndName = Path.Combine(Path.GetTempPath(), CSSTempFileName);
                    if (File.Exists(CSSModelPathAndName))
                        {
                        File.Copy(CSSModelPathAndName, CSSTempPathAndName, true);
                        }
                    string HTMLTempPathAndName = Path.Combine(Path.GetTempPath(), HTMLTempFileName);
                    string HTMLModelPathAndName = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), HTMLModelFileName);
                    // All HTML output depends on the HTML model existing; without it nothing is
                    // written or opened.
                    if (File.Exists(HTMLModelPathAndName))
                        {
                        using (StreamWriter outputFile = File.CreateText(HTMLTempPathAndName))
                            {
                            StreamReader inputFile = File.OpenText(HTMLModelPathAndName);
                            // lecture entête - titre
                            for (int i = 1; i <= 6; i++)
                                {
                                outputFile.WriteLine(inputFile.ReadLine());
                                }
                            // lecture titre 
                            inputFile.ReadLine();
                            outputFile.WriteLine(this.AssemblyProduct + " (" + customDailyScheduler1.MyTypicalDay.Name + ")");
                            // lecture corps nom projet
                            for (int i = 8; i <= 12; i++)
                                {
                                outputFile.WriteLine(inputFile.ReadLine());
                                }
                            // lecture titre
                            inputFile.ReadLine();
                            outputFile.WriteLine(customDailyScheduler1.MyTypicalDay.Name);
                            // lecture corps nom projet
                            for (int i = 14; i <= 20; i++)
                                {
                                outputFile.WriteLine(inputFile.ReadLine());
                                }
                            // lecture titre 
                            inputFile.ReadLine();
                            outputFile.WriteLine(MyProject.Name);
                            // lecture 
                            for (int i = 22; i <= 23; i++)
                                {
                                outputFile.WriteLine(inputFile.ReadLine());
                                }
                            // lecture titre 
                            inputFile.ReadLine();
                            outputFile.WriteLine(customDailyScheduler1.MyTypicalDay.Events.Count + " " + AppText.StringHMLT01);
                            // lecture 
                            for (int i = 25; i <= 26; i++)
                                {
                                outputFile.WriteLine(inputFile.ReadLine());
                                }
                            // lecture titre 
                            inputFile.ReadLine();
                            outputFile.WriteLine(System.DateTime.Now.ToLongDateString() + " - " + System.DateTime.Now.ToLongTimeString());
                            // lecture jusqu'au bloc event
                            for (int i = 28; i <= 33; i++)
                                {
                                outputFile.WriteLine(inputFile.ReadLine());
                                }
                            //  on lit les lignes du bloc event
                            string[] eventBlocLineModel0 = new string[14];
                            string[] eventBlocLineModel1 = new string[14];
                            for (int i = 1; i <= 14; i++)
                                {
                                eventBlocLineModel0[i - 1] = inputFile.ReadLine();
                                }
                            for (int i = 1; i <= 14; i++)
                                {
                                eventBlocLineModel1[i - 1] = inputFile.ReadLine();
                                }
                            string tmpCmdString1;
                            string tmpCmdString2;
                            // boolModel flips after each event, so events 1, 3, 5 take their
                            // opening and closing lines from the first template and events 2, 4, 6
                            // from the second.
                            bool boolModel = false;
                            List<string> MyCmdList = new List<string>();
                            foreach (MyMusicEventClass tmpEvent in customDailyScheduler1.MyTypicalDay.Events)
                                {
                                MyCmdList.Clear();
                                // Each command of the event becomes one text line, except commands
                                // whose code equals TM3_Max_TypicalDay, which are left out.
                                foreach (CommandStruct cmd in tmpEvent.GetCommandArray)
                                    {
                                    if (cmd.code != TM3_Max_TypicalDay)
                                        {
                                        tmpCmdString1 = "";
                                        tmpCmdString2 = "";
                                        // Every entry of GlobalListOfAllCmd with the same command
                                        // type contributes. Their command strings concatenate, and
                                        // each adds its own value and option texts.
                                        foreach (ExtraCommandClass tmpCmdExtrn in this.GlobalListOfAllCmd.ListOfCmd)
                                            {
                                            if (tmpCmdExtrn.TypeOfCmd == cmd.code)
                                                {
                                                tmpCmdString1 += tmpCmdExtrn.FormattedCommandString;
                                                // The value text is the formatted value, replaced by
                                                // a parameter name when ValueStructTab holds that
                                                // value, with the last match winning. Example:
                                                // format "{0} dB" with value 3 gives "3 dB", unless
                                                // an entry with value 3 supplies its name.
                                                tmpCmdString2 = string.Format(tmpCmdExtrn.FormattedValueString, cmd.value);
                                                if (tmpCmdExtrn.ValueStructTab != null)
                                                    {
                                                    foreach (ParameterStruct tmpParam in tmpCmdExtrn.ValueStructTab)
                                                        {
                                                        if (tmpParam.value == cmd.value)
                                                            tmpCmdString2 = tmpParam.name;
                                                        }
                                                    }
                                                // An empty value text, for instance from an empty
                                                // format string, adds no separator; the option text
                                                // below follows the same rule.
                                                if (tmpCmdString2 != "")
                                                    tmpCmdString1 = tmpCmdString1 + " ▫ " + tmpCmdString2;
                                                tmpCmdString2 = string.Format(tmpCmdExtrn.FormattedOptionString, cmd.option);
                                                if (tmpCmdExtrn.OptionStructTab != null)
                                                    {
                                                    foreach (ParameterStruct tmpParam in tmpCmdExtrn.OptionStructTab)
                                                        {
                                                        if (tmpParam.value == cmd.option)
                                                            tmpCmdString2 = tmpParam.name;
                                                        }
                                                    }
                                                if (tmpCmdString2 != "")
                                                    tmpCmdString1 = tmpCmdString1 + " ▫ " + tmpCmdString2;
                                                }
                                            }
                                        // Spaces are trimmed, then ▫ characters at the ends, then
                                        // spaces again. So a command with an empty command string
                                        // and value "3 dB", which is built as " ▫ 3 dB", ends up
                                        // as "3 dB".
                                        tmpCmdString1 = tmpCmdString1.Trim();
                                        tmpCmdString1 = tmpCmdString1.Trim("▫".ToCharArray());
                                        tmpCmdString1 = tmpCmdString1.Trim();
                                        // Each command line is prefixed with " ▪ ".
                                        MyCmdList.Add(" ▪ " + tmpCmdString1);
                                        }
                                    }
                                if (boolModel == false)
                                    {
                                    for (int i = 1; i <= 3; i++)
                                        {
                                        outputFile.WriteLine(eventBlocLineModel0[i - 1]);
                                        }
                                    // The event time comes from GetAsTimeCode, written in the
                                    // short time format.
                                    outputFile.WriteLine(tmpEvent.GetAsTimeCode().ToShortTimeString());
                                    outputFile.WriteLine(eventBlocLineModel0[8]);
                                    if (tmpEvent.Prioritary)
                                        outputFile.WriteLine("●");
                                    else
                                        outputFile.WriteLine("○");
                                    for (int i = 5; i <= 7; i++)
                                        {
                                        outputFile.WriteLine(eventBlocLineModel0[i - 1]);
                                        }
                                    foreach (string tmpCmdStr in MyCmdList)
                                        {
                                        outputFile.WriteLine(tmpCmdStr);
                                        outputFile.WriteLine(eventBlocLineModel0[8]);
                                        }
                                    outputFile.WriteLine(eventBlocLineModel0[9]);
                                    outputFile.WriteLine(tmpEvent.Comments);
                                    for (int i = 12; i <= 14; i++)
                                        {
                                        outputFile.WriteLine(eventBlocLineModel0[i - 1]);
                                        }
                                    }
                                else
                                    {
                                    for (int i = 1; i <= 3; i++)
                                        {
                                        outputFile.WriteLine(eventBlocLineModel1[i - 1]);
                                        }
                                    outputFile.WriteLine(tmpEvent.GetAsTimeCode().ToShortTimeString());
                                    outputFile.WriteLine(eventBlocLineModel0[8]);
                                    if (tmpEvent.Prioritary)
                                        outputFile.WriteLine("●");
                                    else
                                        outputFile.WriteLine("○");
                                    for (int i = 5; i <= 7; i++)
                                        {
                                        outputFile.WriteLine(eventBlocLineModel0[i - 1]);
                                        }
                                    foreach (string tmpCmdStr in MyCmdList)
                                        {
                                        outputFile.WriteLine(tmpCmdStr);
                                        outputFile.WriteLine(eventBlocLineModel0[8]);
                                        }
                                    outputFile.WriteLine(eventBlocLineModel0[9]);
                                    outputFile.WriteLine(tmpEvent.Comments);
                                    for (int i = 12; i <= 14; i++)
                                        {
                                        outputFile.WriteLine(eventBlocLineModel1[i - 1]);
                                        }
                                    }
                                boolModel = !boolModel;
                                }
                            // lecture fin
                            for (int i = 62; i <= 66; i++)
                                {
                                outputFile.WriteLine(inputFile.ReadLine());
                                }
                            // lecture titre 
                            inputFile.ReadLine();
                            outputFile.WriteLine(this.AssemblyCompany + " - " + this.AssemblyProduct);
                            // lecture corps nom projet
                            for (int i = 68; i <= 71; i++)
                                {
                                outputFile.WriteLine(inputFile.ReadLine());
                                }
                            // The model file is closed here, before the page is launched.
                            inputFile.Close();
                            }
                        try
                            {
                            // Opens the generated file with the shell's default handler for its
                            // file type; any failure to launch is ignored.
                            System.Diagnostics.Process.Start(HTMLTempPathAndName);
                            }
                        catch
                            {
                            }
                        } // if (File.Exists(HTMLModelPathAndName))
                    } // if (customDailyScheduler1.MyTypicalDay != null)
                } // if (MyProject != null)
            }

        private void ToolStripMenuItemTypicalDayUp_Click(object sender, EventArgs e)
            {
            MoveTypicalDayUp();
            }

        private void ToolStripMenuItemTypicalDayDown_Click(object sender, EventArgs e)
            {
            MoveTypicalDayDown();
            }

        /// <summary>
        /// Moves the selected typical day one place up by removing it and reinserting it at index -
        /// 1. Example: index 2 goes to 1; the first item stays where it is.
        /// </summary>
        private void MoveTypicalDayUp()
            {
            if (MyProject != null)
                {
                if (customTypicalDayList1.SelectedTypicalDay != null)
                    {
                    int index1 = customTypicalDayList1.ListOfTypicalDays.IndexOf(customTypicalDayList1.SelectedTypicalDay);
                    if ((index1 - 1) >= 0)
                        {
                        Click_UpDateCurrentHistoState(null, null);
                        // Suppression de la ligne dans la liste
                        customTypicalDayList1.ListOfTypicalDays.RemoveAt(index1);
                        customTypicalDayList1.ListOfTypicalDays.Insert(index1 - 1, customTypicalDayList1.SelectedTypicalDay);
                        customTypicalDayList1.Refresh();
                        Click_AddHisto(AppText.StringUndoRedo23);
                        }
                    }
                }
            }

        private void MoveTypicalDayDown()
            {
            if (MyProject != null)
                {
                if (customTypicalDayList1.SelectedTypicalDay != null)
                    {
                    int index1 = customTypicalDayList1.ListOfTypicalDays.IndexOf(customTypicalDayList1.SelectedTypicalDay);
                    // The move down is done only when a next item exists; in a list of 4, index 3
                    // gives 4, which is not below 4, so the last item stays.
                    if ((index1 + 1) < customTypicalDayList1.ListOfTypicalDays.Count)
                        {
                        Click_UpDateCurrentHistoState(null, null);
                        // Suppression de la ligne dans la liste
                        customTypicalDayList1.ListOfTypicalDays.RemoveAt(index1);
                        customTypicalDayList1.ListOfTypicalDays.Insert(index1 + 1, customTypicalDayList1.SelectedTypicalDay);
                        customTypicalDayList1.Refresh();
                        Click_AddHisto(AppText.StringUndoRedo23);
                        }
                    }
                }
            }

        //
        // Si le customDailyScheduler a fini
        //
        public void DayView_Leave(object sender, EventArgs e)
            {
            // Only sets the scheduler's IsLeaved flag when the day view loses focus.
            customDailyScheduler1.IsLeaved = true;
            }
            //
            // Si on sort de l'éditeur
            //
        private void MainForm_Deactivate(object sender, EventArgs e)
            {
            // When the form loses activation, focus is parked on the menu strip;
            // MainForm_Activated hands it back to the day view.
            menuStrip1.Select();
            }

        private void MainForm_Activated(object sender, EventArgs e)
            {
            customDailyScheduler1.dayView1_setFocus();
            }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
            {
            // The two checks are independent. On the events tab only the second block runs, and on
            // the calendar tab only the first. On any other tab both run, and the typical-day menu
            // item ends up checked.
            if (tabControl1.SelectedTab != tabPageEvents)
                {
                ToolStripMenuItemViewCalendar.Checked = true;
                ToolStripMenuItemViewTypicalDay.Checked = false;
                AffectStateOfInterface();
                }
            if (tabControl1.SelectedTab != tabPageCalendar)
                {
                customDailyScheduler1.dayView1_setFocus(); // on force l'aquisition du focus pour la gestion des boutons
                ToolStripMenuItemViewTypicalDay.Checked = true;
                ToolStripMenuItemViewCalendar.Checked = false;
                AffectStateOfInterface();
                }
            }
        //
        // Sauvegarde le fichier ini de l'application
        //
        private void SaveAppConfigIniFile(string ConfigFileName)
            {
            // Overwrites the config file with plain lines in this order: two header lines, the
            // language section and its key, the project section, the current project key, and one
            // numbered key per recent file.
            using (StreamWriter outputFile = File.CreateText(ConfigFileName))
                {
                outputFile.WriteLine(TextConfig.StringConfigHeader01 + Assembly.GetExecutingAssembly().GetName().Name);
                outputFile.WriteLine(TextConfig.StringConfigHeader02 + Assembly.GetExecutingAssembly().GetName().Version.ToString());

                outputFile.WriteLine(TextConfig.StringConfigLanguage01);
                // The language is saved as the enum's GetHashCode, which for an int-backed enum is
                // its numeric value. OpenAppConfigIniFile reads it back with int.TryParse and a
                // cast.
                outputFile.WriteLine(TextConfig.StringConfigLanguage02 + TextConfig.StringConfigAssignOperator + Convert.ToString(UISelectedLanguage.GetHashCode()));

                outputFile.WriteLine(TextConfig.StringConfigOpenedProject01);
                outputFile.WriteLine(TextConfig.StringConfigOpenedProject02 + TextConfig.StringConfigAssignOperator + ProjectFilePath);
                int i = 0;
                foreach (string aFile in LastProjectFilesList)
                    {
                    i++;
                    // Numbering starts at 01 with two digits, so the third file gets a key ending
                    // in "03", matching the {0:D2} keys the reader asks for.
                    outputFile.WriteLine(TextConfig.StringConfigOpenedProject03 + string.Format("{0:D2}",i) + TextConfig.StringConfigAssignOperator + aFile);
                    }
                }
            }
        //
        // Ouvre le fichier ini de l'application
        //
        private void OpenAppConfigIniFile(string ConfigFileName)
            {
            // If the config file is missing, the settings keep their current values.
            if (File.Exists(ConfigFileName))
                {
                using (StreamReader inputFile = File.OpenText(ConfigFileName))
                    {
                    string tmpString = inputFile.ReadToEnd();
                    // Splitting on both \n and \r leaves an empty entry between the halves of each
                    // CRLF pair. These empty entries never contain a non-empty parameter, so the
                    // searches skip them.
                    string[] TmpSplit = tmpString.Split('\n', '\r');
                    // Language
                    string ParameterValueString = FindIniParameterInAText(TextConfig.StringConfigLanguage01, TextConfig.StringConfigLanguage02, TextConfig.StringConfigAssignOperator, TextConfig.StringConfigComment, TmpSplit);
                    int tmpLang = 0;
                    // A missing key or an unparsable value leaves tmpLang at 0, so the language
                    // falls back to enum value 0.
                    int.TryParse(ParameterValueString, out tmpLang);
                    UISelectedLanguage = (UILanguages)tmpLang;

                    // Fichiers
                    ParameterValueString = FindIniParameterInAText(TextConfig.StringConfigOpenedProject01, TextConfig.StringConfigOpenedProject02, TextConfig.StringConfigAssignOperator, TextConfig.StringConfigComment, TmpSplit);
                    // ProjectFilePath becomes string.Empty when the key is not found.
                    ProjectFilePath = ParameterValueString;
                    // Only keys 01 to 05 are read back; further saved entries are dropped. Empty
                    // values are skipped. Read from 05 to 01: each one goes to the front of the list.
                    for (int i = LastProjectFilesListMax; i >= 1; i--)
                        {
                        ParameterValueString = FindIniParameterInAText(TextConfig.StringConfigOpenedProject01, TextConfig.StringConfigOpenedProject03 + string.Format("{0:D2}", i), TextConfig.StringConfigAssignOperator, TextConfig.StringConfigComment, TmpSplit);
                        if (ParameterValueString != string.Empty)
                            {
                            AddLastProjectFilesList(ParameterValueString);
                            }
                        }
                    }
                }
            }
            //
            // Trouve une valeur pour le paramètre d'une section d'un fichier ini
            //
        private string FindIniParameterInAText(string aSection, string aParameter, string aAssignOperator, string aCommentSign, string[] aSplit)
            {
            // Returns the value from the last line in aSplit that carries aParameter followed by
            // an '=' and whose nearest section line matches aSection; otherwise it returns
            // string.Empty. The 1-based counter i lets the section search cover the lines up to
            // and including the current one.
            string toReturn = string.Empty;
            string tmpChaine;
            int i = 0;
            foreach (string tmpStr in aSplit)
                {
                i++;
                // trouve une ligne qui a le paramètre
                if (tmpStr.IndexOf(aParameter) != -1)
                    {
                    tmpChaine = tmpStr.Trim();
                    // si contient un commentaire suppression du commentaire
                    if (tmpChaine.IndexOf(aCommentSign) != -1)
                        {
                        // Everything from the comment sign onward is dropped.
                        tmpChaine = tmpChaine.Remove(tmpChaine.IndexOf(aCommentSign));
                        }
                    tmpChaine = tmpChaine.Trim();
                    // si l'expression contient le paramètre
                    if (tmpChaine.IndexOf(aParameter) != -1)
                        {
                        tmpChaine = tmpChaine.Trim();
                        // The first aParameter.Length characters are cut off; these are the
                        // parameter name when the trimmed line starts with it.
                        tmpChaine = tmpChaine.Substring(aParameter.Length); // on supprime
                        // s'il y a un operateur d'assignation qui suit le paramètre
                        if (tmpChaine.IndexOf('=') != -1)
                            {
                            tmpChaine = tmpChaine.Trim();
                            tmpChaine = tmpChaine.Substring(1); // on supprime pour atteindre la valeur
                            tmpChaine = tmpChaine.Trim();
                            // on cherche la section parent
                            if (FindParentIniSectionInAText(aSection, aCommentSign, i, aSplit) == aSection)
                                {
                                toReturn = tmpChaine;
                                }
                            }
                        }
                    else
                        {
                        tmpChaine = string.Empty;
                        }
                    }
                } // foreach (string tmpStr in aSplit)
            return toReturn;
            }
            //
            // Trouve une section parent pour la récupération d'une valeur
            //
        private string FindParentIniSectionInAText(string aSection, string aCommentSign, int aIndex, string[] TmpSplit)
            {
            string toReturn = string.Empty;
            if (aIndex <= TmpSplit.Length)
                {
                for (int i = 0; i < aIndex; i++)
                    {
                    string tmpChaine = TmpSplit[i].Trim();
                    // si contient un commentaire suppression du commentaire
                    if (tmpChaine.IndexOf(aCommentSign) != -1)
                        {
                        tmpChaine = tmpChaine.Remove(tmpChaine.IndexOf(aCommentSign));
                        }
                    tmpChaine = tmpChaine.Trim();
                    // si la section fait partie de l'expression
                    if (tmpChaine.IndexOf(aSection) != -1)
                        {
                        toReturn = tmpChaine;
                        }
                    }
                }
            return toReturn;
            }

        /// <summary>
        /// The copy drop reuses the paste path. The day created is whatever TYPICALDAY data is on
        /// the clipboard, and aDayTemplate is passed on only as the target argument.
        /// </summary>
        private void customTypicalDayList1_OnDropADayTemplateCopy(TypicalDayClass aDayTemplate)
            {
            if (MyProject != null)
                {
                PasteDataFromClipboard(aDayTemplate);
                }
            }

        private void customTypicalDayList1_OnDropADayTemplateMove(int aSourceIndex, int aTragetIndex, TypicalDayClass aDayTemplate)
            {
            if (MyProject != null)
                {
                // Move
                if (customTypicalDayList1.ListOfTypicalDays != null)
                    {
                    // The item is removed at the source index first, so the target index refers to
                    // the shortened list. Example: with 4 items, source 0 and target 2, the day
                    // ends up third.
                    if (aSourceIndex >= 0 && aTragetIndex >= 0 && aDayTemplate != null)
                        {
                        Click_UpDateCurrentHistoState(null, null);
                        customTypicalDayList1.ListOfTypicalDays.RemoveAt(aSourceIndex);
                        customTypicalDayList1.ListOfTypicalDays.Insert(aTragetIndex, aDayTemplate);
                        customTypicalDayList1.Refresh();
                        Click_AddHisto(AppText.StringUndoRedo23);
                        }
                    }
                }
            }
        //
        // Disposer
        //
        protected override void Dispose(bool disposing)
            {
            // Designer components are released only when disposing is true; the base Dispose is
            // always called.
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }
        }
    }
