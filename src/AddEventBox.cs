/*
 * Dialog that edits one timed event on a working copy. The constructor copies the given event's
 * commands into LinkedMyMusicEvent, fills comboBoxCmd from the shared command list, and shows or
 * hides sections according to that list's capability flags. The user picks a command, value and
 * option in the selector row, then adds, edits, deletes or reorders entries in
 * customCmdViewControl1. Its InternalSelectedRow is 1-based, and 0 means no selection. Most of
 * these actions end by recomputing button states in AffectStateOfInterface and, where the
 * selection may change, reloading the selectors from the selected row in ViewParametersOfAction.
 * Time, priority and colour are written into the public LinkedMyMusicEvent only by the FormClosed
 * handler. Every numeric editor's range reaches one step past each end so that
 * allNumericUpDown_ValueChanged can wrap it around.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using System.Threading;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Event parameter making box
    /// </summary>
    internal partial class AddEventBox : Form
    {
        /// <summary>
        /// Empty String Const
        /// </summary>
        const string EmptyString = "";

        /// <summary>
        /// Event pointer
        /// </summary>
        public MyMusicEventClass LinkedMyMusicEvent;

        /// <summary>
        /// List Of Cmd Pointer
        /// </summary>
        private ListOfAllMyMusicPlayerCmdClass LinkListOfAllCmd = null;

        /// <summary>
        /// First Command Adding
        /// </summary>
        private bool AlreadyOpen = false;

        /// <summary>
        /// Builds a fresh working event instead of editing aMyMusicEvent, so the passed event is
        /// untouched and only its commands are copied in. The order matters: LinkListOfAllCmd must
        /// be assigned before AffectInterfaceRegardingDeviceLib and the combo fill read it. Setting
        /// the defaults after the combo fill means that selecting a command does not overwrite
        /// time, priority, colour or comments.
        /// </summary>
        public AddEventBox(MyMusicEventClass aMyMusicEvent, ListOfAllMyMusicPlayerCmdClass aListOfCmd, UILanguages aUISelectedLanguage)
        {
            InitializeComponent();

            // Hours run 0..23 and minutes 0..59. The -1 and 24/60 ends are wrap sentinels handled
            // by allNumericUpDown_ValueChanged, so 24 turns into 0 and -1 turns into 23.
            numericUpDownHour.Maximum = 24;
            numericUpDownHour.Minimum = -1;
            numericUpDownMinute.Maximum = 60;
            numericUpDownMinute.Minimum = -1;

            LinkListOfAllCmd = aListOfCmd;
            AffectInterfaceRegardingDeviceLib();

            LinkedMyMusicEvent = new MyMusicEventClass();

            customCmdViewControl1.SetCmdFormat(aListOfCmd);

            // Items are added in list order, so a comboBoxCmd index is also an index into
            // LinkListOfAllCmd.ListOfCmd; ReturnEditedCmd and ViewParametersOfAction rely on this.
            if (LinkListOfAllCmd != null)
            {
                foreach (ExtraCommandClass aExtraCmd in LinkListOfAllCmd.ListOfCmd)
                {
                    comboBoxCmd.Items.Add(aExtraCmd.FormattedCommandString);
                }
                if (LinkListOfAllCmd.ListOfCmd.Count > 0)
                {
                    // Setting SelectedIndex raises comboBoxCmd_SelectedIndexChanged. AlreadyOpen
                    // is still false here, so that handler edits no command.
                    comboBoxCmd.SelectedIndex = 0;
                    SetCommandInterface(LinkListOfAllCmd.ListOfCmd[0]);
                }
            }

            numericUpDownHour.Value = 0;
            numericUpDownMinute.Value = 0;
            checkBoxPriority.Checked = false;
            buttonCouleur.BackColor = Color.Black;
            textBoxComments.Text = EmptyString;

            if (aMyMusicEvent != null)
            {
                // Splits the minute of the day into hours and minutes, for example 754 gives 12 h
                // and 754 - 720 = 34 min.
                int hours = aMyMusicEvent.MinuteOfTheDay / 60;
                int mins = aMyMusicEvent.MinuteOfTheDay - (hours * 60);
                numericUpDownHour.Value = hours;
                numericUpDownMinute.Value = mins;
                checkBoxPriority.Checked = aMyMusicEvent.Prioritary;
                buttonCouleur.BackColor = aMyMusicEvent.BackGroundColor;
                // The colour dialog is seeded as well as the button because FormClosed takes the
                // final colour from colorDialog1.Color, not from the button.
                colorDialog1.Color = aMyMusicEvent.BackGroundColor;
                textBoxComments.Text = aMyMusicEvent.Comments;

                // Commands are copied one by one through AddCmd into the working event, so the
                // edits in this dialog never reach the caller's event directly.
                foreach (CommandStruct aCS in aMyMusicEvent.GetCommandArray)
                {
                    LinkedMyMusicEvent.AddCmd(aCS);
                }
            }

            // Binds the list view to the working event and hooks mouse and keyboard selection on
            // its list area. Later changes to the event are shown through Refresh, or through a
            // new SetSelectedMyMusicEvent call after adding or deleting.
            customCmdViewControl1.SetSelectedMyMusicEvent(LinkedMyMusicEvent);
            customCmdViewControl1.ListZone.MouseDown += new MouseEventHandler(ListOfCommand_MouseDown);
            customCmdViewControl1.ListZone.PreviewKeyDown += new PreviewKeyDownEventHandler(ListOfCmdKeyDownManage);
            AffectStateOfInterface();
            SetLanguageToUI();
            ViewParametersOfAction();
        }

        /// <summary>
        /// Replaces the designer texts with AppText strings. The value and option labels are left
        /// out because SetCommandInterface sets them for each command.
        /// </summary>
        private void SetLanguageToUI()
        {
            this.Text = AppText.StringEventBox04;
            labelTimecode.Text = AppText.StringEventBox05;
            labelHour.Text = AppText.StringEventBox06;
            labelMinute.Text = AppText.StringEventBox07;
            labelPriority.Text = AppText.StringEventBox08;
            labelColor.Text = AppText.StringEventBox09;
            labelCommand.Text = AppText.StringEventBox10;
            labelComments.Text = AppText.StringPropertiesWindow07;
            buttonOK.Text = AppText.StringPropertiesWindow08;
            buttonCancel.Text = AppText.StringPropertiesWindow09;
            // Writes into the three-entry column title array set up in the designer, so indices
            // 0..2 must exist.
            customCmdViewControl1.TitleColumnTable[0] = AppText.StringCommandView01;
            customCmdViewControl1.TitleColumnTable[1] = AppText.StringCommandView02;
            customCmdViewControl1.TitleColumnTable[2] = AppText.StringCommandView03;
            toolStripButtonAddCmd.Text = AppText.StringEventBox11;
            toolStripButtonDelCmd.Text = AppText.StringEventBox12;
            toolStripButtonModify.Text = AppText.StringEventBox13;
            toolStripButtonMoveUp.Text = AppText.StringEventBox14;
            toolStripButtonMoveDown.Text = AppText.StringEventBox15;
            labelCommandSelect.Text = AppText.StringEventBox18;
        }

        /// <summary>
        /// Rebuilds the value and option editors for one command definition. Everything is hidden
        /// first and then only what the definition supports is shown. A null definition leaves all
        /// editors hidden and keeps the old labels and tooltip.
        /// </summary>
        private void SetCommandInterface(ExtraCommandClass aECC)
        {
            // Set undisplay all param box
            comboBoxValue.Visible = false;
            comboBoxOption.Visible = false;
            numericUpDownValue.Visible = false;
            numericUpDownOption.Visible = false;
            labelValueSelect.Visible = false;
            labelOptionSelect.Visible = false;
            comboBoxValue.Items.Clear();
            comboBoxOption.Items.Clear();

            // equal device 0 cmd is valid
            if (aECC != null)
            {
                // Widens the range by one on each side for wrapping. For example, a command range
                // of 0..10 becomes -1..11, and allNumericUpDown_ValueChanged maps 11 to 0 and -1
                // to 10.
                numericUpDownValue.Maximum = aECC.ValueMaxValue + 1;
                numericUpDownValue.Minimum = aECC.ValueMinValue - 1;
                // A default above the maximum falls back to the minimum. Because the editor is
                // hidden at this point, its ValueChanged handler skips wrapping and skips the
                // single-command edit.
                if (aECC.ValueDefaultValue <= aECC.ValueMaxValue)
                    numericUpDownValue.Value = aECC.ValueDefaultValue;
                else
                    numericUpDownValue.Value = aECC.ValueMinValue;

                // Same widening and default rule as for the value editor, applied to the option
                // range.
                numericUpDownOption.Maximum = aECC.OptionMaxValue + 1;
                numericUpDownOption.Minimum = aECC.OptionMinValue - 1;
                if (aECC.OptionDefaultValue <= aECC.OptionMaxValue)
                    numericUpDownOption.Value = aECC.OptionDefaultValue;
                else
                    numericUpDownOption.Value = aECC.OptionMinValue;

                // Without a named value table, the numeric editor is shown only when the range
                // spans more than one value. A definition with min equal to max therefore shows no
                // value editor, and ReturnEditedCmd keeps its 0xFFFF default.
                if (aECC.ValueStructTab == null)
                {
                    // numericUpDowValue
                    if (aECC.ValueMaxValue > aECC.ValueMinValue)
                    {
                        labelValueSelect.Visible = true;
                        numericUpDownValue.Visible = true;
                    }
                }
                else
                {
                    foreach (ParameterStruct aPS in aECC.ValueStructTab)
                    {
                        // Each table entry is wrapped in a CommandParameterClass; DisplayMember
                        // "name" makes the combo show its name while ReturnEditedCmd reads its
                        // Value.
                        comboBoxValue.Items.Add(new CommandParameterClass(aPS.name, aPS.value));
                    }
                    comboBoxValue.DisplayMember = "name";
                    if (comboBoxValue.Items.Count > 0)
                    {
                        labelValueSelect.Visible = true;
                        // The index is set while the combo is still hidden, so
                        // comboBoxValue_SelectedIndexChanged does not push a single-command edit
                        // for this automatic selection.
                        comboBoxValue.SelectedIndex = 0;
                        comboBoxValue.Visible = true;
                    }
                }
                // Option editor choice follows the same rules as the value editor: a numeric box
                // when there is no table and the range is wider than one value, otherwise a combo
                // of named entries.
                if (aECC.OptionStructTab == null)
                {
                    // numericUpDowOption
                    if (aECC.OptionMaxValue > aECC.OptionMinValue)
                    {
                        labelOptionSelect.Visible = true;
                        numericUpDownOption.Visible = true;
                    }
                }
                else
                {
                    foreach (ParameterStruct aPS in aECC.OptionStructTab)
                    {
                        comboBoxOption.Items.Add(new CommandParameterClass(aPS.name, aPS.value));
                    }
                    comboBoxOption.DisplayMember = "name";
                    if (comboBoxOption.Items.Count > 0)
                    {
                        labelOptionSelect.Visible = true;
                        comboBoxOption.SelectedIndex = 0;
                        comboBoxOption.Visible = true;
                    }
                }

                // Set tool tips :
                string theToolTipString;
                // Each text falls back to an AppText default when the definition leaves it empty,
                // for the tooltip as well as for both labels.
                if (aECC.Description_String != EmptyString) theToolTipString = aECC.Description_String;
                else theToolTipString = AppText.StringEventBox17;
                string theValueLabelString;
                if (aECC.ValueTitle != EmptyString) theValueLabelString = aECC.ValueTitle;
                else theValueLabelString = AppText.StringEventBox01;
                string theOptionLabelString;
                if (aECC.OptionTitle != EmptyString) theOptionLabelString = aECC.OptionTitle;
                else theOptionLabelString = AppText.StringEventBox02;
                // Only French UI cultures use the _fr texts. A non-empty French text wins, and
                // otherwise the generic text chosen above stays. Every other culture keeps the
                // generic or default texts.
                switch (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName)
                {
                    case "fr":
                        {
                            if (aECC.Description_fr_String != EmptyString)
                            {
                                theToolTipString = aECC.Description_fr_String;
                            }
                            else
                            {
                                if (aECC.Description_String != EmptyString) theToolTipString = aECC.Description_String;
                            }
                            if (aECC.ValueTitle_fr != EmptyString)
                                theValueLabelString = aECC.ValueTitle_fr;
                            else
                                if (aECC.ValueTitle != EmptyString)
                                    theValueLabelString = aECC.ValueTitle;
                            if (aECC.OptionTitle_fr != EmptyString)
                                theOptionLabelString = aECC.OptionTitle_fr;
                            else
                                if (aECC.OptionTitle != EmptyString)
                                    theOptionLabelString = aECC.OptionTitle;

                        } break;
                    default:
                        {
                        }
                        break;
                }

                // The tooltip title is the text currently shown in comboBoxCmd, so the help icon
                // describes whichever command is selected there.
                toolTip1.ToolTipTitle = comboBoxCmd.Text;
                toolTip1.SetToolTip(pictureBoxHelp, theToolTipString);
                labelValueSelect.Text = theValueLabelString;
                labelOptionSelect.Text = theOptionLabelString;
            }
        }

        /// <summary>
        /// Falls back to the file name, without extension, of the assembly's CodeBase when there is
        /// no title attribute or its title is empty. The result is used with AssemblyVersion as the
        /// caption of warning boxes.
        /// </summary>
        public string AssemblyTitle
        {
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
                return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        /// <summary>
        /// Version string of the executing assembly, shown next to the title in warning captions.
        /// </summary>
        public string AssemblyVersion
        {
            get
            {
                // Get all Version of the assembly 
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        /// <summary>
        /// Returns an empty string when the assembly has no description attribute.
        /// </summary>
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

        /// <summary>
        /// Returns an empty string when the assembly has no product attribute.
        /// </summary>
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

        /// <summary>
        /// Returns an empty string when the assembly has no company attribute.
        /// </summary>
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

        /// <summary>
        /// Manage Color
        /// </summary>
        private void buttonCouleur_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog leaves both the button colour and colorDialog1.Color
            // unchanged. The dialog keeps the choice that FormClosed later stores.
            if (colorDialog1.ShowDialog(this) == DialogResult.OK)
            {
                buttonCouleur.BackColor = colorDialog1.Color;
            }
        }

        /// <summary>
        /// ADD CMD 
        /// </summary>
        private void toolStripButtonAddCmd_Click(object sender, EventArgs e)
        {
            // Adds the command currently described by the selector row.
            AddCmdtoEvent();
        }

        /// <summary>
        /// Appends the selector-row command only while the event holds fewer than EventCommandMax
        /// commands. The same warning appears when the limit is reached and when AddCmd refuses the
        /// command. Button states are recomputed in either case.
        /// </summary>
        private void AddCmdtoEvent()
        {
            if (LinkedMyMusicEvent.GetNumOfCmd() < LinkListOfAllCmd.EventCommandMax)
            {
                // ReturnEditedCmd indexes ListOfCmd with comboBoxCmd.SelectedIndex, so a command
                // must be selected in the combo.
                if (LinkedMyMusicEvent.AddCmd(ReturnEditedCmd()) == true)
                {
                    // The view is rebound after adding and then scrolled to the end, where the new
                    // command sits.
                    customCmdViewControl1.SetSelectedMyMusicEvent(LinkedMyMusicEvent);
                    customCmdViewControl1.GoToEndOfList();
                }
                else
                {
                    MessageBox.Show(AppText.StringEventBox03, AssemblyTitle + " " + AssemblyVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                MessageBox.Show(AppText.StringEventBox03, AssemblyTitle + " " + AssemblyVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            AffectStateOfInterface();
        }

        /// <summary>
        /// Runs on every close, OK or Cancel, and stores time, priority and colour into the working
        /// event. For example, 12 h and 34 min give 12*60 + 34 = 754.
        /// </summary>
        private void AddEventBox_FormClosed(object sender, FormClosedEventArgs e)
        {
            LinkedMyMusicEvent.MinuteOfTheDay = (int)numericUpDownHour.Value * 60 + (int)numericUpDownMinute.Value;
            LinkedMyMusicEvent.Prioritary = checkBoxPriority.Checked;
            if (LinkedMyMusicEvent.GetNumOfCmd() > 0)
            {
                // When the first command's code has a default background colour in the list, that
                // colour overrides the one picked by the user; Color.Empty means there is no
                // default.
                Color theDefColor = LinkListOfAllCmd.GetDefaultBackGroundColor(LinkedMyMusicEvent.GetCommandArray[0].code);
                if (theDefColor != System.Drawing.Color.Empty) colorDialog1.Color = theDefColor;
            }
            LinkedMyMusicEvent.BackGroundColor = colorDialog1.Color;

        }

        /// <summary>
        /// Shapes the dialog from the command list's capability flags. It hides the priority,
        /// colour and comments sections when they are unsupported, and hides the command list when
        /// at most one command is allowed; the selector row stays. It then shrinks the form by the
        /// height of each section reported as not visible.
        /// </summary>
        public void AffectInterfaceRegardingDeviceLib()
        {
            if (LinkListOfAllCmd != null)
            {
                tableLayoutPanelPriority.Visible = LinkListOfAllCmd.EventPriority;
                tableLayoutPanelColor.Visible = LinkListOfAllCmd.EventColor;
                if (LinkListOfAllCmd.EventCommentsByte == 0)
                {
                    tableLayoutPanelComments.Visible = false;
                }
                // The comment length limit comes from EventCommentsByte, and a value of 0 also
                // hides the comments section above.
                textBoxComments.MaxLength = (int)LinkListOfAllCmd.EventCommentsByte;
                if (LinkListOfAllCmd.EventCommandMax <= 1)
                {
                    panelListOfCmd.Visible = false;
                }
            }
            // Rows 3 and 4 of tableLayoutPanelMain hold the command list and the comments. When
            // both are shown they split the free height 80/20 percent.
            if ((panelListOfCmd.Visible == true) && (tableLayoutPanelComments.Visible == true))
            {
                tableLayoutPanelMain.RowStyles[3].Height = 80;
                tableLayoutPanelMain.RowStyles[4].Height = 20;
                tableLayoutPanelMain.RowStyles[3].SizeType = SizeType.Percent;
                tableLayoutPanelMain.RowStyles[4].SizeType = SizeType.Percent;
            }

            if (tableLayoutPanelPriority.Visible == false)
            {
                this.Height -= tableLayoutPanelPriority.Height;
            }
            if (tableLayoutPanelColor.Visible == false)
            {
                this.Height -= tableLayoutPanelColor.Height;
            }
            if (panelListOfCmd.Visible == false)
            {
                this.Height -= panelListOfCmd.Height;
            }
            if (tableLayoutPanelComments.Visible == false)
            {
                this.Height -= tableLayoutPanelComments.Height;
            }
            // AutoSize is turned on only after the manual height reductions, so the form can grow
            // back to fit whatever content remains.
            this.AutoSize = true;
            this.Refresh();
        }

        /// <summary>
        /// Reads LinkListOfAllCmd without a null test, so it relies on the constructor having
        /// received a list. In single-command mode only OK is touched, and it stays enabled. In
        /// multi-command mode Add needs free room; Edit and Delete need a selected row; OK needs at
        /// least one command.
        /// </summary>
        private void AffectStateOfInterface()
        {
            if (LinkListOfAllCmd.EventCommandMax > 1)
            {
                if (LinkedMyMusicEvent.GetNumOfCmd() < LinkListOfAllCmd.EventCommandMax)
                {
                    toolStripButtonAddCmd.Enabled = true;
                }
                else
                {
                    toolStripButtonAddCmd.Enabled = false;
                }
                if ((LinkedMyMusicEvent.GetNumOfCmd() > 0) && (customCmdViewControl1.InternalSelectedRow > 0))
                {
                    toolStripButtonModify.Enabled = true;
                    toolStripButtonDelCmd.Enabled = true;
                    // Move up needs a row above the selected one, and move down needs a row below
                    // it. For example, with 3 commands and row 3 selected, Up is enabled and Down
                    // is disabled.
                    if (customCmdViewControl1.InternalSelectedRow > 1)
                        toolStripButtonMoveUp.Enabled = true;
                    else
                        toolStripButtonMoveUp.Enabled = false;
                    if (customCmdViewControl1.InternalSelectedRow < LinkedMyMusicEvent.GetNumOfCmd())
                        toolStripButtonMoveDown.Enabled = true;
                    else
                        toolStripButtonMoveDown.Enabled = false;
                }
                else
                {
                    toolStripButtonModify.Enabled = false;
                    toolStripButtonDelCmd.Enabled = false;
                    toolStripButtonMoveUp.Enabled = false;
                    toolStripButtonMoveDown.Enabled = false;
                }
                if (LinkedMyMusicEvent.GetNumOfCmd() > 0)
                {
                    buttonOK.Enabled = true;
                }
                else
                {
                    buttonOK.Enabled = false;
                }
            }
            else
            {
                buttonOK.Enabled = true;
            }
        }

        private void toolStripButtonDelCmd_Click(object sender, EventArgs e)
        {
            DeleteCmdOfEvent();
        }

        private void DeleteCmdOfEvent()
        {
            // The view's row is 1-based while the event's command index is 0-based, hence the -1.
            if ((LinkedMyMusicEvent.GetNumOfCmd() > 0) && (customCmdViewControl1.InternalSelectedRow > 0))
            {
                if (LinkedMyMusicEvent.DeleteCmd(customCmdViewControl1.InternalSelectedRow - 1) == true)
                {
                    customCmdViewControl1.SetSelectedMyMusicEvent(LinkedMyMusicEvent);
                    // After a deletion the view is rebound and scrolled to the end. The selector
                    // row is then reloaded from whatever row stays selected.
                    customCmdViewControl1.GoToEndOfList();
                }
            }
            AffectStateOfInterface();
            ViewParametersOfAction();
        }

        private void ListOfCommand_MouseDown(object sender, MouseEventArgs e)
        {
            if (LinkedMyMusicEvent != null)
            {
                int theNumLine = e.Y / customCmdViewControl1.SelectHeight;
                if (theNumLine <= (LinkedMyMusicEvent.GetNumOfCmd() - 1))
                {
                    customCmdViewControl1.InternalSelectedRow = theNumLine + 1;
                }
                else
                {
                    customCmdViewControl1.InternalSelectedRow = 0;
                }
            }
            else
            {
                customCmdViewControl1.InternalSelectedRow = 0;
            }
            customCmdViewControl1.Refresh();
            AffectStateOfInterface();
            ViewParametersOfAction();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            EditCmdOfEvent();
        }

        /// <summary>
        /// Overwrites the selected command with the selector row's current command, value and
        /// option. Only Refresh is needed because the view is already bound to the same event.
        /// </summary>
        private void EditCmdOfEvent()
        {
            if ((LinkedMyMusicEvent.GetNumOfCmd() > 0) && (customCmdViewControl1.InternalSelectedRow > 0))
            {
                LinkedMyMusicEvent.EditCmd(customCmdViewControl1.InternalSelectedRow - 1, ReturnEditedCmd());
            }
            customCmdViewControl1.Refresh();
            AffectStateOfInterface();
        }

        /// <summary>
        /// Builds a command from the selector row. The value stays 0xFFFF when no value editor is
        /// shown. The option is read from the numeric box whenever the option combo is hidden, so a
        /// hidden numeric box contributes the default set in SetCommandInterface.
        /// </summary>
        private CommandStruct ReturnEditedCmd()
        {
            CommandStruct theCmdS;
            theCmdS.code = LinkListOfAllCmd.ListOfCmd[comboBoxCmd.SelectedIndex].TypeOfCmd;
            theCmdS.value = 0xFFFF;
            if (comboBoxValue.Visible)
                theCmdS.value = (ushort)((CommandParameterClass)comboBoxValue.SelectedItem).Value;
            if (numericUpDownValue.Visible)
                theCmdS.value = (ushort)numericUpDownValue.Value;
            if (comboBoxOption.Visible)
                theCmdS.option = (byte)((CommandParameterClass)comboBoxOption.SelectedItem).Value;
            else
                theCmdS.option = (byte)numericUpDownOption.Value;
            return theCmdS;
        }

        /// <summary>
        /// Swaps the selected command with its neighbour through InvertCmd, using 0-based indices,
        /// and moves the selection with it. For example, moving row 2 up swaps indices 1 and 0, and
        /// row 1 becomes selected.
        /// </summary>
        private void SetCmdUpDown(bool IsUp)
        {
            if ((LinkedMyMusicEvent.GetNumOfCmd() > 0) && (customCmdViewControl1.InternalSelectedRow > 0))
            {
                if ((customCmdViewControl1.InternalSelectedRow > 1) && IsUp)
                {
                    if (LinkedMyMusicEvent.InvertCmd(customCmdViewControl1.InternalSelectedRow - 1, customCmdViewControl1.InternalSelectedRow - 2) == true)
                    {
                        customCmdViewControl1.InternalSelectedRow = customCmdViewControl1.InternalSelectedRow - 1;
                    }
                }
                if ((customCmdViewControl1.InternalSelectedRow < LinkedMyMusicEvent.GetNumOfCmd()) && !IsUp)
                {
                    if (LinkedMyMusicEvent.InvertCmd(customCmdViewControl1.InternalSelectedRow - 1, customCmdViewControl1.InternalSelectedRow) == true)
                    {
                        customCmdViewControl1.InternalSelectedRow = customCmdViewControl1.InternalSelectedRow + 1;
                    }
                }
            }
            customCmdViewControl1.Refresh();
            AffectStateOfInterface();
        }

        private void toolStripButtonMoveUp_Click(object sender, EventArgs e)
        {
            SetCmdUpDown(true);
        }

        private void toolStripButtonMoveDown_Click(object sender, EventArgs e)
        {
            SetCmdUpDown(false);
        }

        /// <summary>
        /// Loads the selected command back into the selector row. It finds the first list entry
        /// with the same TypeOfCmd, rebuilds the editors for it, then writes the stored value and
        /// option over the defaults. Nothing happens when no row is selected.
        /// </summary>
        private void ViewParametersOfAction()
        {
            if (LinkedMyMusicEvent != null)
            {
                if (LinkListOfAllCmd != null)
                {
                    if (customCmdViewControl1.InternalSelectedRow > 0)
                    {
                        CommandStruct theCmdEvent = LinkedMyMusicEvent.GetCmd(customCmdViewControl1.InternalSelectedRow - 1);
                        int theIndex = 0;
                        foreach (ExtraCommandClass aECC in LinkListOfAllCmd.ListOfCmd)
                        {
                            if (aECC.TypeOfCmd == theCmdEvent.code)
                            {
                                break;
                            }
                            else
                            {
                                theIndex++;
                            }
                        }
                        if (LinkListOfAllCmd != null)
                        {
                            // Changing SelectedIndex can raise comboBoxCmd_SelectedIndexChanged.
                            // The explicit SetCommandInterface call then resets the editors to
                            // defaults before the stored parameters are applied below.
                            comboBoxCmd.SelectedIndex = theIndex;
                            SetCommandInterface(LinkListOfAllCmd.ListOfCmd[theIndex]);
                        }
                        ExtraCommandClass theECC = LinkListOfAllCmd.ListOfCmd[comboBoxCmd.SelectedIndex];
                        if (theECC.ValueStructTab == null)
                        {
                            if (theECC.ValueMaxValue > theECC.ValueMinValue)
                            {
                                // A stored value lies inside the widened range, so it is not one
                                // of the wrap sentinels and stays as is.
                                numericUpDownValue.Value = theCmdEvent.value;
                            }
                        }
                        else
                        {
                            // Named values are matched by Value, and the combo index of the first
                            // match is selected.
                            theIndex = 0;
                            foreach (CommandParameterClass aCmdParC in comboBoxValue.Items)
                            {
                                if (aCmdParC.Value == theCmdEvent.value)
                                {
                                    break;
                                }
                                else
                                {
                                    theIndex++;
                                }
                            }
                            comboBoxValue.SelectedIndex = theIndex;
                        }
                        if (theECC.OptionStructTab == null)
                        {
                            if (theECC.OptionMaxValue > theECC.OptionMinValue)
                            {
                                numericUpDownOption.Value = theCmdEvent.option;
                            }
                        }
                        else
                        {
                            // Named options are matched the same way, by Value against the stored
                            // option.
                            theIndex = 0;
                            foreach (CommandParameterClass aCmdParC in comboBoxOption.Items)
                            {
                                if (aCmdParC.Value == theCmdEvent.option)
                                {
                                    break;
                                }
                                else
                                {
                                    theIndex++;
                                }
                            }
                            comboBoxOption.SelectedIndex = theIndex;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Plain Up and Down keys move the selection around the list with wrap-around. With 3
        /// commands, Up from row 1 selects row 3 and Down from row 3 selects row 1. The selector
        /// row is reloaded after each move.
        /// </summary>
        private void ListOfCmdKeyDownManage(object sender, PreviewKeyDownEventArgs e)
        {
            if (customCmdViewControl1.LinkedMyMusicEvent != null)
            {
                if ((e.Control == false) && (e.Alt == false) && (e.Shift == false))
                {
                    if (e.KeyCode == Keys.Up)
                    {
                        if ((customCmdViewControl1.InternalSelectedRow - 1) > 0)
                        {
                            customCmdViewControl1.InternalSelectedRow = customCmdViewControl1.InternalSelectedRow - 1;
                        }
                        else
                        {
                            customCmdViewControl1.InternalSelectedRow = LinkedMyMusicEvent.GetNumOfCmd();
                        }
                        customCmdViewControl1.Refresh();
                        ViewParametersOfAction();
                    }
                    if (e.KeyCode == Keys.Down)
                    {
                        if ((customCmdViewControl1.InternalSelectedRow + 1) <= LinkedMyMusicEvent.GetNumOfCmd())
                        {
                            customCmdViewControl1.InternalSelectedRow = customCmdViewControl1.InternalSelectedRow + 1;
                        }
                        else
                        {
                            customCmdViewControl1.InternalSelectedRow = 1;
                        }
                        customCmdViewControl1.Refresh();
                        ViewParametersOfAction();
                    }

                }
            }
        }
        /// <summary>
        /// KeyPreview lets the form see keys first. Ctrl+A adds, Ctrl+E edits, and Ctrl+Up or
        /// Ctrl+Down reorder; each returns focus to the list. A plain Delete removes the selected
        /// command only when the command view is the active control.
        /// </summary>
        private void AddEventBox_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Control == true) && (e.Alt == false) && (e.Shift == false))
            {
                if (e.KeyCode == Keys.A)
                {
                    AddCmdtoEvent();
                    customCmdViewControl1.ListZone.Select();
                }
                if (e.KeyCode == Keys.E)
                {
                    EditCmdOfEvent();
                    customCmdViewControl1.ListZone.Select();
                }
                if (e.KeyCode == Keys.Up)
                {
                    SetCmdUpDown(true);
                    customCmdViewControl1.ListZone.Select();
                }
                if (e.KeyCode == Keys.Down)
                {
                    SetCmdUpDown(false);
                    customCmdViewControl1.ListZone.Select();
                }
            }
            if ((e.Control == false) && (e.Alt == false) && (e.Shift == false))
            {
                if (ActiveControl == this.customCmdViewControl1)
                {
                    if (e.KeyCode == Keys.Delete)
                    {
                        DeleteCmdOfEvent();
                        customCmdViewControl1.ListZone.Select();
                    }
                }
            }
        }

        /// <summary>
        /// Shared by the form's Shown event and the numeric boxes' Enter events. The first call
        /// only, guarded by AlreadyOpen, adds the single command in single-command mode when the
        /// event has none yet. Setting AlreadyOpen also turns on the live edits in
        /// EditOnlyOneCommandDevice.
        /// </summary>
        private void Focused_On_TextBox(object sender, EventArgs e)
        {
            if (AlreadyOpen == false)
            {

                if (LinkListOfAllCmd != null)
                {
                    if ((LinkListOfAllCmd.EventCommandMax == 1) && (LinkedMyMusicEvent.GetNumOfCmd() < 1))
                    {
                        AddCmdtoEvent();
                    }
                }
                AlreadyOpen = true;
            }

            // sender is numericUpDownxxx ?
            if (sender is NumericUpDown)
                RepeatEvent.SelectTextToType((NumericUpDown)sender);
        }

        private void AddEventBox_Shown(object sender, EventArgs e)
        {
            numericUpDownHour.Focus();
        }

        /// <summary>
        /// SelectedIndex can be -1, for example after the items are cleared, and then the editors
        /// are left as they were. In single-command mode the new command is written into the event
        /// immediately.
        /// </summary>
        private void comboBoxCmd_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxCmd.SelectedIndex >= 0)
            {
                SetCommandInterface(LinkListOfAllCmd.ListOfCmd[comboBoxCmd.SelectedIndex]);
            }
            EditOnlyOneCommandDevice();
        }

        /// <summary>
        /// In single-command mode, once the dialog has been shown, every selector change rewrites
        /// the sole command through EditCmdOfEvent, so there is no separate edit button to press.
        /// </summary>
        private void EditOnlyOneCommandDevice()
        {
            if (AlreadyOpen == true)
            {
                if (LinkListOfAllCmd != null)
                {
                    if (LinkListOfAllCmd.EventCommandMax == 1)
                    {
                        EditCmdOfEvent();
                    }
                }
            }
        }

        /// <summary>
        /// The Visible test ignores selections made while the combo is hidden, such as the
        /// automatic first selection in SetCommandInterface.
        /// </summary>
        private void comboBoxValue_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxValue.Visible)
                EditOnlyOneCommandDevice();
        }

        /// <summary>
        /// Wraps at the sentinels and commits only when the editor is shown, so loading defaults
        /// into a hidden box has no effect.
        /// </summary>
        private void numericUpDownValue_ValueChanged(object sender, EventArgs e)
        {
            if (numericUpDownValue.Visible)
            {
                allNumericUpDown_ValueChanged(sender, e);
                EditOnlyOneCommandDevice();
            }
        }

        /// <summary>
        /// Same Visible guard as for the value combo.
        /// </summary>
        private void comboBoxOption_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxOption.Visible)
                EditOnlyOneCommandDevice();
        }

        /// <summary>
        /// Same wrap-then-commit order as for the value box.
        /// </summary>
        private void numericUpDownOption_ValueChanged(object sender, EventArgs e)
        {
            if (numericUpDownOption.Visible)
            {
                allNumericUpDown_ValueChanged(sender, e);
                EditOnlyOneCommandDevice();
            }
        }

        /// <summary>
        /// Wraps a box that reaches one of its sentinel bounds. Reaching Maximum jumps to Minimum +
        /// 1, and reaching Minimum jumps to Maximum - 1: for minutes, 60 turns into 0 and -1 turns
        /// into 59. The new Value raises ValueChanged again, but it is no longer a bound, so the
        /// chain stops there.
        /// </summary>
        private void allNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // sender is numericUpDownxxx ?
            if (sender is NumericUpDown)
            {
                if (((NumericUpDown)sender).Value == ((NumericUpDown)sender).Maximum)
                {
                    ((NumericUpDown)sender).Value = ((NumericUpDown)sender).Minimum + 1;
                }
                else
                {
                    if (((NumericUpDown)sender).Value == ((NumericUpDown)sender).Minimum)
                    {
                        ((NumericUpDown)sender).Value = ((NumericUpDown)sender).Maximum - 1;
                    }
                }
            }
        }
    }
}
