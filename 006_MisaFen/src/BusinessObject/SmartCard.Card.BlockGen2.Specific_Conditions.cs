/*
 * Holds specific condition records, each made of an entry time and a one-byte condition type. The
 * number of records depends on the kind of card the constructor is told the block belongs to.
 */
using System;
using System.Collections.Generic;


namespace MisaFen.BusinessObject
{
    public partial class SmartCard
    {
        public class Specific_Conditions : Card.BlockGen1
        {
            public class Specific_Condition_Record : CardGeneric.InnerBlockClass
            {
                public override List<CardGeneric.Data> InitDataList()
                {
                    List<CardGeneric.Data> dataList = new List<CardGeneric.Data>();

                    using (CardGeneric.Data data = new CardGeneric.Data("entry Time", entryTime, CardGeneric.DataCoding.TimeReal)) { dataList.Add(data); }
                    // The condition type byte is wrapped in a one-byte array and shown with the
                    // ConditionType coding, after the entry time.
                    using (CardGeneric.Data data = new CardGeneric.Data("Specific Condition Type", new byte[] { SpecificConditionType }, CardGeneric.DataCoding.ConditionType)) { dataList.Add(data); }

                    return dataList;
                }

                public byte[] entryTime = new byte[4];
                public byte SpecificConditionType = 0;
            }
            public Specific_Condition_Record[] specificConditionRecord;
            /// <summary>
            /// True allocates 56 records and false allocates 2. The loop then creates a record in
            /// every slot, so no slot is null.
            /// </summary>
            public Specific_Conditions(bool CarteConducteur /*si true CarteConducteur sinon object Card*/)
            {
                if (CarteConducteur)
                {
                    specificConditionRecord = new Specific_Condition_Record[56];
                }
                else
                {
                    specificConditionRecord = new Specific_Condition_Record[2];
                }
                for (int i = 0; i < specificConditionRecord.Length; i++)
                {
                    specificConditionRecord[i] = new Specific_Condition_Record();
                }
            }


        }
    }
}
