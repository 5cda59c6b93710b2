/*
 * Draws one day as a tall vertical timeline with one row per minute, then overlays that day's
 * music events as coloured arrow-shaped labels. The designer wires Paint to DayZonePanel_Paint.
 * That handler fills the hour-label column and the trailing rest strip, draws the minute scale,
 * and then calls Event_Paint with the label column width so events can be shifted right of it.
 * Event_Paint calls ReturnAJustedString and ReturnDarkerColor for each event. ZoomedHeight (pixels
 * per minute) is shared by painting and by the two pixel-to-minute conversions. It has to be set
 * before either is used. SetCmdFormat must supply the command list before events without comments
 * are painted, because their labels are built from it.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class DayView : UserControl
    {
        //CST defintion
        private const int ContrastColorValue = 160;
        /// <summary>
        /// Shadow of the selected event is the same hexagon moved 0 pixels right and 4 pixels down,
        /// drawn before the event so it shows only below it.
        /// </summary>
        private const int ShadowOffsetX = 0;
        private const int ShadowOffsetY = 4;
        /// <summary>
        /// One scale row per minute: 24 × 60 = 1440 rows, drawn in DayZonePanel_Paint for minutes 1
        /// to 1440.
        /// </summary>
        private const Int32 MinutesInADay = 1440;
        private const string EmptyString = "";
        
        #region Public field

        //Contains all the minutes events for that Day
        //this allow to paint dayView and to build full typicalDay with all timecode to be able 
        //to generate the task list
        public TypicalDayClass MyTypicalDay = null;

        /// <summary>
        /// Pixels per minute used for every vertical mapping: scale lines at (minute - 1) ×
        /// ZoomedHeight, events at MinuteOfTheDay × ZoomedHeight, and the reverse division in
        /// GetTimeCodeAtMousePos and ReturnTimeCodeAtYPos; it stays 0 until a caller sets it.
        /// </summary>
        public Double ZoomedHeight = 0;

        //this field are carring the miute to jump on dblCLick on a dayView
        //is usefull when you are adding an event to set the starting time
        public MyMusicEventClass SelectedMyMusicEvent = null;

        #endregion
        //Style for painting Typical day
        #region Brush Definition Daycontrol 
        Brush LocalBrushMorningEnabled = new SolidBrush(Color.YellowGreen);
        Brush LocalBrushAfterNoonEnabled = new SolidBrush(Color.DarkOrange);
        Brush LocalBrushMorningDisabled = new SolidBrush(Color.LightGray);
        Brush LocalBrushAfterNoonDisabled = new SolidBrush(Color.LightGray);

        Brush LocalBrushVeryLight = new SolidBrush(Color.AliceBlue);
        /// <summary>
        /// Hatched DarkOrange on AliceBlue, used only for the label-column part of the bottom rest
        /// strip when a typical day is loaded.
        /// </summary>
        Brush LocalBrushResteEnabled = new HatchBrush(HatchStyle.DarkDownwardDiagonal, Color.DarkOrange, Color.AliceBlue);

        Brush LocalBrushDark = new SolidBrush(Color.DimGray);
        Brush LocalBrushBackGround = new SolidBrush(Color.White);
        /// <summary>
        /// Black at alpha 64 of 255, so the shadow under the selected event darkens what is beneath
        /// it without hiding it.
        /// </summary>
        Brush LocalBrushShadow = new SolidBrush((Color.FromArgb(64, Color.Black.R, Color.Black.G, Color.Black.B)));
        #endregion
        #region Brush Definition DayEventControl
        Pen LocalPenMedium = new Pen(Color.DarkGray);
        Pen LocalPenDark = new Pen(Color.DimGray);
        Pen LocalPenVeryLight = new Pen(Color.AliceBlue);
        Pen LocalPenShadow= new Pen((Color.FromArgb(64, Color.Black.R, Color.Black.G, Color.Black.B)));
        /// <summary>
        /// Black at alpha 192 outlines only the selected event; unselected events get a pen 10%
        /// darker than their own fill instead.
        /// </summary>
        Pen LocalPenOutLine = new Pen((Color.FromArgb(192, Color.Black.R, Color.Black.G, Color.Black.B)));
        #endregion
        /// <summary>
        /// Both paths are reused for every event and Reset before each one, so a polygon never
        /// carries over from the previous event.
        /// </summary>
        GraphicsPath GenericGraphPath = new GraphicsPath();
        GraphicsPath GenericGraphPathShadow = new GraphicsPath();

        //Local autoscroll and ease the verticl painter management
        public Int32 MainPeriodeCycle = 10;
        /// <summary>
        /// Scale rhythm in minutes: every MainPeriodeCycle-th minute gets a dark full-width line
        /// with a time label, every SecondaryPeriodeCycle-th a medium line with a white label, and
        /// every ThirdPeriodCycle-th a very light line; with 10, 5 and 1, each remaining minute
        /// gets the light line.
        /// </summary>
        public Int32 SecondaryPeriodeCycle = 5;
        public Int32 ThirdPeriodCycle = 1;

        //This allow to add a vertical offset on drawring, can helps when painting
        private Int32 aTopOffset = 0;

        /// <summary>
        /// Command catalogue set by SetCmdFormat; Event_Paint searches its ListOfCmd to turn an
        /// event's command codes into readable text.
        /// </summary>
        private ListOfAllMyMusicPlayerCmdClass LinkListOfAllCmd = null;

       /// <summary>
       /// constructor of the class, thius one allow to set all vars 
       /// </summary>
        public DayView()
        {
            InitializeComponent();
            // One font-height row per minute plus one extra row for the rest-of-day strip; with a
            // 13-pixel font, 13 × 1440 + 13 = 18733 pixels.
            Height = Font.Height * MinutesInADay + Font.Height;
            GenericGraphPath = new System.Drawing.Drawing2D.GraphicsPath();
            GenericGraphPathShadow = new System.Drawing.Drawing2D.GraphicsPath();
        }

        /// <summary>
        /// Active GetminuteCode
        /// </summary>
        public int GetTimeCodeAtMousePos
        {
            get
            {                
                // Mouse position is converted to client coordinates and divided by the
                // pixels-per-minute scale, and the cast truncates; with ZoomedHeight 13 and y =
                // 130, the result is minute 10.
                return (Int32)((PointToClient(MousePosition).Y) / ZoomedHeight);
            }
        }

        /// <summary>
        /// Return the timeCode at a parameter 
        /// </summary>
        /// <param name="aPosition">aPostion is the mouse position on the Control</param>
        /// <returns></returns>
        public Int32 ReturnTimeCodeAtYPos(Int32 aPosition)
        {
            // Takes a vertical pixel position and truncates it to a minute index in the same way.
            return (Int32)(aPosition / ZoomedHeight);
        }


        /// <summary>
        /// Help the control to access to an BasicCommand Format
        /// </summary>
        /// <param name="aListOfCmd">this is the huge command structure</param>
        public void SetCmdFormat(ListOfAllMyMusicPlayerCmdClass aListOfCmd)
        {
            // Only a reference is kept, so later changes to the catalogue show up at the next
            // repaint.
            LinkListOfAllCmd =aListOfCmd;
        }


        

        /// <summary>
        /// DayZonePanel_Paint is a system event method
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void DayZonePanel_Paint(Object sender, PaintEventArgs e)
        {

            //Basic Checking
            if (Enabled)
            {
                
                // Nothing is drawn while the control is disabled, which leaves only the default
                // background.
                Graphics g = e.Graphics;
                
                //Init
                DateTime aPaintTabIndexTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
                // These counters count minutes within each cycle; a line is drawn when a counter
                // is 0, and each one wraps to 0 when it reaches its cycle length.
                Int32 MainPeriodeCycleIndex = 0;
                Int32 SecondaryPeriodeCycleIndex = 0;
                Int32 ThirdPeriodCycleIndex=0;
                double aPaintY_pos;                
                // Width of one formatted time string, for example midnight in the current
                // culture's short format, fixes the width of the left label column and the left
                // offset passed to Event_Paint.
                SizeF aStrSize = e.Graphics.MeasureString(aPaintTabIndexTime.ToShortTimeString(), Font);

                //Paint the Typical Day Dark Grey Left area if everythink is ok
                if (MyTypicalDay != null)
                {
                    //paint Morning area
                    g.FillRectangle(LocalBrushMorningEnabled, 0, 0, (int)aStrSize.Width, (Height - Font.Height) / 2);
                    //paint noon area
                    g.FillRectangle(LocalBrushAfterNoonEnabled, 0, (Height - Font.Height) / 2, (int)aStrSize.Width, (Height - Font.Height) / 2);
                }
                //Other Wise its disabled and we paint it with light grey
                else
                {
                    //Morning Disabled area
                    g.FillRectangle(LocalBrushMorningDisabled, 0, 0, (int)aStrSize.Width, (Height - Font.Height) / 2);
                    //Noon Disabled area
                    g.FillRectangle(LocalBrushAfterNoonDisabled, 0, (Height - Font.Height) / 2, (int)aStrSize.Width, (Height - Font.Height) / 2);
                }

                //Paint the Rest Day area if ok
                if (MyTypicalDay != null)
                {
                    //paint the Rest Of the day area
                    g.FillRectangle(LocalBrushVeryLight, 0, this.Height - Font.Height, Width, Font.Height);
                    // The full-width light strip is painted first, then the hatch over the label
                    // column only, so the hatch stays confined to the left edge.
                    g.FillRectangle(LocalBrushResteEnabled, 0, this.Height - Font.Height, (int)aStrSize.Width, Font.Height);
                }
                else
                {
                    //Other wise just paint the hole reste fo the day in grey
                    g.FillRectangle(LocalBrushMorningDisabled, 0, this.Height - Font.Height, Width, Font.Height);
                }



                
                //Paint Background scale with this loo
                for (Int32 aLocalPaintTabIndexMinute = 1;
                    aLocalPaintTabIndexMinute <= MinutesInADay;
                    aLocalPaintTabIndexMinute++)
                {
                    // Minute 1 is drawn at y = 0; with ZoomedHeight 13, minute 61 (01:00) sits at
                    // y = 780.
                    aPaintY_pos = (aLocalPaintTabIndexMinute - 1) * ZoomedHeight;

                    
                    // Main takes precedence: at minute index 10 both the main and secondary
                    // counters are 0, so only the dark line with the dark label is drawn.
                    if (MainPeriodeCycleIndex == 0)
                    {
                        //Draw Hours Lines full width
                        g.DrawLine(LocalPenDark,
                            new Point(0, (Int32)aPaintY_pos),
                            new Point(Width, (Int32)aPaintY_pos));
                        //writeletter at lft
                        g.DrawString(aPaintTabIndexTime.ToShortTimeString(), Font, LocalBrushDark, 0,(Int32)aPaintY_pos);
                    }
                    else if (SecondaryPeriodeCycleIndex == 0)
                    {
                        //Draw 5 minutes Lines From Text end on right side
                        g.DrawLine(LocalPenMedium, new Point((Int32)aStrSize.Width, (Int32)aPaintY_pos),
                            new Point(Width, (Int32)aPaintY_pos));
                        //writeletter at lft
                        g.DrawString(aPaintTabIndexTime.ToShortTimeString(), Font, LocalBrushBackGround, 0, (Int32)aPaintY_pos);

                    }
                    else if (ThirdPeriodCycleIndex == 0)
                    {
                        //Draw very light lines from text end on right side
                        g.DrawLine(LocalPenVeryLight,
                            new Point((Int32)aStrSize.Width, (Int32)aPaintY_pos),
                            new Point(Width, (Int32)aPaintY_pos));
                    }

                    //Increate local time to next minute
                    aPaintTabIndexTime = aPaintTabIndexTime.AddMinutes(1);


                    // Counters advance after drawing, so the first minute (00:00) always starts
                    // all three cycles and gets the main line.
                    MainPeriodeCycleIndex++;
                    SecondaryPeriodeCycleIndex++;
                    ThirdPeriodCycleIndex++;
                    //Autoscroll
                    if (MainPeriodeCycleIndex == MainPeriodeCycle) MainPeriodeCycleIndex = 0;
                    // Trace with cycle 5: the counter goes 0,1,2,3,4 and then back to 0, so
                    // minutes 00:05 and 00:15 get secondary lines, while 00:10 is already taken by
                    // the main cycle.
                    if (SecondaryPeriodeCycleIndex == SecondaryPeriodeCycle) SecondaryPeriodeCycleIndex = 0;
                    if (ThirdPeriodCycleIndex == ThirdPeriodCycle) ThirdPeriodCycleIndex = 0;


                }

                //Repaint the Event for this day but without the One for the Typical day

                Event_Paint(g,(Int32)aStrSize.Width);

            }
            
        }

        /// <summary>
        /// Event_Paint allow paint only the event part
        /// </summary>
        /// <param name="aGraph" >
        /// the aGraph parameter is the graph where you want to paint</param>
        /// <param name="aOffsetLeft">This shift from zero is usefull to paint events above the left hour text</param>
        private void Event_Paint(Graphics aGraph,Int32 aOffsetLeft)
        {


            // Without a typical day there are no events, so only the scale is shown.
            if (MyTypicalDay != null)
            {

                double aPosY;
                Brush aBackColorMyMusicEvent;
                Pen aPenGeneric;
                // Font height rounded down to an even number so the arrow tips sit exactly
                // halfway; a 13-pixel font gives a height of 12 and a half-height of 6.
                Int32 aRealHeigth = (Font.Height / 2) * 2;
                Int32 aOffSetHeigth = Font.Height / 2;
                Brush aForeColorMyMusicEvent;

                

                foreach(MyMusicEventClass aMyMusicEventClassItem in MyTypicalDay.Events)
                {
                    // Events are placed by their start minute, so an event at minute 510 with
                    // ZoomedHeight 13 starts at y = 6630, in the same row as the scale line for
                    // that minute.
                    aPosY = aMyMusicEventClassItem.MinuteOfTheDay * ZoomedHeight;
                    aBackColorMyMusicEvent = new SolidBrush(aMyMusicEventClassItem.BackGroundColor);
                    // GetBrightness gives HSL lightness from 0 to 1; below 50% the text is white,
                    // otherwise black. For example, (0,0,139) has lightness about 0.27, which
                    // gives white text.
                    if ((Int32)(aMyMusicEventClassItem.BackGroundColor.GetBrightness() * 100) < 50)
                    {
                        aForeColorMyMusicEvent = new SolidBrush(Color.White);
                    }
                    else
                    {
                        aForeColorMyMusicEvent = new SolidBrush(Color.Black);
                    }
                    // Border colour is the fill darkened by 10%; it is used only when the event is
                    // not selected.
                    aPenGeneric = new Pen(ReturnDarkerColor(aMyMusicEventClassItem.BackGroundColor, 10));
                    Point p1, p2, p3, p4, p5, p6;
                    String aString = EmptyString;
                    String aSubString = EmptyString;

                    // Unselected events start right of the label column, so their text gets that
                    // much less room for truncation.
                    Int32 WidthToTake = Width;
                    if (SelectedMyMusicEvent != aMyMusicEventClassItem) WidthToTake -= aOffsetLeft;                         
                    
                    // An event with a comment shows the comment; otherwise its label is built from
                    // its commands.
                    if (aMyMusicEventClassItem.Comments == EmptyString)
                    {
                        
                        foreach (CommandStruct aIndividualCommandStruct in aMyMusicEventClassItem.GetCommandArray)
                        {
                            // Command entries with code 255 add no text and no separator.
                            if (aIndividualCommandStruct.code != 255)
                            {

                                // Every catalogue entry whose TypeOfCmd equals the code appends
                                // its text, so duplicate codes in the catalogue produce repeated
                                // text.
                                foreach (ExtraCommandClass aExtraCommandClassItem in LinkListOfAllCmd.ListOfCmd)
                                {
                                    if (aExtraCommandClassItem.TypeOfCmd == aIndividualCommandStruct.code)
                                    {

                                        aString += aExtraCommandClassItem.FormattedCommandString;
                                        // The raw value is first rendered with the catalogue's
                                        // format string, then replaced by a parameter name if one
                                        // in ValueStructTab has that exact value; when several
                                        // match, the last one wins.
                                        aSubString = String.Format(aExtraCommandClassItem.FormattedValueString, aIndividualCommandStruct.value);
                                        

                                        if (aExtraCommandClassItem.ValueStructTab != null)
                                        {
                                            foreach (ParameterStruct aValueParameter in aExtraCommandClassItem.ValueStructTab)
                                            {
                                                if (aValueParameter.value == aIndividualCommandStruct.value)
                                                    aSubString = aValueParameter.name;
                                            }
                                        }
                                        if (aSubString != EmptyString) aString = aString + " ▪ " + aSubString;

                                        // Options follow the same steps as values, using
                                        // FormattedOptionString and OptionStructTab.
                                        aSubString = String.Format(aExtraCommandClassItem.FormattedOptionString, aIndividualCommandStruct.option);

                                        if (aExtraCommandClassItem.OptionStructTab != null)
                                        {
                                            foreach (ParameterStruct aOptionParameter in aExtraCommandClassItem.OptionStructTab)
                                            {
                                                if (aOptionParameter.value == aIndividualCommandStruct.option)
                                                    aSubString = aOptionParameter.name;
                                            }
                                        }
                                        if (aSubString != EmptyString) aString = aString + " ▪ " + aSubString;

                                    }
                                }
                                // Each command's text ends with " | ", and the trims below strip
                                // that trailing separator.
                                aString += " | ";
                            }
                        }                        


                        // Spaces are trimmed, then leading and trailing pipe characters, then
                        // spaces again. "A ▪ 3 | B | " therefore becomes "A ▪ 3 | B".
                        aString = aString.Trim();
                        aString = aString.Trim("|".ToCharArray());
                        aString = aString.Trim();

                        // Start time comes first, then the text is cut to fit the available width,
                        // so the time stays visible even when the rest is truncated.
                        aString = ReturnAJustedString(aGraph, aMyMusicEventClassItem.GetAsTimeCode().ToShortTimeString() + " | " + aString, WidthToTake);

                    }
                    else
                    {
                        aString = ReturnAJustedString(aGraph, aMyMusicEventClassItem.GetAsTimeCode().ToShortTimeString() + " | " + aMyMusicEventClassItem.Comments, WidthToTake);
                    }


                    // The selected event is drawn over the full width from x = 0, covering the
                    // label column. Its shadow is built here.
                    if (SelectedMyMusicEvent == aMyMusicEventClassItem)
                    {

                        p1 = new Point(aOffSetHeigth, (Int32)aPosY - aTopOffset);
                        p2 = new Point(Width - (aOffSetHeigth + 1), (Int32)aPosY - aTopOffset);

                        // Hexagon example with width 200, half-height 6 and aPosY 100: (6,100),
                        // (193,100), tip (199,106), (193,112), (6,112), tip (0,106).
                        p3 = new Point(Width - 1, (Int32)aPosY + aRealHeigth / 2 - aTopOffset);

                        p4 = new Point(Width - (aOffSetHeigth + 1), (Int32)aPosY + aRealHeigth - aTopOffset);
                        p5 = new Point(aOffSetHeigth, (Int32)aPosY + aRealHeigth - aTopOffset);
                        p6 = new Point(0, (Int32)aPosY + aOffSetHeigth - aTopOffset);

                        Point p1s;
                        Point p2s;
                        Point p3s;
                        Point p4s;
                        Point p5s;
                        Point p6s;

                        // Each shadow point is the matching shape point shifted by ShadowOffsetX
                        // and ShadowOffsetY.
                        p1s = new Point(p1.X + ShadowOffsetX, p1.Y + ShadowOffsetY);
                        p2s = new Point(p2.X + ShadowOffsetX, p2.Y + ShadowOffsetY);
                        p3s = new Point(p3.X + ShadowOffsetX, p3.Y + ShadowOffsetY);
                        p4s = new Point(p4.X + ShadowOffsetX, p4.Y + ShadowOffsetY);
                        p5s = new Point(p5.X + ShadowOffsetX, p5.Y + ShadowOffsetY);
                        p6s = new Point(p6.X + ShadowOffsetX, p6.Y + ShadowOffsetY);

                        GenericGraphPathShadow.Reset();

                        Point[] aPointArray = { p1s, p2s, p3s, p4s, p5s, p6s };
                        GenericGraphPathShadow.AddPolygon(aPointArray);                       
                        GenericGraphPathShadow.CloseFigure();
                    }
                    else
                    {
                        // Unselected events start one pixel right of the label column, so hour
                        // labels stay visible to their left.
                        p1 = new Point(aOffsetLeft + 1 + aOffSetHeigth, (Int32)aPosY - aTopOffset);
                        p2 = new Point(Width - (aOffSetHeigth + 1), (Int32)aPosY - aTopOffset);

                        p3 = new Point(Width - 1, (Int32)aPosY + aRealHeigth / 2 - aTopOffset);

                        p4 = new Point(Width - (aOffSetHeigth + 1), (Int32)aPosY + aRealHeigth - aTopOffset);
                        p5 = new Point(aOffsetLeft + 1 + aOffSetHeigth, (Int32)aPosY + aRealHeigth - aTopOffset);
                        p6 = new Point(aOffsetLeft + 1, (Int32)aPosY + aOffSetHeigth - aTopOffset);
                    }

                    // Reset is needed because the path is a shared field; without it, each event's
                    // polygon would be added to those of earlier events.
                    GenericGraphPath.Reset();
                    Point[] aPointArraySimple = { p1, p2, p3, p4, p5, p6 };
                    GenericGraphPath.AddPolygon(aPointArraySimple);
                    GenericGraphPath.CloseFigure();


                    // Order matters: shadow fill and edge first, then the event fill and outline
                    // on top, and the text last so nothing covers it.
                    if (SelectedMyMusicEvent == aMyMusicEventClassItem)
                    {
                        aGraph.FillPath(LocalBrushShadow, GenericGraphPathShadow);
                        aGraph.DrawPath(LocalPenShadow, GenericGraphPathShadow);                        
                        aGraph.FillPath(aBackColorMyMusicEvent, GenericGraphPath);
                        aGraph.DrawPath(LocalPenOutLine, GenericGraphPath);
                        aGraph.DrawString(aString, Font, aForeColorMyMusicEvent, Font.Height / 2, (Int32)aPosY - aTopOffset);
                    }
                    else
                    {
                        aGraph.FillPath(aBackColorMyMusicEvent, GenericGraphPath);                        
                        aGraph.DrawPath(aPenGeneric, GenericGraphPath);   
                        // Text starts half a font height inside the shape's left tip, matching the
                        // inset of the top and bottom corners.
                        aGraph.DrawString(aString, Font, aForeColorMyMusicEvent, aOffsetLeft + Font.Height / 2, (Int32)aPosY - aTopOffset);
                    }
                    // Brushes and pens are created for each event from its colour and released
                    // here, at the end of each iteration.
                    aBackColorMyMusicEvent.Dispose();
                    aForeColorMyMusicEvent.Dispose();
                    aPenGeneric.Dispose();
                }


            }



        }


        /// <summary>
        /// Builds the string one character at a time until the next character plus " ..." would be
        /// wider than aLenght or taller than one line plus 2 pixels, meaning it would wrap. In that
        /// case it returns the accepted prefix with " ..." added; an empty source returns an empty
        /// string.
        /// </summary>
        private String ReturnAJustedString(Graphics aGraph, String aSourceStr, Int32 aLenght)
        {
            String aReturnString = EmptyString;

            String atestedString;
            String aReadString = aSourceStr;
            for (Int32 aChareIndex = 0; aChareIndex < aReadString.Length; aChareIndex++)
            {
                char aCharItem = aReadString[aChareIndex];
                // Each candidate is measured with the ellipsis already added, so the result always
                // leaves room for it.
                atestedString = aReturnString + aCharItem.ToString() + " ...";
                if ((aGraph.MeasureString(atestedString, Font).Width > aLenght) ||
                    (aGraph.MeasureString(atestedString, Font).Height > (Single)Font.Height+2))
                {
                    aReturnString+= " ...";
                    break;
                }
                aReturnString += aCharItem.ToString();
            }

            // If the loop finishes without breaking, the whole source is returned unchanged, with
            // no ellipsis.
            return aReturnString;
        }


        /// <summary>
        /// Scales each RGB channel down by aPercent percent using integer division and keeps alpha
        /// as it is.
        /// </summary>
        private Color ReturnDarkerColor(Color aColor, Int32 aPercent)
        {            
            // Example at 10%: R 200 → 200 − 2000/100 = 180, G 100 → 90, B 50 → 45; since 10 × 10 /
            // 100 = 1, a channel of 10 becomes 9.
            Int32 aCalcR = aColor.R - (aColor.R * aPercent) / 100;
            Int32 aCalcG = aColor.G - (aColor.G * aPercent) / 100;
            Int32 aCalcB = aColor.B - (aColor.B * aPercent) / 100;

            return Color.FromArgb(aColor.A, (byte)aCalcR, (byte)aCalcG, (byte)aCalcB);

        }

        
    }
}
