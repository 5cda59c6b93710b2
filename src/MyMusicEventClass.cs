/*
 * Models a timed event: a minute of the day, a colour, a priority flag, a 16-bit option, comments
 * and a table of 32 CommandStruct slots. A slot whose code is 255 (0xFF) counts as empty. AddCmd
 * fills the first empty slot, and DeleteCmd empties one, then compacts the table so the used slots
 * stay together at the front in their original order. SetCmd, EditCmd and InvertCmd write slots
 * directly and do not compact.
 */
using System;
using System.Linq;
using System.Drawing;

namespace WindowsFormsApplication1
{
    /**
     * MyMusicEventClass
     * ClassName was chosen to differ from Syste.EventArgs
     */
    [Serializable]
    public class MyMusicEventClass
    {
        private const int LastMinuteOfTheDay = 1439;
        private int fMinute;
        private Color fBackGroundColor;
        private UInt16 fOption;
        private Boolean fPrioritary;
        private string fComments;
        /// <summary>
        /// The array is allocated before the constructor body runs, so ClearAllCmd there can mark
        /// its slots empty. Without that call, every slot would keep a zero code and count as used.
        /// </summary>
        private CommandStruct[] fTabOfCommands = new CommandStruct[32];

        public MyMusicEventClass()
        {
            fMinute = 0;
            fBackGroundColor = Color.Black;
            fPrioritary = true;
            fOption = 0xFFFF;
            fComments = "";
            ClearAllCmd();
        }

        public int MinuteOfTheDay
        {
            get { return fMinute; }
            set { fMinute = value; }
        }

        /// <summary>
        /// Uses hours = minute / 60 and minutes = minute % 60 on a fixed date, so 605 gives 10:05.
        /// Only 0 to 1439 make a valid time; an hour above 23 or a negative part makes the DateTime
        /// constructor throw.
        /// </summary>
        public DateTime GetAsTimeCode()
        {
            return new DateTime(2000, 1, 1, fMinute / 60, fMinute % 60, 0);
        }

        public void SetAsTimeCode(DateTime aDateTime)
        {
            // Keeps only hour and minute: 14:30:45 becomes 14 * 60 + 30 = 870, and the date and
            // seconds are dropped.
            fMinute = (aDateTime.Hour * 60) + aDateTime.Minute;
        }

        public Color BackGroundColor
        {
            get { return fBackGroundColor; }
            set { fBackGroundColor = value; }
        }

        public Boolean Prioritary
        {
            get { return fPrioritary; }
            set { fPrioritary = value; }
        }

        public ushort Option
        {
            get { return fOption; }
            set { fOption = value; }
        }

        public string Comments
        {
            get { return fComments; }
            set { fComments = value; }
        }

        public CommandStruct[] GetCommandArray
        {
            // Returns the live array, so changes made through it affect this event. The setter may
            // install an array of another length, and the other methods follow its Length.
            get { return fTabOfCommands; }
            set { fTabOfCommands = value; }
        }


        public bool SetCmd(int aIndex, CommandStruct aCmdStruct)
        {
            bool lRet = false;

            // The slot is overwritten whether or not it was empty, and no compaction follows, so
            // writing a code of 255 here can leave a gap among the used slots.
            if ((aIndex <= fTabOfCommands.Length - 1))
            {
                fTabOfCommands[aIndex].code = aCmdStruct.code;
                fTabOfCommands[aIndex].value = aCmdStruct.value;
                fTabOfCommands[aIndex].option = aCmdStruct.option;
                lRet = true;
            }

            return lRet;
        }

        public CommandStruct GetCmd(int aIndex)
        {
            // Returns a copy of the struct in that slot, so changing the result leaves the table
            // alone. An index outside the array throws IndexOutOfRangeException.
            return fTabOfCommands[aIndex];
        }

        public bool AddCmd(CommandStruct aCmdStruct)
        {
            bool lRet = false;
            for (int lCnt = 1; lCnt <= fTabOfCommands.Length; lCnt++)
            {
                if (fTabOfCommands[lCnt - 1].code == 255)
                {
                    fTabOfCommands[lCnt - 1].code = aCmdStruct.code;
                    fTabOfCommands[lCnt - 1].value = aCmdStruct.value;
                    fTabOfCommands[lCnt - 1].option = aCmdStruct.option;
                    lRet = true;
                    break;
                }

            }

            return lRet;
        }

        public int GetNumOfCmd()
        {
            int lNumOfCmd = 0;

            for (int lCnt = 1; lCnt <= fTabOfCommands.Length; lCnt++)
            {
                if (fTabOfCommands[lCnt - 1].code != 255)
                    lNumOfCmd++;
            }

            return lNumOfCmd;
        }

