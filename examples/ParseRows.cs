/*
 * Parses each standard input line as a calendar row and prints its key fields until input ends.
 */
#:project ../src/GooglaCalSyncV3
using GooglaCalSyncV3;

string? line;
while ((line = Console.ReadLine()) != null)
{
    var row = new ModelLegalCalendarRow(line);
    Console.WriteLine($"{row.ID} {row.CaseNum} {row.ActTeurVirtual} {row.ActStartTime:yyyy-MM-dd HH:mm} {row.ActEndTime:yyyy-MM-dd HH:mm} {row.ActGUID}");
}
