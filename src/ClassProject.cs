/*
 * Describes a project: device name, name, author, client, comments, software version, a
 * modification date and the list of ClassZone entries. The constructor sets every string to empty
 * and creates an empty zone list, so none of these is null on a new object. The setters accept any
 * value, null included.
 */
using System;

namespace WindowsFormsApplication1
{
    [Serializable]
    public class ClassProject
    {
        private string fDeviceName;
        private string fName;
        private string fAuthor;
        private DateTime fModificationDate;
        private string fClient;
        private string fComments;
        private string fSoftVersion;
        private System.Collections.Generic.List<ClassZone> fZoneList;


        public ClassProject()
        {
            fDeviceName = "";
            fName = "";
            fAuthor = "";
            // A new project is stamped with the local time when it is constructed, and after that
            // the date changes only through the ModificationDate setter.
            fModificationDate = DateTime.Now;
            fClient = "";
            fComments = "";
            fSoftVersion = "";
            fZoneList = new System.Collections.Generic.List<ClassZone>();
        }

        public string Device
        {
            get { return fDeviceName; }
            set { fDeviceName = value; }
        }

        public string Name
        {
            get { return fName; }
            set { fName = value; }
        }

        public string Author
        {
            get { return fAuthor; }
            set { fAuthor = value; }
        }

        public string Client
        {
            get { return fClient; }
            set { fClient = value; }
        }

        public string Comments
        {
            get { return fComments; }
            set { fComments = value; }
        }

        public string SoftVersion
        {
            get { return fSoftVersion; }
            set { fSoftVersion = value; }
        }

        public DateTime ModificationDate
        {
            get { return fModificationDate; }
            set { fModificationDate = value; }
        }

        public System.Collections.Generic.List<ClassZone> ListOfZone
        {
            // Returns the stored list itself, so adding or removing zones through it changes this
            // project directly.
            get { return fZoneList; }
            set { fZoneList = value; }
        }
    }
}
