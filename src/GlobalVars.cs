/*
 * Declares shared enums for languages, scroll direction and output file type, a struct overlaying
 * a 32-bit value with its bytes, and command enums whose sole member is the all-ones value.
 */
using System;
using System.Runtime.InteropServices;

namespace WindowsFormsApplication1
{
    public enum Scheduler_Output_File_Type
    {
        UNKNOWN,
        TM3,
        TM2
    }

    public enum UILanguages
    {
        DEFAULT,
        ENGLISH,
        FRENCH,
        GERMAN,
        ITALIAN,
        SPANISH
    }

    public enum ScrollSens
    {
        UP,
        DOWN
    }

    /// <summary>
    /// All fields share offset-relative storage, so setting Value exposes its bytes; on
    /// little-endian hardware Value 0x12345678 reads LLSB 0x78, HMSB 0x12.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct TypeIntToWord
    {
        [FieldOffset(0)]
        public UInt32 Value;
        [FieldOffset(0)]
        public byte LLSB;
        [FieldOffset(1)]
        public byte HLSB;
        [FieldOffset(2)]
        public byte LMSB;
        [FieldOffset(3)]
        public byte HMSB;
    }

    public enum TypesOfCmdCode
    {
        EMPTY_VALUE_BYTE = 0xFF
    }

    public enum TypesOfCmdOption
    {
        EMPTY_VALUE_BYTE = 0xFF
    }

    public enum TypesOfCmdSources
    {
        EMPTY_VALUE_BYTE = 0xFF
    }

    public enum TypesOfCmdValue
    {
        EMPTY_VALUE_USHORT = 0xFFFF
    }

    public enum TypesOfGenericData
    {
        EMPTY_VALUE_BYTE = 0xFF
    }
}
