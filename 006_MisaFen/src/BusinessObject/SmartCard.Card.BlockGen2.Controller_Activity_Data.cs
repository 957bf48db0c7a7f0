/*
 * Models a block of a caller-chosen number of control activity records, reusing
 * Control_Activity_Data's record type, with a two-byte pointer to the newest record. The
 * constructor passes the count down through Control_Card_Control_Activity_Data to
 * Control_Activity_Records, which allocates the array and creates one record per slot, so no slot
 * is null. The inner block's display list holds only the pointer.
 */
using System.Collections.Generic;


namespace MisaFen.BusinessObject
{
    public partial class SmartCard
    {
        public class Controller_Activity_Data : Card.BlockGen1
        {

            public class Control_Card_Control_Activity_Data : CardGeneric.InnerBlockClass
            {
                public class Control_Activity_Records : CardGeneric.InnerBlockClass
                {
                    public Control_Activity_Data.Card_Control_Activity_Data_Record[] controlActivityRecord;
                    /// <summary>
                    /// Zero yields an empty array, and a negative count throws during allocation.
                    /// Otherwise each index gets a fresh record, and no record is shared between
                    /// slots.
                    /// </summary>
                    public Control_Activity_Records(int noOfControlActivityRecords)
                    {
                        controlActivityRecord = new Control_Activity_Data.Card_Control_Activity_Data_Record[noOfControlActivityRecords];
                        for (int i = 0; i < controlActivityRecord.Length; i++)
                        {
                            controlActivityRecord[i] = new Control_Activity_Data.Card_Control_Activity_Data_Record();
                        }
                    }
                }
                public Control_Activity_Records controlActivityRecords;
                public byte[] controlPointerNewestRecord = new byte[2];
                public Control_Card_Control_Activity_Data(int NoOfControlActivityRecords)
                {
                    controlActivityRecords = new Control_Activity_Records(NoOfControlActivityRecords);
                }

                public override List<CardGeneric.Data> InitDataList()
                {
                    List<CardGeneric.Data> dataList = new List<CardGeneric.Data>();

                    // The pointer's two bytes are shown as a single entry with the HexToDecimal
                    // coding.
                    using (CardGeneric.Data data = new CardGeneric.Data("control Pointer Newest Record", controlPointerNewestRecord, CardGeneric.DataCoding.HexToDecimal)) { dataList.Add(data); }

                    return dataList;
                }
            }
            public Controller_Activity_Data.Control_Card_Control_Activity_Data controlCardControlActivityData;
            public Controller_Activity_Data(int NoOfControlActivityRecords)
            {
                controlCardControlActivityData = new Controller_Activity_Data.Control_Card_Control_Activity_Data(NoOfControlActivityRecords);
            }

        }
    }
}