        public bool DeleteCmd(int aIndex)
        {
            bool lRet = false;

            if ((aIndex <= fTabOfCommands.Length - 1))
            {
                fTabOfCommands[aIndex].code = 0xFF;
                fTabOfCommands[aIndex].value = 0xFFFF;
                fTabOfCommands[aIndex].option = 0xFF;
                // Compacting right after emptying keeps the used slots contiguous: with codes 5,
                // 7, 9 in slots 0 to 2, deleting index 1 gives 5, empty, 9, and then 5, 9, empty.
                DeleteUselessCmds();
                lRet = true;
            }

            return lRet;
        }

        private void DeleteUselessCmds()
        {

            CommandStruct[] lTmpCmdStruct = new CommandStruct[fTabOfCommands.Length];
            for (int lCnt = 1; lCnt <= lTmpCmdStruct.Length; lCnt++)
            {
                lTmpCmdStruct[lCnt - 1].code = 0xFF;
                lTmpCmdStruct[lCnt - 1].value = 0xFFFF;
                lTmpCmdStruct[lCnt - 1].option = 0xFF;
            }

            // lNumOfCmd is the one-based position of the next free slot in the temporary table, so
            // used slots are copied in order with no gaps.
            int lNumOfCmd = 1;
            for (int lCnt = 1; lCnt <= fTabOfCommands.Length; lCnt++)
            {
                if (fTabOfCommands[lCnt - 1].code != 0xFF)
                {
                    lTmpCmdStruct[lNumOfCmd - 1].code = fTabOfCommands[lCnt - 1].code;
                    lTmpCmdStruct[lNumOfCmd - 1].value = fTabOfCommands[lCnt - 1].value;
                    lTmpCmdStruct[lNumOfCmd - 1].option = fTabOfCommands[lCnt - 1].option;
                    lNumOfCmd++;
                }

            }

            // Copies field by field into the existing array instead of replacing the reference, so
            // an array obtained earlier through GetCommandArray sees the result.
            for (int lCnt = 1; lCnt <= fTabOfCommands.Length; lCnt++)
            {
                fTabOfCommands[lCnt - 1].code = lTmpCmdStruct[lCnt - 1].code;
                fTabOfCommands[lCnt - 1].value = lTmpCmdStruct[lCnt - 1].value;
                fTabOfCommands[lCnt - 1].option = lTmpCmdStruct[lCnt - 1].option;
            }

        }

        public bool EditCmd(int aIndex, CommandStruct aCmdStruct)
        {
            bool lRet = false;

            if ((aIndex <= fTabOfCommands.Length - 1))
            {
                fTabOfCommands[aIndex].code = aCmdStruct.code;
                fTabOfCommands[aIndex].value = aCmdStruct.value;
                fTabOfCommands[aIndex].option = aCmdStruct.option;
                lRet = true;
            }
            return lRet;
        }

        public bool InvertCmd(int FromIndex, int ToIndex)
        {
            CommandStruct lTmpCmdStruct;
            bool lRet = false;

            // Both indexes must lie within the table. Swapping an index with itself leaves it
            // unchanged, and swapping with an empty slot can move a gap in among the used slots.
            if (((FromIndex <= fTabOfCommands.Length - 1)
                && (ToIndex <= fTabOfCommands.Length - 1)
                && (FromIndex >= 0)
                && (ToIndex >= 0)))
            {
                lTmpCmdStruct.code = fTabOfCommands[FromIndex].code;
                lTmpCmdStruct.value = fTabOfCommands[FromIndex].value;
                lTmpCmdStruct.option = fTabOfCommands[FromIndex].option;
                fTabOfCommands[FromIndex].code = fTabOfCommands[ToIndex].code;
                fTabOfCommands[FromIndex].value = fTabOfCommands[ToIndex].value;
                fTabOfCommands[FromIndex].option = fTabOfCommands[ToIndex].option;
                fTabOfCommands[ToIndex].code = lTmpCmdStruct.code;
                fTabOfCommands[ToIndex].value = lTmpCmdStruct.value;
                fTabOfCommands[ToIndex].option = lTmpCmdStruct.option;
                lRet = true;
            }

            return lRet;
        }

        public void ClearAllCmd()
        {
            for (int lCnt = 1; lCnt <= fTabOfCommands.Length; lCnt++)
            {
               
                    fTabOfCommands[lCnt - 1].code = 0xFF;
                    fTabOfCommands[lCnt - 1].value = 0xFFFF;
                    fTabOfCommands[lCnt - 1].option = 0xFF;

            }
        }
    }


}
