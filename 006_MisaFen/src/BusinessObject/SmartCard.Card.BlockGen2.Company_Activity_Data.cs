/*
 * Models a block holding a caller-chosen number of control activity records, reusing the record
 * type from Control_Activity_Data, plus a two-byte pointer to the newest record. Construction runs
 * from the outside in: Company_Activity_Data builds CompanyActivityData, which builds
 * Company_Activity_Records, which allocates the array and fills every slot. Only the pointer goes
 * into this block's display list; the records are not listed by it.
 */
using System.Collections.Generic;


namespace MisaFen.BusinessObject
{
    public partial class SmartCard
    {
        public class Company_Activity_Data : Card.BlockGen1
        {
            public class CompanyActivityData : CardGeneric.InnerBlockClass
            {
                public class Company_Activity_Records : CardGeneric.InnerBlockClass
                {
                    public Control_Activity_Data.Card_Control_Activity_Data_Record[] companyActivityRecord;

                    /// <summary>
                    /// A count of zero gives an empty array, and a negative count makes the array
                    /// allocation throw. Each slot gets its own record, so callers can write fields
                    /// without null checks.
                    /// </summary>
                    public Company_Activity_Records(int noOfCompanyActivityRecords)
                    {
                        companyActivityRecord = new Control_Activity_Data.Card_Control_Activity_Data_Record[noOfCompanyActivityRecords];
                        for (int i = 0; i < companyActivityRecord.Length; i++)
                        {
                            companyActivityRecord[i] = new Control_Activity_Data.Card_Control_Activity_Data_Record();
                        }
                    }
                }
                public Company_Activity_Records companyActivityRecords;
                public byte[] companyPointerNewestRecord = new byte[2];
                public CompanyActivityData(int noOfCompanyActivityRecords)
                {
                    companyActivityRecords = new Company_Activity_Records(noOfCompanyActivityRecords);
                }

                public override List<CardGeneric.Data> InitDataList()
                {
                    List<CardGeneric.Data> dataList = new List<CardGeneric.Data>();

                    using (CardGeneric.Data data = new CardGeneric.Data("company Pointer Newest Record", companyPointerNewestRecord, CardGeneric.DataCoding.HexToDecimal)) { dataList.Add(data); }

                    return dataList;
                }
            }
            public Company_Activity_Data.CompanyActivityData companyActivityData;
            public Company_Activity_Data(int noOfCompanyActivityRecords)
            {
                companyActivityData = new Company_Activity_Data.CompanyActivityData(noOfCompanyActivityRecords);
            }

        }
    }
}
