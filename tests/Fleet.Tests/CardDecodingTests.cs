using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using MisaFen.BusinessObject;
using SL_Tools.Enums;
using Xunit;

namespace Fleet.Tests
{
    public class CardDecodingTests
    {
        static readonly DateTime Day = new DateTime(2024, 5, 14);

        // 00:00 rest, 06:00 available, 06:30 driving, 10:00 work, 10:30 driving, 13:00 rest
        static readonly int[] Changes = { 0x0000, 0x0800 | 360, 0x1800 | 390, 0x1000 | 600, 0x1800 | 630, 780 };

        static byte[] U16(int v) { return new[] { (byte)(v >> 8), (byte)v }; }

        static byte[] Time(DateTime d)
        {
            uint s = (uint)(d - new DateTime(1970, 1, 1)).TotalSeconds;
            return new[] { (byte)(s >> 24), (byte)(s >> 16), (byte)(s >> 8), (byte)s };
        }

        static byte[] Text(string s, int length) { return Encoding.ASCII.GetBytes(s.PadRight(length)); }

        static void Block(List<byte> file, int id, bool gen2, params byte[][] parts)
        {
            byte[] data = parts.SelectMany(p => p).ToArray();
            file.AddRange(U16(id).Concat(new[] { (byte)(gen2 ? 2 : 0) }).Concat(U16(data.Length)).Concat(data));
            file.AddRange(gen2 ? U16(id).Concat(new byte[] { 3, 0, 64 }).Concat(new byte[64]) : new byte[128]);
        }

        /// <summary>A driver card: application identification, identification, one day of activities.</summary>
        internal static byte[] DriverCard(bool gen2)
        {
            return DriverCard(gen2, Day, Changes);
        }

        internal static byte[] DriverCard(bool gen2, DateTime day, int[] changes)
        {
            List<byte> file = new List<byte>();
            Block(file, 0x0501, gen2, new byte[] { 1, 0, 0, 12, 12 }, U16(64), U16(84), gen2 ? new byte[] { 0, 112, 0, 0, 0, 0, 0, 0 } : new byte[] { 112 });
            Block(file, 0x0520, gen2, new byte[] { 17 }, Text("F1234567890123", 14), Text("01", 2),
                new byte[] { 1 }, Text("PREFECTURE", 35), Time(new DateTime(2020, 1, 1)), Time(new DateTime(2020, 1, 1)), Time(new DateTime(2030, 1, 1)),
                new byte[] { 1 }, Text("DUPONT", 35), new byte[] { 1 }, Text("JEAN", 35), new byte[] { 0x19, 0x80, 0x05, 0x17 }, Text("fr", 2));
            byte[] record = U16(0).Concat(U16(12 + 2 * changes.Length)).Concat(Time(day)).Concat(U16(5)).Concat(U16(301))
                .Concat(changes.SelectMany(U16)).ToArray();
            Block(file, 0x0504, gen2, U16(0), U16(0), record, new byte[64 - record.Length]);
            return file.ToArray();
        }

        [Fact]
        public void Gen1DriverCardFileGivesItsNumberHolderAndDailyActivities()
        {
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, DriverCard(false));
            SmartCardGeneric generic = new SmartCardGeneric();
            try { Assert.True(generic.ReadFile(path, 0, false, 3600, false)); }
            finally { File.Delete(path); }
            SmartCard card = generic.cardGen1;

            Assert.Equal("F1234567890123", card.GetCardNumber());
            Assert.Equal("DUPONT J", card.GetCardHolderLastName() + " " + card.GetFirstNameInitials());
            Assert.Equal(new DateTime(1980, 5, 17), card.GetCardHolderBirthdate());
            Assert.Equal(Day, card.GetActivitiesBeginDate());
            Assert.Equal(Day.AddHours(13), card.GetActivitiesEndDate());

            var day = Assert.Single(card.driverActivityData.cardDriverActivity.activityDailyRecordsSet.recordsSet);
            Assert.Equal(Day, day.activityRecordDate);
            Assert.Equal(301, day.activityDayDistance);
            Assert.Equal("0005", day.activityDailyPresenceCounter);
            // (ToArray: Mono hands a byte enum array's items out as bytes, so both sides are arrays)
            // the decoder opens the day with a break at midnight, before the card's own entries
            Assert.Equal(new[] { 0, 0, 360, 390, 600, 630, 780 }, day.activities.Select(a => (int)(a.DateStart - Day).TotalMinutes));
            Assert.Equal(new[] { EF1BDecoder.REST, EF1BDecoder.REST, EF1BDecoder.AVAILABILITY, EF1BDecoder.DRIVING, EF1BDecoder.WORK, EF1BDecoder.DRIVING, EF1BDecoder.REST },
                day.activities.Select(a => a.ActivityType).ToArray());
            // 301 km over 3.5 h and 2.5 h of driving: 175 + 125, the km left over to the longer
            Assert.Equal(new[] { 0, 0, 0, 176, 0, 125, 0 }, day.activities.Select(a => a.DistanceKm));

