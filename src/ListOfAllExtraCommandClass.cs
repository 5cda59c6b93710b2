/*
 * Keeps a catalogue of command descriptors in ListOfAllMyMusicPlayerCmdClass, next to a few uint
 * limits and Boolean flags. Each ExtraCommandClass describes one command type, identified by its
 * byte TypeOfCmd: format strings for the command, value and option, titles in plain and _fr forms,
 * minimum, maximum and default for the value and the option, optional ParameterStruct tables, a
 * background colour and descriptions. Lookups by command code scan the whole list linearly and do
 * not require codes to be unique.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace WindowsFormsApplication1
{
    public class ListOfAllMyMusicPlayerCmdClass
    {
        private uint fTypicalDayTitleByte;
        private Boolean fTypicalDayColor;
        private uint fTypicalDayCommentsByte;
        private Boolean fEventPriority;
        private Boolean fEventColor;
        private uint fEventCommandMax;
        private uint fEventCommentsByte;
        /// <summary>
        /// Created at declaration rather than in the constructor, so a new catalogue already has an
        /// empty list. If the setter stores null, both lookup methods throw a
        /// NullReferenceException when they iterate.
        /// </summary>
        private List<ExtraCommandClass> fListOfCmd = new List<ExtraCommandClass>();

        /// <summary>
        /// All limits start at zero and all flags at false until the caller fills them in.
        /// </summary>
        public ListOfAllMyMusicPlayerCmdClass()
        {
            fTypicalDayTitleByte = 0;
            fTypicalDayColor = false;
            fTypicalDayCommentsByte = 0;
            fEventPriority = false;
            fEventColor = false;
            fEventCommandMax = 0;
            fEventCommentsByte = 0;
        }

        public List<ExtraCommandClass> ListOfCmd
        {
            get { return fListOfCmd; }
            set { fListOfCmd = value; }
        }

        public uint TypicalDayTitleByte
        {
            get { return fTypicalDayTitleByte; }
            set { fTypicalDayTitleByte = value; }
        }

        public Boolean TypicalDayColor
        {
            get { return fTypicalDayColor; }
            set { fTypicalDayColor = value; }
        }

        public uint TypicalDayCommentsByte
        {
            get { return fTypicalDayCommentsByte; }
            set { fTypicalDayCommentsByte = value; }
        }

        public Boolean EventPriority
        {
            get { return fEventPriority; }
            set { fEventPriority = value; }
        }

        public Boolean EventColor
        {
            get { return fEventColor; }
            set { fEventColor = value; }
        }

        public uint EventCommandMax
        {
            get { return fEventCommandMax; }
            set { fEventCommandMax = value; }
        }

        public uint EventCommentsByte
        {
            get { return fEventCommentsByte; }
            set { fEventCommentsByte = value; }
        }

        /// <summary>
        /// Scans every entry without stopping at the first hit, so with duplicate codes the last
        /// matching entry wins. Returns null when no entry has the given code, which callers must
        /// handle.
        /// </summary>
        public ExtraCommandClass GetExtraCommandClass(byte aCmdCodeRef)
        {
            ExtraCommandClass lExtraClass = null;
            foreach(ExtraCommandClass lExtraCmd in fListOfCmd)
            {
                if(aCmdCodeRef == lExtraCmd.TypeOfCmd)
                {
                    lExtraClass = lExtraCmd;
                }
            }
            return lExtraClass;
        }

        /// <summary>
        /// Walks the whole list like GetExtraCommandClass, and among entries with the given code
        /// keeps the last one whose colour is set. Returns Color.Empty if there is none. For
        /// example, with two entries of code 3 whose colours are Red and Empty, the result is Red,
        /// because the Empty one is skipped.
        /// </summary>
        public Color GetDefaultBackGroundColor(byte aCmdCodeRef)
        {
            Color lColor = Color.Empty;
            foreach (ExtraCommandClass lExtraCmd in fListOfCmd)
            {
                if (aCmdCodeRef == lExtraCmd.TypeOfCmd)
                {
                    // Color's inequality compares name and state, not just ARGB, so only
                    // Color.Empty itself is skipped; a colour built with FromArgb(0, 0, 0, 0)
                    // still counts as set.
                    if(lExtraCmd.DefaultBackGroundColor != Color.Empty)
                        lColor = lExtraCmd.DefaultBackGroundColor;
                }
            }
            return lColor;
        }
    }

    /// <summary>
    /// Describes one command type. Only the code and the three format strings come from the
    /// constructor; every other property is filled in afterwards through its setter.
    /// </summary>
    public class ExtraCommandClass
    {
        private byte fTypeOfCmd;
        private string fFormattedCommandString;
        private string fFormattedValueString;
        private string fFormattedOptionString;
        private string fValueTitleString;
        private string fValueTitleString_fr;
        private ParameterStruct[] fFormattedValueStrTab;
        private int fValueMaxValue;
        private int fValueMinValue;
        private int fValueDefaultValue;
        private string fOptionTitleString;
        private string fOptionTitleString_fr;
        private ParameterStruct[] fFormattedOptionStrTab;
        private int fOptionMaxValue;
        private int fOptionMinValue;
        private int fOptionDefaultValue;
        private Boolean fAllowNextCommand;
        private Color fDefaultBackGroundColor;
        private string fDescription_String;
        private string fDescription_fr_String;

        public ExtraCommandClass(byte aTypeOfCmdCode, string aFormattedCommandStr, string aFormattedValueStr, string aFormattedOptionStr)
        {
            fTypeOfCmd = aTypeOfCmdCode;
            fFormattedCommandString = aFormattedCommandStr;
            fFormattedValueString = aFormattedValueStr;
            fFormattedOptionString = aFormattedOptionStr;
            // Both ParameterStruct tables start as null rather than empty arrays, so any reader
            // has to check ValueStructTab and OptionStructTab for null before indexing.
            fFormattedValueStrTab = null;
            // The chained assignment sets default, minimum and maximum to zero together, a range
            // of 0 to 0 until a caller widens it. The setters accept any values, so keeping
            // minimum, default and maximum in order is up to the caller.
            fValueDefaultValue = fValueMinValue = fValueMaxValue = 0;
            fFormattedOptionStrTab = null;
            fOptionDefaultValue = fOptionMinValue = fOptionMaxValue = 0;
            fValueTitleString = "";
            fValueTitleString_fr = "";
            fOptionTitleString = "";
            fOptionTitleString_fr = "";
            // AllowNextCommand starts true, and DefaultBackGroundColor starts as Color.Empty, the
            // value GetDefaultBackGroundColor treats as no colour.
            fAllowNextCommand = true;
            fDefaultBackGroundColor = Color.Empty;
            fDescription_String = "";
            fDescription_fr_String = "";
        }


        public byte TypeOfCmd
        {
            get { return fTypeOfCmd; }
            set { fTypeOfCmd = value; }
        }

        public string FormattedCommandString
        {
            get { return fFormattedCommandString; }
            set { fFormattedCommandString = value; }
        }

        public string FormattedValueString
        {
            get { return fFormattedValueString; }
            set { fFormattedValueString = value; }
        }

        public string FormattedOptionString
        {
            get { return fFormattedOptionString; }
            set { fFormattedOptionString = value; }
        }

        public ParameterStruct[] ValueStructTab
        {
            get { return fFormattedValueStrTab; }
            set { fFormattedValueStrTab = value; }
        }

        public int ValueMaxValue
        {
            get { return fValueMaxValue; }
            set { fValueMaxValue = value; }
        }

        public int ValueMinValue
        {
            get { return fValueMinValue; }
            set { fValueMinValue = value; }
        }

        public int ValueDefaultValue
        {
            get { return fValueDefaultValue; }
            set { fValueDefaultValue = value; }
        }

        public ParameterStruct[] OptionStructTab
        {
            get { return fFormattedOptionStrTab; }
            set { fFormattedOptionStrTab = value; }
        }

        public int OptionMaxValue
        {
            get { return fOptionMaxValue; }
            set { fOptionMaxValue = value; }
        }

        public int OptionMinValue
        {
            get { return fOptionMinValue; }
            set { fOptionMinValue = value; }
        }

        public int OptionDefaultValue
        {
            get { return fOptionDefaultValue; }
            set { fOptionDefaultValue = value; }
        }

        public string ValueTitle
        {
            get { return fValueTitleString; }
            set { fValueTitleString = value; }
        }

        public string ValueTitle_fr
        {
            get { return fValueTitleString_fr; }
            set { fValueTitleString_fr = value; }
        }

        public string OptionTitle
        {
            get { return fOptionTitleString; }
            set { fOptionTitleString = value; }
        }

        public string OptionTitle_fr
        {
            get { return fOptionTitleString_fr; }
            set { fOptionTitleString_fr = value; }
        }

        public Boolean AllowNextCommand
        {
            get { return fAllowNextCommand; }
            set { fAllowNextCommand = value; }
        }

        public Color DefaultBackGroundColor
        {
            get { return fDefaultBackGroundColor; }
            set { fDefaultBackGroundColor = value; }
        }

        public string Description_String
        {
            get { return fDescription_String; }
            set { fDescription_String = value; }
        }

        public string Description_fr_String
        {
            get { return fDescription_fr_String; }
            set { fDescription_fr_String = value; }
        } 
    }

}
