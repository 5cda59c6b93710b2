/*
 * Tests the device picker and the two device files that ship with it. The first test writes three
 * extra headers into the Devices folder and checks which files SelectDeviceBox lists for a marker
 * and version, deleting them afterwards. The second test shows the dialog modally, picks an entry
 * and confirms it. The third reads each shipped file into a DataSet, runs every
 * DeviceFileLib_XMLReader loader on it, and checks the command limits against what the TM2 and TM3
 * formats can store.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace Scheduler.Tests
{
    public class DeviceLibraryTests
    {
        // The folder SelectDeviceBox reads: Devices in the application base (the test output folder)
        static readonly string Folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Devices");
        static readonly string TM3File = Path.Combine(Folder, "PlayerTM3.xml");
        static readonly string TM2File = Path.Combine(Folder, "PlayerTM2.xml");

        /// <summary>
        /// Builds the smallest device file the picker reads. The product doubles as name and the
        /// device version is always R1, so Header("DLIB", "1.00", "P1") gives a product and
        /// revision both shorter than eight characters.
        /// </summary>
        static string Header(string id, string version, string product) =>
            "<Device><FileHeader><ID>" + id + "</ID><Version>" + version + "</Version></FileHeader>" +
            "<DeviceHeader><Product>" + product + "</Product><Version>R1</Version><Name>" + product + "</Name>" +
            "<Device_Type_Description>d</Device_Type_Description></DeviceHeader></Device>";

        [Fact]
        public void LibraryListsTheDeviceFilesWithThatMarkerAndVersionPadded()
        {
            // Another device, one with another marker and one with another version, beside the shipped ones
            var extra = new Dictionary<string, string>
            {
                { "zz-short.xml", Header("DLIB", "1.00", "P1") },
                { "zz-marker.xml", Header("XLIB", "1.00", "P2") },
                { "zz-version.xml", Header("DLIB", "2.00", "P3") },
            };
            // The finally block removes the extra files even when an assertion fails, so they
            // never linger in the shared Devices folder that the other tests open.
            try
            {
                foreach (var f in extra) File.WriteAllText(Path.Combine(Folder, f.Key), f.Value);
                using (var box = new SelectDeviceBox("DLIB", "1.00"))
                {
                    // Each entry is flattened to "ref|rev|name|file" so one comparison checks
                    // filtering, order and padding. The XLIB and 2.00 files are absent, and P1
                    // comes back as "P1------". The order follows the file names: sorting by
                    // DeviceRef would put "P1------" before "PLAYER20".
                    var items = box.comboBoxDevices.Items.Cast<HeaderDeviceLibClass>()
                        .Select(h => string.Join("|", h.DeviceRef, h.DeviceRev, h.DeviceName, Path.GetFileName(h.FilePath))).ToArray();
                    Assert.Equal(new[]
                    {
                        "PLAYER20|01.00.00|Player TM2|PlayerTM2.xml",
                        "PLAYER30|01.00.00|Player TM3|PlayerTM3.xml",
                        "P1------|R1------|P1|zz-short.xml",
                    }, items);
                    Assert.Equal(TM2File, ((HeaderDeviceLibClass)box.comboBoxDevices.Items[0]).FilePath);
                }
            }
            finally
            {
                foreach (var f in extra) File.Delete(Path.Combine(Folder, f.Key));
            }
        }

        [Fact]
        public void ChosenDeviceAndOkGiveItsPath()
        {
            using (var box = new SelectDeviceBox("DLIB", "1.00"))
            {
                // ShowDialog blocks until the dialog closes, so the choice and the click run in
                // Shown, inside the modal loop. Entry 1 is PlayerTM3, per the listing order
                // checked above.
                box.Shown += (s, e) =>
                {
                    box.comboBoxDevices.SelectedIndex = 1;
                    box.AcceptButton.PerformClick();
                };
                Assert.Equal(DialogResult.OK, box.ShowDialog());
                Assert.Equal(TM3File, box.SelectedPath);
            }
        }

        [Fact]
        public void ShippedDevicesLoadWithCommandsTheirFormatCanStore()
        {
            var types = new List<Scheduler_Output_File_Type>();
            foreach (string file in new[] { TM2File, TM3File })
            {
                var set = new DataSet();
                set.ReadXml(file);
                var reader = new DeviceFileLib_XMLReader();
                var cmds = new ListOfAllMyMusicPlayerCmdClass();
                // ref arguments must be assigned first; these values are only seeds that the
                // header loaders overwrite.
                string id = "", version = "", product = "", rev = "", name = "", d = "", dfr = "";
                var type = Scheduler_Output_File_Type.UNKNOWN;
                reader.LoadXMLFileHeaderData(set.Tables, ref id, ref version);
                reader.LoadXMLDeviceHeaderData(set.Tables, ref product, ref rev, ref name, ref type, ref d, ref dfr);
                // Same calls, same order as MainForm.OpenXMLDeviceLib
                reader.LoadXMLTypcalDayData(set.Tables, cmds);
                reader.LoadXMLEventData(set.Tables, cmds);
                reader.LoadXMLCommandData(set.Tables, cmds);
                reader.LoadXMLDefaultColor(set.Tables, cmds);
                reader.LoadXMLValueData(set.Tables, cmds);
                reader.LoadXMLOptionData(set.Tables, cmds);
                reader.LoadXMLItemData(set.Tables, cmds);

                Assert.Equal(new[] { "DLIB", "1.00" }, new[] { id, version });
                // Product and revision come back padded to eight characters, as in the picker's
                // listing.
                Assert.Equal(new[] { 8, 8 }, new[] { product.Length, rev.Length });
                types.Add(type);
                Assert.True(cmds.ListOfCmd.Count >= 3, file);
                Assert.True(cmds.TypicalDayColor, file);
                Assert.NotEqual(0u, cmds.TypicalDayTitleByte);
                bool tm2 = type == Scheduler_Output_File_Type.TM2;
                // Lengths the project-file writers store
                Assert.True(cmds.TypicalDayTitleByte <= (tm2 ? 128u : 64u), file);
                Assert.True(cmds.TypicalDayCommentsByte <= (tm2 ? 0u : 182u), file);
                Assert.True(cmds.EventCommentsByte <= (tm2 ? 128u : 120u), file);
                // A TM2 event holds exactly one command, and a TM3 event up to 32.
                Assert.InRange(cmds.EventCommandMax, 1u, tm2 ? 1u : 32u);
                foreach (ExtraCommandClass c in cmds.ListOfCmd)
                {
                    string at = file + " " + c.FormattedCommandString;
                    // GetExtraCommandClass must find this very instance by its type. If two
                    // commands shared a type, the later one would fail this check.
                    Assert.NotEqual(0xFF, c.TypeOfCmd);
                    Assert.Equal(c, cmds.GetExtraCommandClass(c.TypeOfCmd));
                    Assert.True(c.ValueMinValue <= c.ValueDefaultValue && c.ValueDefaultValue <= c.ValueMaxValue && c.ValueMinValue >= 0, at);
                    Assert.True(c.OptionMinValue <= c.OptionDefaultValue && c.OptionDefaultValue <= c.OptionMaxValue && c.OptionMinValue >= 0, at);
                    // 4095 is the largest value that fits beside a 4-bit code in code*4096 +
                    // value.
                    Assert.True(c.ValueMaxValue <= (tm2 ? 4095 : 65534) && c.OptionMaxValue <= 254, at);
                    // A null table means the command has no named values; ?? turns it into an
                    // empty loop. Any named value must lie inside the command's own range.
                    foreach (ParameterStruct p in c.ValueStructTab ?? new ParameterStruct[0])
                        Assert.InRange(p.value, c.ValueMinValue, c.ValueMaxValue);
                    foreach (ParameterStruct p in c.OptionStructTab ?? new ParameterStruct[0])
                        Assert.InRange(p.value, c.OptionMinValue, c.OptionMaxValue);
                    if (tm2)
                    {
                        // code*4096 + value: a 4-bit code, a value editor always shown, no option stored
                        Assert.True(c.TypeOfCmd <= 0xF, at);
                        Assert.True(c.ValueMaxValue > c.ValueMinValue || c.ValueStructTab != null, at);
                        Assert.True(c.OptionMaxValue == c.OptionMinValue && c.OptionStructTab == null, at);
                    }
                }
            }
            // The shipped files yield one TM2 and one TM3 device, in that order.
            Assert.Equal("TM2 TM3", string.Join(" ", types));
        }
    }
}
