/*
 * Defines one control activity record and its nested control card number, each able to produce a
 * list of labelled, coded fields for display. All fields start zeroed, and the byte arrays have
 * fixed sizes, so a new record can be listed before any data is read into it. The enclosing block
 * holds a single record, and the company and controller activity blocks reuse this record type in
 * their arrays.
 */
using System;
using System.Collections.Generic;


namespace MisaFen.BusinessObject
{
    public partial class SmartCard
    {
        public class Control_Activity_Data : Card.BlockGen1
        {
            public class Card_Control_Activity_Data_Record : CardGeneric.InnerBlockClass
            {
                public class Control_Card_Number : CardGeneric.InnerBlockClass
                {
                    /// <summary>
                    /// Card type and issuing member state are single bytes wrapped in one-byte
                    /// arrays. After them, cardNumber.DisplayData appends its own entries to the
                    /// same list through the ref parameter.
                    /// </summary>
                    public override List<CardGeneric.Data> InitDataList()
                    {
                        List<CardGeneric.Data> dataList = new List<CardGeneric.Data>();

                        using (CardGeneric.Data data = new CardGeneric.Data("card Type", new byte[] { cardType }, CardGeneric.DataCoding.CardType)) { dataList.Add(data); }
                        using (CardGeneric.Data data = new CardGeneric.Data("card Issuing Member State", new byte[] { cardIssuingMemberState }, CardGeneric.DataCoding.NationNumeric)) { dataList.Add(data); }
                        cardNumber.DisplayData(ref dataList);

                        return dataList;
                    }

                    public byte cardType = 0;
                    public byte cardIssuingMemberState = 0;
                    public CardNumber cardNumber = new CardNumber();
                }
                /// <summary>
                /// Entries follow a fixed order: control type, control time, the vehicle
                /// registration entries appended by controlVehicleRegistration through the ref
                /// list, then download period begin and end. controlCardNumber is not included
                /// here, because it produces its own list through its own InitDataList.
                /// </summary>
                public override List<CardGeneric.Data> InitDataList()
                {
                    List<CardGeneric.Data> dataList = new List<CardGeneric.Data>();

                    using (CardGeneric.Data data = new CardGeneric.Data("control Type", new byte[] { controlType }, CardGeneric.DataCoding.ControlType)) { dataList.Add(data); }
                    using (CardGeneric.Data data = new CardGeneric.Data("control Time", controlTime, CardGeneric.DataCoding.TimeReal)) { dataList.Add(data); }
                    controlVehicleRegistration.InitDataList(ref dataList);
                    using (CardGeneric.Data data = new CardGeneric.Data("control Download Period Begin", controlDownloadPeriodBegin, CardGeneric.DataCoding.TimeReal)) { dataList.Add(data); }
                    using (CardGeneric.Data data = new CardGeneric.Data("control Download Period End", controlDownloadPeriodEnd, CardGeneric.DataCoding.TimeReal)) { dataList.Add(data); }

                    return dataList;
                }

                public byte controlType = 0;
                public byte[] controlTime = new byte[4];
                public Control_Card_Number controlCardNumber = new Control_Card_Number();
                public CardGeneric.VehicleRegistrationIdentification controlVehicleRegistration = new CardGeneric.VehicleRegistrationIdentification();
                public byte[] controlDownloadPeriodBegin = new byte[4];
                public byte[] controlDownloadPeriodEnd = new byte[4];
            }
            public Card_Control_Activity_Data_Record cardControlActivityDataRecord = new Card_Control_Activity_Data_Record();
        }
    }
}
