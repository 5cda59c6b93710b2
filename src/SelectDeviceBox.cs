using System;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Device library: one entry per device file of the Devices folder beside the program
    /// </summary>
    internal partial class SelectDeviceBox : Form
    {
        /// <summary>
        /// Folder of the device files, beside the program
        /// </summary>
        private const string DevicesFolderName = "Devices";

        /// <summary>
        /// Lists every device file whose FileHeader carries aFileMarker and aVersion
        /// </summary>
        public SelectDeviceBox(string aFileMarker, string aVersion)
        {
            InitializeComponent();
            SetUILanguage();

            // The application base is the program's folder; unlike the assembly location it stays
            // so when the assembly is shadow-copied (tests).
            string theFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DevicesFolderName);
            if (Directory.Exists(theFolder))
            {
                string[] theFiles = Directory.GetFiles(theFolder, "*.xml");
                Array.Sort(theFiles);
                foreach (string theFile in theFiles)
                {
                    DataSet theDataSet = new DataSet();
                    theDataSet.ReadXml(theFile);
                    DeviceFileLib_XMLReader theXMLReader = new DeviceFileLib_XMLReader();

                    string theFileMarker = "";
                    string theVersion = "";
                    theXMLReader.LoadXMLFileHeaderData(theDataSet.Tables, ref theFileMarker, ref theVersion);
                    if ((theFileMarker == aFileMarker) && (theVersion == aVersion))
                    {
                        string theRef = "";
                        string theRev = "";
                        string theName = "";
                        string theDescription = "";
                        string theDescription_fr = "";
                        Scheduler_Output_File_Type theType = Scheduler_Output_File_Type.UNKNOWN;
                        theXMLReader.LoadXMLDeviceHeaderData(theDataSet.Tables, ref theRef, ref theRev, ref theName, ref theType, ref theDescription, ref theDescription_fr);

                        // Fill the reference and revision with - to 8 chars, as OpenXMLDeviceLib does
                        int aCpt = theRef.Length + 1;
                        for (; aCpt <= 8; aCpt++)
                            theRef = theRef + "-";
                        aCpt = theRev.Length + 1;
                        for (; aCpt <= 8; aCpt++)
                            theRev = theRev + "-";

                        HeaderDeviceLibClass theHeader = new HeaderDeviceLibClass();
                        theHeader.DeviceRef = theRef;
                        theHeader.DeviceRev = theRev;
                        theHeader.DeviceName = theName;
                        theHeader.Description = theDescription;
                        // French UI: the French description when the file has one
                        if ((Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "fr") && (theDescription_fr != ""))
                            theHeader.Description = theDescription_fr;
                        theHeader.FilePath = theFile;
                        comboBoxDevices.Items.Add(theHeader);
                    }
                }
            }
            if (comboBoxDevices.Items.Count > 0)
                comboBoxDevices.SelectedIndex = 0;
            else
                textBoxDescription.Text = AppText.StringSelectDeviceBox03;
        }

        private void SetUILanguage()
        {
            this.Text = AppText.StringSelectDeviceBox01;
            labelDevice.Text = AppText.StringSelectDeviceBox02;
            buttonOK.Text = AppText.StringPropertiesWindow08;
            buttonCancel.Text = AppText.StringPropertiesWindow09;
        }

        /// <summary>
        /// Path of the chosen device file, empty when there is none
        /// </summary>
        public string SelectedPath
        {
            get
            {
                if (comboBoxDevices.SelectedItem is HeaderDeviceLibClass)
                    return ((HeaderDeviceLibClass)comboBoxDevices.SelectedItem).FilePath;
                return "";
            }
        }

        private void comboBoxDevices_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxDevices.SelectedItem is HeaderDeviceLibClass)
                textBoxDescription.Text = ((HeaderDeviceLibClass)comboBoxDevices.SelectedItem).Description;
        }
    }
}
