using System.Data;
using DataBaseControlers;
using Utilities;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Change history: the event filter text and the names the history shows for events,
    /// without a server.
    /// </summary>
    public class ChangeHistoryTests
    {
        // The event filter skips an empty bound or user.
        [Fact]
        public void EventFilterSkipsEmptyBounds()
        {
            var history = new clsDBMoghHistory();

            Assert.Equal("dbo.tblevents.EventDate >=N'1402/01/01' AND dbo.tblevents.EventDate <=N'1402/01/31'",
                history.GetCondEventDate("1402/01/01", "1402/01/31"));
            Assert.Equal("dbo.tblevents.EventDate <=N'1402/01/31'", history.GetCondEventDate("", "1402/01/31"));
            Assert.Equal("", history.GetCondUser(0));
            Assert.Equal("dbo.tblevents.User_ID = 42", history.GetCondUser(42));
        }

        // A cheque operation is named with its deleted/edited/new prefix, any other event by its
        // own type.
        [Fact]
        public void EventsAreNamedByTheirChequeOperationOrType()
        {
            var dt = new DataTable();
            foreach (var c in new[] { "Event_Name", "Amaliat", "d_p", "Deleted", "Event_Row", "Event_Type" })
                dt.Columns.Add(c);
            dt.Rows.Add(null, 1, "D", 1, 0, 0);
            dt.Rows.Add(null, 1, "D", 0, 0, 0);
            dt.Rows.Add(null, 1, "D", 0, -1, 0);
            dt.Rows.Add(null, null, null, 0, 0, (int)EventTypes.هیچکدام);
            dt.Rows.Add(null, null, null, 0, 0, (int)EventTypes.باز_کردن_قفل);

            new clsDBMoghHistory().SetEventName(ref dt);

            string operation = new clsUTChekHeader().OnvanAmaliatChek(1, EnD_P.D);
            Assert.Equal("حذف " + operation, dt.Rows[0]["Event_Name"]);
            Assert.Equal("اصلاح " + operation, dt.Rows[1]["Event_Name"]);
            Assert.Equal("ثبت " + operation, dt.Rows[2]["Event_Name"]);
            Assert.Equal("هیچکدام", dt.Rows[3]["Event_Name"]);
            Assert.Equal("باز کردن قفل", dt.Rows[4]["Event_Name"]);
        }
    }
}
