/*
 * Holds five strings: a device reference, a revision, a name, a file path and a type description.
 * Each starts as an empty string, so none is null until a caller sets it. Unlike the project
 * classes, it carries no [Serializable] attribute.
 */
namespace WindowsFormsApplication1
{
    public class HeaderDeviceLibClass
    {
        private string fDeviceRef;
        private string fDeviceRev;
        private string fDeviceName;
        private string fFilePath;
        private string fDeviceTypeDescription;

        public HeaderDeviceLibClass()
        {
            fDeviceRef = "";
            fDeviceRev = "";
            fDeviceName = "";
            fFilePath = "";
            fDeviceTypeDescription = "";
        }

        public string DeviceRef
        {
            get { return fDeviceRef; }
            set { fDeviceRef = value; }
        }

        public string DeviceRev
        {
            get { return fDeviceRev; }
            set { fDeviceRev = value; }
        }
        
        public string DeviceName
        {
            get { return fDeviceName; }
            set { fDeviceName = value; }
        }

        public string FilePath
        {
            get { return fFilePath; }
            set { fFilePath = value; }
        }

        /// <summary>
        /// Description reads and writes fDeviceTypeDescription, the only field whose name differs
        /// from its property's.
        /// </summary>
        public string Description
        {
            get { return fDeviceTypeDescription; }
            set { fDeviceTypeDescription = value; }
        }

    }
}
