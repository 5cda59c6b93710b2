/*
 * Pairs a name with an integer value; the constructor sets both, and the properties can change
 * them later.
 */
namespace WindowsFormsApplication1
{
    public class CommandParameterClass
    {
        private string fName;
        private int fValue;

        public CommandParameterClass(string aName, int aValue)
        {
            fName = aName;
            fValue = aValue;
        }

        public string Name
        {
            get { return fName; }
            set { fName = value; }
        }

        public int Value
        {
            get { return fValue; }
            set { fValue = value; }
        }
    }
}
