using System;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// The struct is marked serializable so that it can travel through the same BinaryFormatter
    /// round trip as the objects that contain it.
    /// </summary>
    [Serializable()]
    public struct CommandStruct
    {
        public Byte code;   // code commande
        public UInt16 value; // valeur de la commande
        public Byte option;
    }

    public enum OpenFileError
    {
       NO_ERROR,
       ERROR_NO_EXIST,
       ERROR_NO_COMPATIBLE_FILE,
       ERROR_VERSION,
    }

    public struct ParameterStruct
    {
        public string name;
        public Int32 value; // valeur de la commande  
    }

    /// <summary>
    /// The values are neutral-culture LCIDs. For example, 12 is the neutral French culture, while
    /// 1036 is its specific French culture in CultureInfoRefPlus.
    /// </summary>
    public enum CultureInfoRef : int
    {
        ENGLISH = 9, // LCID for English
        FRENCH = 12, // LCID for French
        DEUTCH = 7,  // LCID for German
        ITALIAN = 16, // LCID for Italian
        SPANISH = 10  // LCID for Spanish
    }

    /// <summary>
    /// The values are specific-culture LCIDs, listed in the same order as CultureInfoRef so that
    /// the two enums can be mapped to each other by name.
    /// </summary>
    public enum CultureInfoRefPlus : int
    {
        ENGLISH = 1033, // LCIDPlus for US English
        FRENCH = 1036, // LCIDPlus for French
        DEUTCH = 1031,  // LCIDPlus for German
        ITALIAN = 1040, // LCIDPlus for Italian
        SPANISH = 3082  // LCIDPlus for Spanish
    }

}