            int driving = 0, working = 0, waiting = 0, rest = 0, crew = 0;
            SmartCard.GetDayTotalsActivities(day.activities, 0, ref driving, ref working, ref waiting, ref rest, ref crew);
            Assert.Equal(new[] { 6 * 3600, 1800, 1800, 17 * 3600, 0 }, new[] { driving, working, waiting, rest, crew });
        }

        [Fact]
        public void Gen2DayOfOneCrewPeriodCountsItAsCrewAsGen1Does()
        {
            List<CardGeneric.Activity> day = new List<CardGeneric.Activity> { new CardGeneric.Activity(EF1BDecoder.DRIVER, EF1BDecoder.SINGLE, EF1BDecoder.CARDSTATUS_INSERTED, EF1BDecoder.CE_BREAK, EF1BDecoder.none, Day, null) };
            int driving = 0, working = 0, waiting = 0, rest = 0, crew = 0;
            SmartCardGen2.GetDayTotalsActivities(day, 0, ref driving, ref working, ref waiting, ref rest, ref crew);
            Assert.Equal(new[] { 0, 0, 0, 0, 24 * 3600 }, new[] { driving, working, waiting, rest, crew });
        }

        [Fact]
        public void Gen2DriverCardGivesDrivingAndRestWhereTheCardHasThem()
        {
            SmartCardGeneric generic = new SmartCardGeneric();
            Assert.True(generic.ReadCardBuffer(DriverCard(true), 0, false, 3600, false));
            Assert.Null(generic.cardGen1);
            // the card's entries after the opening midnight one; the day's last comes out unknown
            var day = Assert.Single(generic.cardGen2.driverActivityData.cardDriverActivity.activityDailyRecordsSet.recordsSet);
            Assert.Equal(new[] { 0, 360, 390, 600, 630 }, day.activities.Skip(1).Take(5).Select(a => (int)(a.DateStart - Day).TotalMinutes));
            Assert.Equal(new[] { EF1BDecoder.REST, EF1BDecoder.AVAILABILITY, EF1BDecoder.DRIVING, EF1BDecoder.WORK, EF1BDecoder.DRIVING },
                day.activities.Skip(1).Take(5).Select(a => a.ActivityType).ToArray());
        }

        /// <summary>The decoded days of either generation: date, km, activities.</summary>
        static List<(DateTime Date, int Km, List<CardGeneric.Activity> Activities)> Days(SmartCardGeneric generic)
        {
            return generic.cardGen1 != null
                ? generic.cardGen1.driverActivityData.cardDriverActivity.activityDailyRecordsSet.recordsSet.Select(d => (d.activityRecordDate, d.activityDayDistance, d.activities)).ToList()
                : generic.cardGen2.driverActivityData.cardDriverActivity.activityDailyRecordsSet.recordsSet.Select(d => (d.activityRecordDate, d.activityDayDistance, d.activities)).ToList();
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void DoubleCrewPeriodsLeaveTheDaysKmToDrivingWithoutTheDoubleCrewOption(bool gen2)
        {
            // 06:00 driving, 09:00 co-driver in crew (slot 204), 12:00 rest
            SmartCardGeneric generic = new SmartCardGeneric();
            Assert.True(generic.ReadCardBuffer(DriverCard(gen2, Day, new[] { 0x0000, 0x1800 | 360, 0xC800 | 540, 720 }), 0, false, 3600, false));

            var day = Assert.Single(Days(generic));
            Assert.Equal(301, day.Km);
            Assert.Equal(301, day.Activities.Single(a => a.DateStart == Day.AddHours(6)).DistanceKm);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void CardWhoseDaysAreAllAfterTodayGivesNoEndDate(bool gen2)
        {
            DateTime day = DateTime.Today.AddDays(2);
            SmartCardGeneric generic = new SmartCardGeneric();
            Assert.True(generic.ReadCardBuffer(DriverCard(gen2, day, Changes), 0, false, 3600, false));
            CardGeneric card = gen2 ? (CardGeneric)generic.cardGen2 : generic.cardGen1;

            Assert.Equal(SL_ToolsSLV.Constants.EmptyValues.DATETIME, card.GetActivitiesEndDate());
            Assert.Equal(day, card.GetActivitiesBeginDate());
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ShiftWestOfGreenwichPutsTheDayItOpensBeforeTheCardsDay(bool gen2)
        {
            // one hour behind: the midnight entry moves to 23:00 the day before, a day of its own
            SmartCardGeneric generic = new SmartCardGeneric();
            Assert.True(generic.ReadCardBuffer(DriverCard(gen2), -1, false, 3600, false));
            CardGeneric card = gen2 ? (CardGeneric)generic.cardGen2 : generic.cardGen1;

            Assert.Equal(new[] { Day.AddDays(-1), Day }, Days(generic).Select(d => d.Date.Date));
            Assert.Equal(Day.AddHours(-1), card.GetActivitiesBeginDate());
        }

        [Fact]
        public void MissingCardFileIsNotRead()
        {
            Assert.False(new SmartCardGeneric().ReadFile(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".C1B"), 0, false, 3600, false));
        }
    }
}
