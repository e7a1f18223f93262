/*
 * Holds one calendar activity row parsed from a delimited text record, with its case, kind, text,
 * start and end times, alarm, change time and GUID. Constructors split the record on the "!@!"
 * separator and read fields by position.
 */
using System;

namespace GooglaCalSyncV3
{
    public class ModelLegalCalendarRow
    {
        public int ID { get; set; }
        public int ActID { get; set; }
        public string CaseNum { get; set; }
        public string CaseCustName { get; set; }
        public string Lsender { get; set; }
        public int ActKindID { get; set; }
        public string ActKindTeur { get; set; }
        public string ActTeur { get; set; }
        /// <summary>
        /// Replace swaps each non-overlapping pair of spaces for one, so four spaces become two.
        /// When Bpostponed is false, the fixed marker text goes in front.
        /// </summary>
        public string ActTeurVirtual
        {
            get {
                if (this.Bpostponed)
                    return ActTeur.Replace("  "," ");

                return "*בוטל* " + ActTeur.Replace("  ", " ");
            }
            
        }
        public DateTime ActStartTime { get; set; }
        public DateTime ActEndTime { get; set; }

        public Boolean Bpostponed { get; set; }

        public Boolean ActAlarm { get; set; }
        public string ActAlarmTime { get; set; }
        public string ActAlarmDate { get; set; }
        public DateTime ActChange { get; set; }
        public string ActInvite { get; set; }
        public string ActGUID { get; set; }
        public Boolean IsDeletedInLegal { get; set; }


        public ModelLegalCalendarRow()
        {
        }
        /// <summary>
        /// Reads only ID and ActGUID from the first two fields, so the record needs at least two
        /// fields or indexing throws.
        /// </summary>
        public ModelLegalCalendarRow(string rowItemString, Boolean IsBINRow)
        {
            string[] values = rowItemString.Split(new string[] { "!@!" }, StringSplitOptions.None);
            ID = Helper.nzInt(values[0]);
            ActGUID = values[1];

        }
        public ModelLegalCalendarRow(string rowItemString)
        {
            // Fields are read by position 0 to 19, so a record with fewer than 20 fields throws
            // IndexOutOfRangeException.
            string[] values = rowItemString.Split(new string[] { "!@!" }, StringSplitOptions.None);
            ID = Helper.nzInt(values[0]);
            ActID = Helper.nzInt( values[1]);
            CaseNum = values[2];
            CaseCustName = values[3];
            Lsender = values[4];
            ActKindID = Helper.nzInt(values[5]);
            ActKindTeur = values[6];
            ActTeur = values[7];
            Bpostponed = Helper.nzBool(values[12]);
            ActAlarm = Helper.nzBool(values[13]);
            ActAlarmTime = values[14];
            ActAlarmDate = values[15];
            ActChange = Helper.nzDate(values[16]);
            ActInvite = values[17];
            ActGUID = values[18];
            IsDeletedInLegal = Helper.nzBool(values[19]);

            var ActivityStartDate = values[8];
            var ActivityEndDate = values[9];
            var ActivityStartTime = values[10];
            var ActivityEndTime = values[11];

            DateTime dtstart, dtend;

            // Each date is joined to its time with a space before parsing. If parsing fails, the
            // out value is DateTime.MinValue, and that value is stored.
            DateTime.TryParse(ActivityStartDate + " " + ActivityStartTime, out dtstart);
            DateTime.TryParse(ActivityEndDate + " " + ActivityEndTime, out dtend);

            ActStartTime = dtstart;
            ActEndTime = dtend;

        }

    }
}
