/*
 * Draws a scrollable table of a linked event's commands, one row per command with three columns
 * (command label, value, option), under a title strip with matching column dividers. SetCmdFormat
 * supplies the command descriptions that ListZone_Paint matches against each command code, so it
 * is expected to run before an event is linked. SetSelectedMyMusicEvent links the event, resizes
 * ListZone to fit the rows so the auto-scrolling outer panel can scroll, and picks the highlighted
 * row. Column widths are percentages of ListZone's width, and the title and list painting share
 * them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class CustomCmdViewControl : UserControl
    {
        
        const string EmptyString = "";
        
        //Variable d'affichage
        SolidBrush RowABrush = new SolidBrush(Color.White);
        SolidBrush RowBBrush = new SolidBrush(Color.WhiteSmoke);
        SolidBrush RowSelectedBrush = new SolidBrush(Color.Gainsboro);
                
        Pen LineColorDarkPen = new Pen(SystemColors.ControlDark, 1);
        Pen LineColorLightPen = new Pen(SystemColors.Control, 1);
        
        /// <summary>
        /// Percent widths of the first two columns; the third takes what is left. With {33, 33} and
        /// a width of 258, the columns start at 0, 85.14 and 170.28, leaving 87.72 for the third.
        /// </summary>
        float[] DivisorTable = new float[] { 33, 33 };

        /// <summary>
        /// ListZone_Paint matches entries from this list to each command by comparing TypeOfCmd
        /// with the command's code.
        /// </summary>
        ListOfAllMyMusicPlayerCmdClass LinkListOfAllCmd = null;

        //Variable de donnée
        public MyMusicEventClass LinkedMyMusicEvent = null;
        
        //Gestion des titres
        Brush TitleTextColorBrush = new SolidBrush(Color.White);
        StringAlignment ColumnTextAlign = StringAlignment.Near;
        /// <summary>
        /// One StringFormat is shared by every title and list DrawString call, so changing the
        /// alignment affects both.
        /// </summary>
        StringFormat ColumnTextStrFormat = null;
        /// <summary>
        /// panelTitle_Paint reads indexes 0 to 2, so any array assigned here needs at least three
        /// entries.
        /// </summary>
        string[] TitleTextTable = new string[3];

        //Gestion de la liste
        SolidBrush ListTextColorBrush = new SolidBrush(Color.Black);
        SolidBrush ListSelectedTextColorBrush = new SolidBrush(Color.White);

        /// <summary>
        /// Row numbers start at 1 because the paint loop compares this value with a pre-incremented
        /// counter, so 0 highlights nothing.
        /// </summary>
        public int InternalSelectedRow = 0;
        bool AllowSelectedRow = false;       
        

        /// <summary>
        /// Row height in pixels taken from the font. It sets the row spacing, the title height and
        /// the ListZone height.
        /// </summary>
        public int SelectHeight = 0;
        public CustomCmdViewControl()
        {
            InternalSelectedRow = 0;
            SetColumnTextStrFormat(ColumnTextAlign);
            InitializeComponent();
            // Rebuilt after InitializeComponent so the brush follows the designer's ForeColor; the
            // ForeColorChanged handler is attached only after that colour is set, so it does not
            // fire.
            ListTextColorBrush = new SolidBrush(this.ForeColor);
            SelectHeight = ListZone.Font.Height;
            panelTitle.Height = SelectHeight;
            // ListZone stays empty until an event is linked and AutoSetListZoneSize sizes it.
            ListZone.Height = 0;

        }
        public void SetCmdFormat(ListOfAllMyMusicPlayerCmdClass aListOfCmd)
        {
            // Only stores the reference and does not repaint, so the new formats appear on the
            // next paint.
            LinkListOfAllCmd = aListOfCmd;

        }
        private void SetColumnTextStrFormat(StringAlignment aStrAlign)
        {
            ColumnTextAlign = aStrAlign;
            ColumnTextStrFormat = new StringFormat();
            ColumnTextStrFormat.Alignment = ColumnTextAlign;
        }
       

        public StringAlignment ColumnTextAlignment
        {
            get { return ColumnTextAlign; }
            set
            {
                SetColumnTextStrFormat(value);
            }
        }

        /// <summary>
        /// The paint code reads indexes 0 and 1 for column widths and draws one divider per entry.
        /// </summary>
        public float[] ColumnSizeTable
        {
            get { return DivisorTable; }
            set { DivisorTable = value; }
        }
        public string[] TitleColumnTable
        {
            get { return TitleTextTable; }
            set { TitleTextTable = value; }
        }
        public Color LigneColorA
        {
            get { return RowABrush.Color; }
            // The old brush is disposed and replaced, so the getter always reports the colour
            // actually used for painting.
            set { RowABrush.Dispose(); RowABrush = new SolidBrush(value); }
        }
        public Color LigneColorB
        {
            get { return RowBBrush.Color; }
            set { RowBBrush.Dispose(); RowBBrush = new SolidBrush(value); }
        }
        public Color LigneColorSelected
        {
            get { return RowSelectedBrush.Color; }
            set { RowSelectedBrush.Dispose(); RowSelectedBrush = new SolidBrush(value); }
        }

        public bool ShowTitlePanel
        {
            get { return panelTitle.Visible; }
            set { panelTitle.Visible = value; }
        }
        public Color SetTitleBackGroundColor
        {
            get { return panelTitle.BackColor; }
            set { panelTitle.BackColor = value; }
        }
        public bool SelectedRow
        {
            get
            {
                return AllowSelectedRow;


            }
            set { AllowSelectedRow = value; }
        }
        public Color SelectedColorText
        {
            get { return ListSelectedTextColorBrush.Color; }
            set { ListSelectedTextColorBrush.Dispose(); ListSelectedTextColorBrush = new SolidBrush(value); }
        }

        private void ListZone_Paint(object sender, PaintEventArgs e)
        {
            string aTextTampon;
            if (LinkedMyMusicEvent != null)
            {
                Graphics g = e.Graphics;

                int y = 0;
                bool Toggle = false;

                SolidBrush aBackGroundBrush;
                SolidBrush aTextBrush;

                float x;
                int num = 0;

                foreach (CommandStruct aCmd in LinkedMyMusicEvent.GetCommandArray)
                {

                    aTextBrush = ListTextColorBrush;
                    if (Toggle == false) aBackGroundBrush = RowABrush;
                    else aBackGroundBrush = RowBBrush;

                    if (AllowSelectedRow)
                    {
                        // The counter advances only while selection is enabled, so it counts rows
                        // from 1 only in that mode.
                        if (++num == InternalSelectedRow)
                        {
                            aBackGroundBrush = RowSelectedBrush;
                            aTextBrush = ListSelectedTextColorBrush;
                        }
                    }
                    g.FillRectangle(aBackGroundBrush, 0, y, this.Width, y + SelectHeight);
                    x = 0f;
                    foreach (ExtraCommandClass aExtraCmd in LinkListOfAllCmd.ListOfCmd)
                    {
                        // A command with no matching entry gets only its background. If several
                        // entries match, each one draws over the same row.
                        if (aExtraCmd.TypeOfCmd == aCmd.code)
                        {
                            g.DrawString(aExtraCmd.FormattedCommandString, ListZone.Font, aTextBrush,
                           new RectangleF(x, y, DivisorTable[0] * ListZone.Width / 100, 20), ColumnTextStrFormat);
                            x += DivisorTable[0] * ListZone.Width / 100;

                            // The value is first formatted through the entry's format string. A
                            // ParameterStruct with an equal value replaces that text with its
                            // name, and the last match wins.
                            aTextTampon = string.Format(aExtraCmd.FormattedValueString, aCmd.value);
                            if (aExtraCmd.ValueStructTab != null)
                            {
                                foreach (ParameterStruct aValue in aExtraCmd.ValueStructTab)
                                {
                                    if (aValue.value == aCmd.value) aTextTampon = aValue.name;
                                }
                            }

                            g.DrawString(aTextTampon, ListZone.Font, aTextBrush,
                   new RectangleF(x, y, DivisorTable[1] * ListZone.Width / 100, 20), ColumnTextStrFormat);
                            x += DivisorTable[1] * ListZone.Width / 100;

                            aTextTampon = string.Format(aExtraCmd.FormattedOptionString, aCmd.option);
                            if (aExtraCmd.OptionStructTab != null)
                            {
                                foreach (ParameterStruct aOption in aExtraCmd.OptionStructTab)
                                {
                                    if (aOption.value == aCmd.option) aTextTampon = aOption.name;
                                }
                            }

                            // The third column runs from x to the right edge, taking whatever
                            // width the first two percentages leave.
                            g.DrawString(aTextTampon, ListZone.Font, aTextBrush,
                   new RectangleF(x, y, ListZone.Width - x, 20), ColumnTextStrFormat);

                        }
                    }
                    Toggle = !Toggle;
                    y += SelectHeight;
                }

                x = 0f;
                // Dividers sit at the running sum of the percentages and span the full ListZone
                // height, so they continue across every row.
                foreach (float value in DivisorTable)
                {
                    x = x + (value * ListZone.Width / 100);
                    g.DrawLine(LineColorDarkPen, new PointF(x, 0), new PointF(x, ListZone.Height));

                }
            }
        }
        private void panelTitle_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            float x = 0f;
            foreach (float value in DivisorTable)
            {
                // Positions come from ListZone's width rather than the title panel's, so title
                // dividers line up with the list columns below.
                x = x + (value * ListZone.Width / 100);
                g.DrawLine(LineColorLightPen, new PointF(x, 0), new PointF(x, panelTitle.Height));

            }
            x = 0;
            g.DrawString(TitleTextTable[0], ListZone.Font, TitleTextColorBrush,
                new RectangleF(x, 0, DivisorTable[0] * ListZone.Width / 100, 20), ColumnTextStrFormat);
            x += DivisorTable[0] * ListZone.Width / 100;
            g.DrawString(TitleTextTable[1], ListZone.Font, TitleTextColorBrush,
                new RectangleF(x, 0, DivisorTable[1] * ListZone.Width / 100, 20), ColumnTextStrFormat);
            x += DivisorTable[1] * ListZone.Width / 100;
            g.DrawString(TitleTextTable[2], ListZone.Font, TitleTextColorBrush,
                new RectangleF(x, 0, ListZone.Width - x, 20), ColumnTextStrFormat);

        }

        private void CustomCmdViewControl_ForeColorChanged(object sender, EventArgs e)
        {
            ListTextColorBrush.Dispose();
            // Takes effect on the next paint of the list.
            ListTextColorBrush = new SolidBrush(this.ForeColor);
        }

        public void SetSelectedMyMusicEvent(MyMusicEventClass aMyMusicEvent)
        {
            LinkedMyMusicEvent = aMyMusicEvent;
            // The size is set before Refresh so the repaint and the scroll range use the new
            // height.
            AutoSetListZoneSize();
            if (LinkedMyMusicEvent != null)
            {
                // The row number is set to the count returned by GetNumOfCmd; since rows count
                // from 1, a count of 5 highlights the fifth row.
                InternalSelectedRow = LinkedMyMusicEvent.GetNumOfCmd();
            }
            else
                InternalSelectedRow = 0;
            this.Refresh();
        }
        public void GoToEndOfList()
        {
            panelListZone.VerticalScroll.Value = panelListZone.VerticalScroll.Maximum;
            this.Refresh();
            // The scroll value is assigned again after Refresh, reapplying the bottom position
            // once the repaint has run.
            panelListZone.VerticalScroll.Value = panelListZone.VerticalScroll.Maximum;
        }
        private void AutoSetListZoneSize()
        {
            if (LinkedMyMusicEvent != null)
            {
                int x = 0;

                foreach (CommandStruct aCmd in LinkedMyMusicEvent.GetCommandArray)
                {
                    // Commands with code 255 are left out of the count. For example, 4 commands
                    // where one has code 255, with a row height of 13, give a height of 39.
                    if (aCmd.code != 255)
                    {
                        x++;
                    }
                }
                // ListZone is docked to the top inside the auto-scrolling panelListZone, so this
                // height sets how far the list can scroll.
                ListZone.Height = x * SelectHeight;
            }
            else
            {
                ListZone.Height = 0;
            }

        }

        private void CustomCmdViewControl_Resize(object sender, EventArgs e)
        {
            // Column positions are percentages of the width, so both panels must repaint whenever
            // the control is resized.
            panelListZone.Refresh();
            panelTitle.Refresh();
        }

        private void CustomCmdViewControl_EnabledChanged(object sender, EventArgs e)
        {
            if (this.Enabled)
            {
                // Only the background colour shows the enabled state; painting and clicks are not
                // otherwise changed here.
                panelListZone.BackColor = Color.White;
            }
            else
            {

                panelListZone.BackColor = System.Drawing.SystemColors.Control;
            }
        }

        private void ListZone_Click(object sender, EventArgs e)
        {
            // The designer wires this handler to the list, its scrolling container and the title
            // panel, so clicking any of them gives ListZone the focus.
            ListZone.Select();
        }

    }
}
