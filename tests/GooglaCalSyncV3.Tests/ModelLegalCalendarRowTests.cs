/*
 * These tests check how a calendar row is built from one delimited text line. They cover field
 * order, typed conversion, a short two-field form, the display title, and the fallback to zero
 * values for blank or unreadable text. The Row helper joins its arguments with the "!@!"
 * separator, so each test can list the fields by position.
 */
using System;
using Xunit;

namespace GooglaCalSyncV3
{
    public class ModelLegalCalendarRowTests
    {
        static ModelLegalCalendarRow Row(params string[] fields)
        {
            return new ModelLegalCalendarRow(string.Join("!@!", fields));
        }

        [Fact]
        public void FullRowFillsEveryField()
        {
            // Twenty fields in order. The date and time pairs in fields nine to twelve are
            // expected to combine into start and end times, and "1" is expected to read as true.
            var row = Row("7", "12", "C-100", "Cohen", "Levi", "3", "Hearing", "Court  hearing",
                "2026-03-01", "2026-03-01", "09:30", "11:00", "1", "True", "15", "2026-02-28",
                "2026-02-20 08:15", "a@b.com", "guid-1", "0");

            Assert.Equal(7, row.ID);
            Assert.Equal(12, row.ActID);
            Assert.Equal("C-100", row.CaseNum);
            Assert.Equal("Cohen", row.CaseCustName);
            Assert.Equal("Levi", row.Lsender);
            Assert.Equal(3, row.ActKindID);
            Assert.Equal("Hearing", row.ActKindTeur);
            Assert.Equal("Court  hearing", row.ActTeur);
            Assert.Equal(new DateTime(2026, 3, 1, 9, 30, 0), row.ActStartTime);
            Assert.Equal(new DateTime(2026, 3, 1, 11, 0, 0), row.ActEndTime);
            Assert.True(row.Bpostponed);
            Assert.True(row.ActAlarm);
            Assert.Equal("15", row.ActAlarmTime);
            Assert.Equal("2026-02-28", row.ActAlarmDate);
            Assert.Equal(new DateTime(2026, 2, 20, 8, 15, 0), row.ActChange);
            Assert.Equal("a@b.com", row.ActInvite);
            Assert.Equal("guid-1", row.ActGUID);
            Assert.False(row.IsDeletedInLegal);
        }

        [Fact]
        public void BinRowReadsIdAndGuid()
        {
            // With the extra true argument only two fields are expected, the ID and then the GUID.
            var row = new ModelLegalCalendarRow("42!@!guid-42", true);

            Assert.Equal(42, row.ID);
            Assert.Equal("guid-42", row.ActGUID);
        }

        [Fact]
        public void ActTeurVirtualMarksRowsNotPostponed()
        {
            // Runs of spaces are expected to collapse to one, and a row that is not postponed gets
            // a fixed marker prefix.
            var row = new ModelLegalCalendarRow { ActTeur = "Court  hearing", Bpostponed = true };
            Assert.Equal("Court hearing", row.ActTeurVirtual);

            row.Bpostponed = false;
            Assert.Equal("*בוטל* Court hearing", row.ActTeurVirtual);
        }

        [Fact]
        public void BlankOrUnreadableFieldsGiveZeroValues()
        {
            // Empty, non-numeric, partly numeric or unrecognized text is expected to give 0, false
            // or default(DateTime) rather than throw.
            var row = Row("", "x", "", "", "", "3a", "", "", "", "", "", "", "", "maybe", "", "", "not a date", "", "", "");

            Assert.Equal(0, row.ID);
            Assert.Equal(0, row.ActID);
            Assert.Equal(0, row.ActKindID);
            Assert.False(row.Bpostponed);
            Assert.False(row.ActAlarm);
            Assert.False(row.IsDeletedInLegal);
            Assert.Equal(default(DateTime), row.ActChange);
            Assert.Equal(default(DateTime), row.ActStartTime);
        }
    }
}
