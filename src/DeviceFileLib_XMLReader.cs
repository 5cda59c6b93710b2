/*
 * Copies a device-description XML, already loaded into a DataSet's table collection, into header
 * strings and into a ListOfAllMyMusicPlayerCmdClass. Each XML element type is looked up as a table
 * by name; rows are read by matching column names against the dictionary constants, and DBNull
 * cells are skipped so earlier values stay. LoadXMLCommandData adds one ExtraCommandClass per
 * Command row, in row order. The Value, Option, Item and DefaultColor loaders find each row's
 * owning command by walking parent relations up to a Command row and using that row's index in
 * ListOfCmd. This lookup only works after LoadXMLCommandData has run on a list that held no
 * earlier entries.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// This class provide the all XML TM2 Parsing
    /// </summary>
    public class DeviceFileLib_XMLReader
    {

        //Declaration of XML dictionary
        public const string XMLDictionary_Command = "Command";
        /// <summary>
        /// Table and column names expected in the XML; the comparisons are exact and
        /// case-sensitive.
        /// </summary>
        public const string XMLDictionary_Code = "Code";
        public const string XMLDictionary_Name = "Name";
        public const string XMLDictionary_Title = "Title";
        public const string XMLDictionary_Title_fr = "Title_fr";

        public const string XMLDictionary_Value = "Value";
        public const string XMLDictionary_Option = "Option";
        public const string XMLDictionary_Item = "Item";

        public const string XMLDictionary_Min = "Min";
        public const string XMLDictionary_Max = "Max";
        public const string XMLDictionary_Format = "Format";
        public const string XMLDictionary_Default = "Default";

        public const string XMLDictionary_AllowNextCommand = "AllowNextCommand";

        /// <summary>
        /// FileHeader table columns read by LoadXMLFileHeaderData.
        /// </summary>
        public const string XMLDictionary_FileHeader = "FileHeader";
        public const string XMLDictionary_ID = "ID";
        public const string XMLDictionary_Version = "Version";

        /// <summary>
        /// TypicalDay and Event tables provide limits stored directly on the command list object.
        /// </summary>
        public const string XMLDictionary_TypicalDay = "TypicalDay";
        public const string XMLDictionary_TitleLength = "TitleLength";
        public const string XMLDictionary_AllowColor = "AllowColor";
        public const string XMLDictionary_CommentsLength = "CommentsLength";


        public const string XMLDictionary_Event = "Event";
        public const string XMLDictionary_Priority = "Priority";
        public const string XMLDictionary_CommandMax = "CommandMax";

        /// <summary>
        /// DeviceHeader table columns read by LoadXMLDeviceHeaderData, together with Name and
        /// Version.
        /// </summary>
        public const string XMLDictionary_DeviceHeader = "DeviceHeader";

        public const string XMLDictionary_Product = "Product";
        public const string XMLDictionary_OutputFileType = "OutputFileType";

        public const string XMLDictionary_Default_Color = "DefaultColor";


        public const string XMLDictionary_Description = "Description";
        public const string XMLDictionary_Description_fr = "Description_fr";

        /// <summary>
        /// Column names for the colour channels in DefaultColor rows.
        /// </summary>
        public const string XMLDictionary_R = "R";
        public const string XMLDictionary_G = "G";
        public const string XMLDictionary_B = "B";

        public const string XMLDictionary_Decice_Type_Description = "Device_Type_Description";
        public const string XMLDictionary_Decice_Type_Description_fr = "Device_Type_Description_fr";

        /// <summary>
        /// Fills aID and aVersion from the FileHeader table; when the table or a column is missing,
        /// the caller's values stay as they were.
        /// </summary>
        public void LoadXMLFileHeaderData(DataTableCollection aDataTable, ref String aID, ref String aVersion)
        {

            //if XML document exist and if it hava command at least

            if (aDataTable != null)
            {
                // DataTableCollection's string indexer returns null when no table has that name,
                // hence the check below.
                DataTable aFileHeaderTable = aDataTable[XMLDictionary_FileHeader];

                if(aFileHeaderTable != null)
                {

                    //table
                    foreach (DataRow aItemRow in aFileHeaderTable.Rows)
                    {
                        //Command dubleTable info
                        foreach (DataColumn aitemCol in aFileHeaderTable.Columns)
                        {
                            // Every row is visited, so with several header rows the last non-null
                            // value wins.
                            if (aitemCol.ColumnName == XMLDictionary_ID) if (aItemRow[aitemCol] != DBNull.Value) aID = Convert.ToString(aItemRow[aitemCol]);
                            if (aitemCol.ColumnName == XMLDictionary_Version) if (aItemRow[aitemCol] != DBNull.Value) aVersion = Convert.ToString(aItemRow[aitemCol]);

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Provide the XML parsing for the Device Specifique data set
        /// </summary>
        /// <param name="aDataTable">Reference to the dataTable Collection provide by the dataSet</param>
        /// <param name="aProduct">Reference to the target device product</param>
        /// <param name="aVersion">Reference to the targeted firmware version</param>
        /// <param name="aName">Reference to the Device Name</param>
        /// <param name="aExportCode">Refernec eto the Output file to be generate</param>
        public void LoadXMLDeviceHeaderData(DataTableCollection aDataTable, ref String aProduct,
            ref String aVersion, ref String aName, ref Scheduler_Output_File_Type aExportCode,
            ref String aDescription, ref String aDescription_fr)
        {

            //if XML document exist and if it hava command at least
            if (aDataTable != null)
            {
                // Same pattern for the device header: each matching non-null column overwrites its
                // ref parameter, and later rows overwrite earlier ones.
                DataTable aDeviceHeaderTable = aDataTable[XMLDictionary_DeviceHeader];

                if (aDeviceHeaderTable != null)
                {

                    //table
                    foreach (DataRow aItemRow in aDeviceHeaderTable.Rows)
                    {
                        //Command dubleTable info
                        foreach (DataColumn aitemCol in aDeviceHeaderTable.Columns)
                        {
                            if (aitemCol.ColumnName == XMLDictionary_Product) if (aItemRow[aitemCol] != DBNull.Value) aProduct = Convert.ToString(aItemRow[aitemCol]);
                            if (aitemCol.ColumnName == XMLDictionary_Version) if (aItemRow[aitemCol] != DBNull.Value) aVersion = Convert.ToString(aItemRow[aitemCol]);
                            if (aitemCol.ColumnName == XMLDictionary_Name) if (aItemRow[aitemCol] != DBNull.Value) aName = Convert.ToString(aItemRow[aitemCol]);

                            // Output type is compared with the enum names TM2 and TM3; any other
                            // text, including a different case, gives UNKNOWN.
                            if (aitemCol.ColumnName == XMLDictionary_OutputFileType)
                                if (aItemRow[aitemCol] != DBNull.Value)
                                {
                                    String aIdenify =Convert.ToString(aItemRow[aitemCol]);
                                    aExportCode = Scheduler_Output_File_Type.UNKNOWN;
                                    if (aIdenify == Scheduler_Output_File_Type.TM2.ToString()) aExportCode = Scheduler_Output_File_Type.TM2;
                                    if (aIdenify == Scheduler_Output_File_Type.TM3.ToString()) aExportCode = Scheduler_Output_File_Type.TM3;
                                }


                            // Device type descriptions come in two columns, a default one and a
                            // French one, stored separately.
                            if (aitemCol.ColumnName == XMLDictionary_Decice_Type_Description) if (aItemRow[aitemCol] != DBNull.Value) aDescription = Convert.ToString(aItemRow[aitemCol]);
                            if (aitemCol.ColumnName == XMLDictionary_Decice_Type_Description_fr) if (aItemRow[aitemCol] != DBNull.Value) aDescription_fr = Convert.ToString(aItemRow[aitemCol]);
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Copies typical-day title length, colour flag and comment length onto the command list;
        /// Convert.ToByte throws on text that is not a number or on values above 255.
        /// </summary>
        public void LoadXMLTypcalDayData(DataTableCollection aDataTable, ListOfAllMyMusicPlayerCmdClass aCompletListOfCmd)
        {
            //if XML document exist and if it hava command at least
            if (aDataTable != null)
            {
                DataTable aTypicalDayTable = aDataTable[XMLDictionary_TypicalDay];
                if (aTypicalDayTable != null)
                {
                    
                    //table
                    foreach (DataRow aItemRow in aTypicalDayTable.Rows)
                    {
                        //Command dubleTable info
                        foreach (DataColumn aitemCol in aTypicalDayTable.Columns)
                        {
                            if (aitemCol.ColumnName == XMLDictionary_TitleLength) if (aItemRow[aitemCol] != DBNull.Value) aCompletListOfCmd.TypicalDayTitleByte = Convert.ToByte(aItemRow[aitemCol]);
                            if (aitemCol.ColumnName == XMLDictionary_AllowColor) if (aItemRow[aitemCol] != DBNull.Value) aCompletListOfCmd.TypicalDayColor = Convert.ToBoolean(aItemRow[aitemCol]);
                            if (aitemCol.ColumnName == XMLDictionary_CommentsLength) if (aItemRow[aitemCol] != DBNull.Value) aCompletListOfCmd.TypicalDayCommentsByte = Convert.ToByte(aItemRow[aitemCol]);
                        }
                    }
                    
                }
            }
        }

        /// <summary>
        /// Same column-by-column copy for event settings: priority flag, maximum command count,
        /// colour flag and comment length.
        /// </summary>
        public void LoadXMLEventData(DataTableCollection aDataTable, ListOfAllMyMusicPlayerCmdClass aCompletListOfCmd)
        {
            //if XML document exist and if it hava command at least
            if (aDataTable != null)
            {
                
                DataTable aEventTable = aDataTable[XMLDictionary_Event];
                if (aEventTable != null)
                {
                    
                    //table
                    foreach (DataRow aItemRow in aEventTable.Rows)
                    {
                        //Command dubleTable info
                        foreach (DataColumn aitemCol in aEventTable.Columns)
                        {
                            if (aitemCol.ColumnName == XMLDictionary_Priority) if (aItemRow[aitemCol] != DBNull.Value) aCompletListOfCmd.EventPriority = Convert.ToBoolean(aItemRow[aitemCol]);
                            if (aitemCol.ColumnName == XMLDictionary_CommandMax) if (aItemRow[aitemCol] != DBNull.Value) aCompletListOfCmd.EventCommandMax = Convert.ToUInt32(aItemRow[aitemCol]);
                            if (aitemCol.ColumnName == XMLDictionary_AllowColor) if (aItemRow[aitemCol] != DBNull.Value) aCompletListOfCmd.EventColor = Convert.ToBoolean(aItemRow[aitemCol]);
                            if (aitemCol.ColumnName == XMLDictionary_CommentsLength) if (aItemRow[aitemCol] != DBNull.Value) aCompletListOfCmd.EventCommentsByte = Convert.ToByte(aItemRow[aitemCol]);
                        }
                    }
                }
            }
        }

        


        /// <summary>
        /// Appends one ExtraCommandClass per Command row, in the table's row order.
        /// RecursLookForCommandParent depends on entry N of ListOfCmd matching row N of the Command
        /// table.
        /// </summary>
        public void LoadXMLCommandData(DataTableCollection aDataTable, ListOfAllMyMusicPlayerCmdClass aCompletListOfCmd)
        {
            //basic checking
            if (aCompletListOfCmd != null)
            {
                List<ExtraCommandClass> aLocalListOfCmd = aCompletListOfCmd.ListOfCmd;
                
                //if XML document exist and if it hava command at least
                if ((aLocalListOfCmd != null) &&(aDataTable != null))
                {

                    DataTable aLocalTable = aDataTable[XMLDictionary_Command];
                    
                    if (aLocalTable != null)
                    {
                        //table
                        foreach (DataRow aItemRow in aLocalTable.Rows)
                        {
                            // The entry is added before its columns are read, so a row with no
                            // usable columns still keeps its slot and the index alignment holds.
                            aLocalListOfCmd.Add(new ExtraCommandClass(0, string.Empty, string.Empty, string.Empty));
                            ExtraCommandClass aItemCommandClass = aLocalListOfCmd[aLocalListOfCmd.Count - 1];

                        
                            //Command dubleTable info
                            foreach (DataColumn aitemCol in aLocalTable.Columns)
                            {
                                // Code is parsed as hexadecimal, so the text "1A" gives 26. This
                                // is the value Event_Paint compares with each event command's
                                // code.
                                if (aitemCol.ColumnName == XMLDictionary_Code) if (aItemRow[aitemCol] != DBNull.Value) aItemCommandClass.TypeOfCmd = Convert.ToByte(aItemRow[aitemCol].ToString(),16);
                                // Name becomes the command's label text in the day view.
                                if (aitemCol.ColumnName == XMLDictionary_Name) if (aItemRow[aitemCol] != DBNull.Value) aItemCommandClass.FormattedCommandString = Convert.ToString(aItemRow[aitemCol]);
                                if (aitemCol.ColumnName == XMLDictionary_AllowNextCommand) if (aItemRow[aitemCol] != DBNull.Value) aItemCommandClass.AllowNextCommand = Convert.ToBoolean(aItemRow[aitemCol]);
                                if (aitemCol.ColumnName == XMLDictionary_Description) if (aItemRow[aitemCol] != DBNull.Value) aItemCommandClass.Description_String = Convert.ToString(aItemRow[aitemCol]);
                                if (aitemCol.ColumnName == XMLDictionary_Description_fr) if (aItemRow[aitemCol] != DBNull.Value) aItemCommandClass.Description_fr_String = Convert.ToString(aItemRow[aitemCol]);          
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets value formatting, titles and the min, max and default range on the command that
        /// owns each Value row; rows with no Command ancestor are skipped.
        /// </summary>
        public void LoadXMLValueData(DataTableCollection aDataTable, ListOfAllMyMusicPlayerCmdClass aCompletListOfCmd)
        {
            //basic checking
            if (aCompletListOfCmd != null)
            {
                List<ExtraCommandClass> aLocalListOfCmd = aCompletListOfCmd.ListOfCmd;
                
                //if XML document exist and if it hava command at least
                if ((aLocalListOfCmd != null) && (aDataTable!=null))
                {


                    DataTable aLocalTable = aDataTable[XMLDictionary_Value];

                    if (aLocalTable != null)
                    {
                        //table
                        foreach (DataRow aItemRow in aLocalTable.Rows)
                        {
                            //Banklist
                            ExtraCommandClass aItemCommandClass = RecursLookForCommandParent(aDataTable,aItemRow, aLocalListOfCmd);

                            // A null result means the row has no Command ancestor, and its columns
                            // are ignored.
                            if (aItemCommandClass != null)
                            {


                                //Command dubleTable info
                                foreach (DataColumn aitemCol in aLocalTable.Columns)
                                {
                                    // Format is later used with String.Format on the event's raw
                                    // value, for example "{0}%".
                                    if (aitemCol.ColumnName == XMLDictionary_Format) if (aItemRow[aitemCol] != DBNull.Value) aItemCommandClass.FormattedValueString = Convert.ToString(aItemRow[aitemCol]);
                                    if (aitemCol.ColumnName == XMLDictionary_Title) if (aItemRow[aitemCol] != DBNull.Value) aItemCommandClass.ValueTitle= Convert.ToString(aItemRow[aitemCol]);
                                    if (aitemCol.ColumnName == XMLDictionary_Title_fr) if (aItemRow[aitemCol] != DBNull.Value) aItemCommandClass.ValueTitle_fr = Convert.ToString(aItemRow[aitemCol]);
                                    // Max, Min and Default are parsed as Int32; text that is not a
                                    // number throws FormatException.
                                    if (aitemCol.ColumnName == XMLDictionary_Max) if (aItemRow[aitemCol] != DBNull.Value) aItemCommandClass.ValueMaxValue = Convert.ToInt32(aItemRow[aitemCol].ToString());
                                    if (aitemCol.ColumnName == XMLDictionary_Min) if (aItemRow[aitemCol] != DBNull.Value) aItemCommandClass.ValueMinValue = Convert.ToInt32(aItemRow[aitemCol]);
                                    if (aitemCol.ColumnName == XMLDictionary_Default) if (aItemRow[aitemCol] != DBNull.Value) aItemCommandClass.ValueDefaultValue = Convert.ToInt32(aItemRow[aitemCol]);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of LoadXMLValueData for Option rows, filling the option formatting, titles and
        /// range of the owning command.
        /// </summary>
        public void LoadXMLOptionData(DataTableCollection aDataTable, ListOfAllMyMusicPlayerCmdClass aCompletListOfCmd)
        {
            //basic checking
            if (aCompletListOfCmd != null)
            {
                List<ExtraCommandClass> aLocalListOfCmd = aCompletListOfCmd.ListOfCmd;

                //if XML document exist and if it hava command at least
                if ((aLocalListOfCmd != null) &&(aDataTable != null))
                {
                    
                    DataTable aLocalTable = aDataTable[XMLDictionary_Option];
                    
                    if (aLocalTable != null)
                    {
                        //table
                        foreach (DataRow aItemRow in aLocalTable.Rows)
                        {
                            //Banklist
                            ExtraCommandClass aItemCommandClass = RecursLookForCommandParent(aDataTable,aItemRow, aLocalListOfCmd);

                            if (aItemCommandClass != null)
                            {


                                //Command dubleTable info
                                foreach (DataColumn aitemCol in aLocalTable.Columns)
                                {
                                    // FormattedOptionString renders an event's option number when
                                    // no named OptionStructTab entry matches it.
                                    if (aitemCol.ColumnName == XMLDictionary_Format) if (aItemRow[aitemCol] != DBNull.Value) aItemCommandClass.FormattedOptionString = Convert.ToString(aItemRow[aitemCol]);
                                    if (aitemCol.ColumnName == XMLDictionary_Title) if (aItemRow[aitemCol] != DBNull.Value) aItemCommandClass.OptionTitle = Convert.ToString(aItemRow[aitemCol]);
                                    if (aitemCol.ColumnName == XMLDictionary_Title_fr) if (aItemRow[aitemCol] != DBNull.Value) aItemCommandClass.OptionTitle_fr = Convert.ToString(aItemRow[aitemCol]);
                                    if (aitemCol.ColumnName == XMLDictionary_Max) if (aItemRow[aitemCol] != DBNull.Value) aItemCommandClass.OptionMaxValue = Convert.ToInt32(aItemRow[aitemCol].ToString());
                                    if (aitemCol.ColumnName == XMLDictionary_Min) if (aItemRow[aitemCol] != DBNull.Value) aItemCommandClass.OptionMinValue = Convert.ToInt32(aItemRow[aitemCol]);
                                    if (aitemCol.ColumnName == XMLDictionary_Default) if (aItemRow[aitemCol] != DBNull.Value) aItemCommandClass.OptionDefaultValue = Convert.ToInt32(aItemRow[aitemCol]);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each Item row adds one named parameter to the ValueStructTab or OptionStructTab of its
        /// command, depending on whether a Value or an Option row lies above it; items are appended
        /// in row order.
        /// </summary>
        public void LoadXMLItemData(DataTableCollection aDataTable, ListOfAllMyMusicPlayerCmdClass aCompletListOfCmd)
        {
            //basic checking
            if (aCompletListOfCmd != null)
            {
                List<ExtraCommandClass> aLocalListOfCmd = aCompletListOfCmd.ListOfCmd;

                //if XML document exist and if it hava command at least
                if ((aLocalListOfCmd != null) && (aDataTable != null))
                {

                    DataTable aLocalTable = aDataTable[XMLDictionary_Item];

                    if (aLocalTable != null)
                    {
                        //table
                        foreach (DataRow aItemRow in aLocalTable.Rows)
                        {
                            //Test If Parent is value
                            Boolean aIsOption = RecursLookForGreatParentType(aItemRow, XMLDictionary_Option);
                            //Test If Parent is volume
                            Boolean aIsValue = RecursLookForGreatParentType(aItemRow, XMLDictionary_Value);

                            //Banklist
                            ExtraCommandClass aItemCommandClass = RecursLookForCommandParent(aDataTable,aItemRow, aLocalListOfCmd);

                            

                            // Items whose command cannot be found are dropped.
                            if(aItemCommandClass != null)
                            {

                                //Evaluate the new tab
                                ParameterStruct[] aLocalTab;
                                // The existing array of the matching kind is the starting point;
                                // when both flags are true, the option array is the one grown.
                                ParameterStruct[] aOldTab = null;
                                if (aIsValue) aOldTab = aItemCommandClass.ValueStructTab;
                                if (aIsOption) aOldTab = aItemCommandClass.OptionStructTab;
                                if (aOldTab != null)
                                {
                                    // The array grows by one for each item. With 2 existing
                                    // entries, a new array of 3 is made, the old ones are copied
                                    // to indexes 0 and 1, and the new item goes to index 2.
                                    aLocalTab = new ParameterStruct[aOldTab.Length+1];
                                    aOldTab.CopyTo(aLocalTab,0);
                                }
                                else aLocalTab = new ParameterStruct[1];

                                //Command dubleTable info


                                foreach (DataColumn aColItem in aLocalTable.Columns)
                                {                                    
                                    // Only the last slot is filled; a missing Name or Value column
                                    // leaves that field at its default (null or 0).
                                    if (aColItem.ColumnName == XMLDictionary_Name) if (aItemRow[aColItem] != DBNull.Value) aLocalTab[aLocalTab.Length-1].name = Convert.ToString(aItemRow[aColItem]);
                                    if (aColItem.ColumnName == XMLDictionary_Value) if (aItemRow[aColItem] != DBNull.Value) aLocalTab[aLocalTab.Length-1].value = Convert.ToInt32(aItemRow[aColItem].ToString());
                                                                        
                                }

                                // Copied into a fresh array assigned to the command, so the
                                // command does not share the working array.
                                if (aIsValue)
                                {
                                    aItemCommandClass.ValueStructTab = new ParameterStruct[aLocalTab.Length];
                                    aLocalTab.CopyTo(aItemCommandClass.ValueStructTab, 0);
                                }
                                if (aIsOption)
                                {
                                    aItemCommandClass.OptionStructTab = new ParameterStruct[aLocalTab.Length];
                                    aLocalTab.CopyTo(aItemCommandClass.OptionStructTab, 0);
                                }
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// know where item is from 
        /// the 
        /// </summary>
        /// <param name="aDataTable">this is the table docall target</param>
        /// <param name="aDataRow">This Ocref the dataRow to be considers</param>
        /// <param name="aListOfCmd">this come from the global variable matching dope uiControl to device</param>
        /// <returns></returns>
        private ExtraCommandClass RecursLookForCommandParent(DataTableCollection aDataTable, DataRow aDataRow, List<ExtraCommandClass> aListOfCmd)
        {
            // Walks up the row's parent relations until it reaches a Command row, then returns the
            // ListOfCmd entry at that row's index in the Command table. With several relations,
            // the result of the last relation that has a parent row is returned, even if that
            // result is null.
            ExtraCommandClass aMatchingCmd = null;

            //Recurses each block it have to find the next Value Block
            foreach (DataRelation aItemDataRelation in aDataRow.Table.ParentRelations)
            {
                //this is the next block parent
                DataRow aParentRow = aDataRow.GetParentRow(aItemDataRelation);

                // A row that is not linked through this relation has no parent here and adds
                // nothing.
                if (aParentRow != null)
                {

                    // Rows nested directly under a Command resolve immediately; deeper rows, such
                    // as Item under Value, recurse through their intermediate parents.
                    if (aParentRow.Table.TableName == XMLDictionary_Command)
                    {

                        DataTable aCommandTable = aDataTable[XMLDictionary_Command];
                        if (aCommandTable != null)
                        {

                            foreach (DataRow aCommandRow in aCommandTable.Rows)
                            {
                                // Rows are compared by reference. The matching row's position
                                // gives the list index, so the third Command row maps to
                                // ListOfCmd[2].
                                if (aCommandRow == aParentRow) 
                                {
                                    //if Ok we have to read the entry
                                    aMatchingCmd = aListOfCmd[aCommandTable.Rows.IndexOf(aCommandRow)];
                                }
                            }
                        }
                    }
                    else
                    {
                        // Recursion ends at a row whose table has no parent relations; it then
                        // returns null.
                        aMatchingCmd = RecursLookForCommandParent(aDataTable, aParentRow, aListOfCmd);
                    }
                }
            }

            return aMatchingCmd;

        }

        /// <summary>
        /// usefull to know if a table is from the Option parent branch
        /// </summary>
        /// <param name="aDataRow">dataRow that divhave to get seek</param>
        /// <param name="aGreatParentName"></param>
        /// <returns></returns>
        private Boolean RecursLookForGreatParentType(DataRow aDataRow, String aGreatParentName)
        {
            // Reports whether a table named aGreatParentName lies above the row. LoadXMLItemData
            // uses it to tell value items from option items.
            Boolean aIsGreatParent = false;
            //Recurses each block it have to find the next Value Block
            foreach (DataRelation aItemDataRelation in aDataRow.Table.ParentRelations)
            {
                //this is the next block parent
                DataRow aParentRow = aDataRow.GetParentRow(aItemDataRelation);

                if (aParentRow != null)
                {

                    // Matching is by table name only, so any row from the named table counts, at
                    // any depth.
                    if (aParentRow.Table.TableName == aGreatParentName)
                    {                        
                        aIsGreatParent = true;
                    }
                    else
                    {
                        // Recursion replaces any earlier result from this loop; with several
                        // parent relations, the outcome of the last relation that has a parent row
                        // decides the answer.
                        aIsGreatParent = RecursLookForGreatParentType(aParentRow, aGreatParentName);
                        
                    }
                }
            }

            // False when the row has no parent rows at all.
            return aIsGreatParent;
        }


        /// <summary>
        /// Sets the default background colour of the command that owns each DefaultColor row from
        /// its R, G and B columns; a missing or null channel keeps its previous value.
        /// </summary>
        public void LoadXMLDefaultColor(DataTableCollection aDataTable, ListOfAllMyMusicPlayerCmdClass aCompletListOfCmd)
        {
            //basic checking
            if (aCompletListOfCmd != null)
            {
                List<ExtraCommandClass> aLocalListOfCmd = aCompletListOfCmd.ListOfCmd;

                //if XML document exist and if it hava command at least
                if ((aLocalListOfCmd != null) &&(aDataTable != null))
                {
                    DataTable aLocalTable = aDataTable[XMLDictionary_Default_Color];
                    if (aLocalTable != null)
                    {
                        //table
                        foreach (DataRow aItemRow in aLocalTable.Rows)
                        {
                            //Banklist
                            ExtraCommandClass aItemCommandClass = RecursLookForCommandParent(aDataTable,aItemRow, aLocalListOfCmd);

                            if (aItemCommandClass != null)
                            {

                                // The colour is re-read and rewritten once per column, so after
                                // all columns each channel holds its own column's value. Example:
                                // R=255, G=128, B=0 gives (255,128,0).
                                foreach (DataColumn aitemCol in aLocalTable.Columns)
                                {
                                    // Starting from the current colour means a column that is not
                                    // R, G or B writes the colour back unchanged.
                                    Byte aColorR = aItemCommandClass.DefaultBackGroundColor.R;
                                    Byte aColorG = aItemCommandClass.DefaultBackGroundColor.G;
                                    Byte aColorB = aItemCommandClass.DefaultBackGroundColor.B;

                                    if (aitemCol.ColumnName == XMLDictionary_R) if (aItemRow[aitemCol] != DBNull.Value) aColorR = Convert.ToByte(aItemRow[aitemCol]);
                                    if (aitemCol.ColumnName == XMLDictionary_G) if (aItemRow[aitemCol] != DBNull.Value) aColorG = Convert.ToByte(aItemRow[aitemCol]);
                                    if (aitemCol.ColumnName == XMLDictionary_B) if (aItemRow[aitemCol] != DBNull.Value) aColorB = Convert.ToByte(aItemRow[aitemCol]);

                                    // The three-channel FromArgb sets alpha to 255, so the default
                                    // colour is always opaque.
                                    aItemCommandClass.DefaultBackGroundColor = System.Drawing.Color.FromArgb(aColorR, aColorG, aColorB);

                                }
                            }
                        }
                    }

                }
            }
        }
    }
}
