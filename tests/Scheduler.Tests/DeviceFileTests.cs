using System.Data;
using System.IO;
using WindowsFormsApplication1;
using Xunit;

namespace Scheduler.Tests
{
    public class DeviceFileTests
    {
        const string Device =
            "<Device><FileHeader><ID>DLIB</ID><Version>1.00</Version></FileHeader>" +
            "<DeviceHeader><Product>P1</Product><Version>V1</Version><Name>Player</Name><OutputFileType>TM2</OutputFileType></DeviceHeader>" +
            "<Event><Priority>true</Priority><CommandMax>4</CommandMax><AllowColor>false</AllowColor><CommentsLength>20</CommentsLength></Event>" +
            "<Command><Code>0A</Code><Name>Play</Name><AllowNextCommand>true</AllowNextCommand>" +
            "<Value><Format>{0}</Format><Title>Track</Title><Min>1</Min><Max>9</Max><Default>2</Default>" +
            "<Item><Name>One</Name><Value>1</Value></Item><Item><Name>Two</Name><Value>2</Value></Item></Value>" +
            "<DefaultColor><R>10</R><G>20</G><B>30</B></DefaultColor></Command>" +
            "<Command><Code>0B</Code><Name>Stop</Name>" +
            "<Option><Format>{0}</Format><Min>0</Min><Max>3</Max><Default>1</Default><Item><Name>Fade</Name><Value>3</Value></Item></Option></Command>" +
            "</Device>";

        [Fact]
        public void ReaderTakesHeaderCommandsValuesOptionsItemsAndColours()
        {
            var set = new DataSet();
            set.ReadXml(new StringReader(Device));
            var reader = new DeviceFileLib_XMLReader();
            var cmds = new ListOfAllMyMusicPlayerCmdClass();
            string id = "", version = "", product = "", rev = "", name = "", d = "", dfr = "";
            var type = Scheduler_Output_File_Type.UNKNOWN;
            reader.LoadXMLFileHeaderData(set.Tables, ref id, ref version);
            reader.LoadXMLDeviceHeaderData(set.Tables, ref product, ref rev, ref name, ref type, ref d, ref dfr);
            reader.LoadXMLEventData(set.Tables, cmds);
            reader.LoadXMLCommandData(set.Tables, cmds);
            reader.LoadXMLDefaultColor(set.Tables, cmds);
            reader.LoadXMLValueData(set.Tables, cmds);
            reader.LoadXMLOptionData(set.Tables, cmds);
            reader.LoadXMLItemData(set.Tables, cmds);

            Assert.Equal(new[] { "DLIB", "1.00", "P1", "V1", "Player" }, new[] { id, version, product, rev, name });
            Assert.Equal(Scheduler_Output_File_Type.TM2, type);
            Assert.True(cmds.EventPriority);
            Assert.Equal(4u, cmds.EventCommandMax);
            Assert.Equal(2, cmds.ListOfCmd.Count);
            ExtraCommandClass play = cmds.GetExtraCommandClass(0x0A), stop = cmds.GetExtraCommandClass(0x0B);
            Assert.Equal("Play", play.FormattedCommandString);
            Assert.Equal(9, play.ValueMaxValue);
            Assert.Equal(2, play.ValueDefaultValue);
            Assert.Equal(new[] { "One", "Two" }, System.Array.ConvertAll(play.ValueStructTab, p => p.name));
            Assert.Null(play.OptionStructTab);
            Assert.Equal(System.Drawing.Color.FromArgb(10, 20, 30), play.DefaultBackGroundColor);
            Assert.Equal(3, stop.OptionMaxValue);
            Assert.Equal(3, stop.OptionStructTab[0].value);
            Assert.Null(stop.ValueStructTab);
        }
    }
}
