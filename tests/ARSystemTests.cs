/*
 * Integration tests drive the client library against a server reached as "localhost" with the Demo
 * user. They cover sessions, creating, reading, changing and deleting entries, queries, form and
 * field definitions, qualification round trips, value types and a few local helper classes. Ticket
 * maps the BE:Tickets form onto an entry type with field-id constants and an untyped indexer.
 * Connection gives each caller a fresh session and a shortcut for creating minimal tickets. Query
 * tests tag their descriptions with a new GUID so they only match rows they created themselves.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Threading;
using DORVIMEX.ARSystem;
using Xunit;

namespace Tests
{
    /// <summary>
    /// An application's entry type for the stand-in server's BE:Tickets form.
    /// </summary>
    public class Ticket : Entry
    {
        /// <summary>
        /// Field ids on BE:Tickets that the tests read and write through the indexer; lower ids
        /// such as 2, 3, 4 and 15 are read elsewhere as raw literals.
        /// </summary>
        public const uint Status = 7, ShortDescription = 8, Priority = 536870913, Amount = 536870914, Cost = 536870915,
            DueDate = 536870916, StartTime = 536870917, WorkLog = 536870918, Price = 536870919, Document = 536870920;

        /// <summary>
        /// The three constructors start an empty entry for creation, load an existing entry by id,
        /// or wrap an id with values already in hand.
        /// </summary>
        public Ticket(Server server) : base(server, "BE:Tickets") { }
        public Ticket(Server server, string entryId) : base(server, "BE:Tickets", entryId) { }
        public Ticket(Server server, string entryId, FieldValueList values) : base(server, "BE:Tickets", entryId, values) { }

        /// <summary>
        /// Plain auto-properties satisfy the abstract members of Entry; FormName must match the
        /// name passed to the base constructors.
        /// </summary>
        protected override ARForm FormDefinition { get; set; }
        protected override ArrayList Fields { get; set; }
        public override string FormName { get { return "BE:Tickets"; } }

        /// <summary>
        /// Getting returns the raw value from Data, so callers cast it themselves. Setting derives
        /// the server data type from the CLR type of the value through Util.GetARType, so a
        /// literal's type matters: Status is written as a uint and reads back as 1u, while Priority
        /// is written and read as an int.
        /// </summary>
        public object this[uint fieldId]
        {
            get { return Data[fieldId]; }
            set { setFieldValue(fieldId, Util.GetARType(value), value); }
        }
    }

    public static class Connection
    {
        /// <summary>
        /// Each call opens a new Session and connects as Demo with an empty password and both flags
        /// off, so callers share no session state.
        /// </summary>
        public static Server Demo()
        {
            return new Session().ConnectToServer("localhost", 0, "", "Demo", "", false, false);
        }

        /// <summary>
        /// Sets only the description, status and priority and returns the new entry id.
        /// </summary>
        public static string NewTicket(Server server, string description, uint status, int priority)
        {
            var ticket = new Ticket(server);
            ticket[Ticket.ShortDescription] = description;
            ticket[Ticket.Status] = status;
            ticket[Ticket.Priority] = priority;
            return ticket.CreateEntry();
        }
    }

    public class SessionTests
    {
        [Fact]
        public void ConnectsGetsAndDisconnectsServers()
        {
            var session = new Session();
            // Connecting as Demo with the first flag true succeeds, and the same server object is
            // then found both by host name and by "@".
            Server server = session.ConnectToServer("localhost", 0, "", "Demo", "", true, false);
            Assert.Equal("Demo", server.User);
            Assert.Same(server, session.GetServer("localhost"));
            Assert.Same(server, session.GetServer("@"));
            // Asking for a port that has no connection adds a second server to the session. Each
            // server must then be disconnected by its own host and port before the count returns
            // to 0.
            session.GetServer("localhost", 2020);
            Assert.Equal(2, session.ServerCount());
            session.DisconnectFromServer("localhost", 2020);
            session.DisconnectFromServer("localhost", 0);
            Assert.Equal(0, session.ServerCount());
        }

        [Fact]
        public void RefusesNonAdminWrongPasswordAndUnknownServer()
        {
            var session = new Session();
            // With the first flag set, a valid non-administrator is refused; the same credentials
            // without it connect, which leaves this session holding one server.
            Assert.Contains("Not an administrator", Assert.ThrowsAny<Exception>(() => session.ConnectToServer("localhost", 0, "", "Joe", "joe123", true, false)).Message);
            Assert.NotNull(session.ConnectToServer("localhost", 0, "", "Joe", "joe123", false, false));
            // The wrong password and the unknown host are tried on sessions of their own, so they
            // do not change the count asserted below.
            Assert.Contains("ERROR (623)", Assert.Throws<ARException>(() => new Session().ConnectToServer("localhost", 0, "", "Joe", "wrong", false, false)).Message);
            Assert.Contains("ERROR (90)", Assert.Throws<ARException>(() => new Session().ConnectToServer("nosuchhost", 0, "", "Demo", "", false, false)).Message);
            Assert.Equal(1, session.ServerCount());
        }
    }

    public class EntryTests
    {
        [Fact]
        public void CreatesReadsChangesAndDeletesAnEntryWithEveryDataType()
        {
            Server server = Connection.Demo();
            var ticket = new Ticket(server);
            // Every field of the form gets a value, one CLR type for each server data type.
            ticket[Ticket.ShortDescription] = "Printer on fire";
            ticket[Ticket.Status] = 1u;
            ticket[Ticket.Priority] = 3;
            ticket[Ticket.Amount] = 2.5;
            ticket[Ticket.Cost] = 12.75m;
            var due = new DateValue(2024, 2, 29);
            ticket[Ticket.DueDate] = due;
            ticket[Ticket.StartTime] = new TimeOfDayValue(13, 5, 7);
            ticket[Ticket.WorkLog] = new DiaryList { AppendedText = "first note" };
            ticket[Ticket.Price] = new CurrencyValue(99.95m, "EUR");
            ticket[Ticket.Document] = new Attachment("report.txt", new byte[] { 1, 2, 3 });
            string id = ticket.CreateEntry();
            // The id is expected to be 15 characters long, the length of the literal.
            Assert.Equal("000000000000001".Length, id.Length);

            var read = new Ticket(server, id);
            Assert.Equal("Printer on fire", read[Ticket.ShortDescription]);
            Assert.Equal(1u, read[Ticket.Status]);
            Assert.Equal(3, read[Ticket.Priority]);
            Assert.Equal(2.5, read[Ticket.Amount]);
            Assert.Equal(12.75m, read[Ticket.Cost]);
            // Dates read back as their Julian day number and times of day as seconds after
            // midnight: 13:05:07 gives 13*3600 + 5*60 + 7 = 47107.
            Assert.Equal(due.JulianDate, read[Ticket.DueDate]);
            Assert.Equal(13 * 3600 + 5 * 60 + 7, read[Ticket.StartTime]);
            DiaryList log = (DiaryList)read[Ticket.WorkLog];
            Assert.Equal("first note", log[0].Text);
            Assert.Equal("Demo", log[0].User);
            CurrencyValue price = (CurrencyValue)read[Ticket.Price];
            Assert.Equal(99.95m, price.Value);
            Assert.Equal("EUR", price.CurrencyCode);
            Assert.Equal("report.txt", ((Attachment)read[Ticket.Document]).Name);
            Assert.Equal(3, ((Attachment)read[Ticket.Document]).OrigSize);
            // Fields 2, 3, 4 and 15 are filled by the server, not by the test. Field 2 holds the
            // connecting user, 3 a DateTime, 4 stays DBNull, and 15 is a status history whose
            // index 1, the status set above, names Demo.
            Assert.Equal("Demo", read[2u]);
            Assert.IsType<DateTime>(read[3u]);
            Assert.Equal(DBNull.Value, read[4u]);
            StatusHistory history = (StatusHistory)read[15u];
            Assert.Equal("Demo", history[1].User);

            // SetEntry writes the changed values, and untouched fields such as the description
            // keep theirs.
            read[Ticket.Priority] = 7;
            // A new DiaryList with AppendedText adds an entry to the work log rather than
            // replacing it, so the log then holds two entries.
            read[Ticket.WorkLog] = new DiaryList { AppendedText = "second note" };
            read.SetEntry();
            var changed = new Ticket(server, id);
            Assert.Equal(7, changed[Ticket.Priority]);
            Assert.Equal("Printer on fire", changed[Ticket.ShortDescription]);
            Assert.Equal(2, ((DiaryList)changed[Ticket.WorkLog]).Count);

            changed.DeleteEntry();
            // Once the entry is deleted, loading its id throws with ERROR (302).
            Assert.Contains("ERROR (302)", Assert.Throws<ARException>(() => new Ticket(server, id)).Message);
        }

        [Fact]
        public void CreateRefusesAMissingRequiredField()
        {
            // ShortDescription is left unset, and the create fails with ERROR (326).
            var ticket = new Ticket(Connection.Demo());
            ticket[Ticket.Priority] = 1;
            Assert.Contains("ERROR (326)", Assert.Throws<ARException>(() => ticket.CreateEntry()).Message);
        }
    }

    public class QueryTests
    {
        [Fact]
        public void QueriesWithQualificationSortAndRetrieveLimits()
        {
            Server server = Connection.Demo();
            string tag = Guid.NewGuid().ToString("N");
            string low = Connection.NewTicket(server, tag + " low", 0u, 1);
            string high = Connection.NewTicket(server, tag + " high", 0u, 5);
            string higher = Connection.NewTicket(server, tag + " higher", 0u, 9);
            // This ticket has status 3 and is matched only by the NOT branch of the second query.
            Connection.NewTicket(server, tag + " closed", 3u, 8);
            var byPriority = new ArrayList { new SortInfo((int)Ticket.Priority, SortInfo.SortOrder.Descending) };
            int matches;

            // Status is compared by its label "New", which matches status 0. Priority > 2 keeps
            // high and higher, and the descending sort puts 9 before 5.
            ArrayList found = Entry.Query(typeof(Ticket), server, "BE:Tickets",
                "'Short Description' LIKE \"" + tag + "%\" AND 'Status' = \"New\" AND 'Priority' > 2",
                null, 0, 0, out matches, byPriority, null, false);
            Assert.Equal(2, matches);
            Assert.Equal(new[] { higher, high }, new[] { ((Ticket)found[0]).EntryId, ((Ticket)found[1]).EntryId });
            Assert.Equal(9, ((Ticket)found[0])[Ticket.Priority]);

            // A field can also be named by its id in quotes, as '8'. The NOT branch matches the
            // closed ticket and Priority < 2 matches the low one, sorted as closed (8) then low
            // (1). With 1, 1 passed here only the second row, low, comes back, while matches still
            // reports 2.
            found = Entry.QueryAndRetrieveIteratively(typeof(Ticket), server, "BE:Tickets",
                "'8' LIKE \"" + tag + "%\" AND (NOT 'Status' = \"New\" OR 'Priority' < 2) AND 'Assigned To' = $NULL$",
                null, 1, 1, out matches, byPriority, null, false);
            Assert.Equal(2, matches);
            Assert.Equal(low, ((Ticket)Assert.Single(found)).EntryId);
            Assert.Equal(1, ((Ticket)found[0])[Ticket.Priority]);
        }

        [Fact]
        public void MalformedQualificationIsAnError()
        {
            int matches;
            // A syntax error and an unknown field name both throw ARException.
            Assert.Throws<ARException>(() => Entry.Query(typeof(Ticket), Connection.Demo(), "BE:Tickets",
                "'Priority' > AND (", null, 0, 0, out matches, null, null, false));
            Assert.Throws<ARException>(() => Entry.Query(typeof(Ticket), Connection.Demo(), "BE:Tickets",
                "'No Such Field' = 1", null, 0, 0, out matches, null, null, false));
        }
    }

    public class DefinitionTests
    {
        [Fact]
        public void ReadsFormsAndTypedFields()
        {
            Server server = Connection.Demo();
            // GetForm returns a subclass for each kind of form, each with its own details such as
            // join member, view table or vendor name. An unknown form throws with ERROR (303).
            Assert.IsType<RegularForm>(server.GetForm("BE:Tickets"));
            Assert.NotEmpty(server.GetForm("BE:Tickets").Properties);
            JoinForm join = Assert.IsType<JoinForm>(server.GetForm("BE:Join"));
            Assert.Equal("BE:Tickets", join.MemberA);
            Assert.Equal("tickets_view", Assert.IsType<ViewForm>(server.GetForm("BE:View")).TableName);
            Assert.IsType<DisplayOnlyForm>(server.GetForm("BE:Dialog"));
            Assert.Equal("BE.Vendor", Assert.IsType<VendorForm>(server.GetForm("BE:Vendor")).VendorName);
            Assert.Contains("ERROR (303)", Assert.Throws<ARException>(() => server.GetForm("BE:Nothing")).Message);

            // Field ids come back as boxed uints, and Contains finds the uint constant only
            // because the types agree.
            ArrayList ids = server.GetListField("BE:Tickets", 1);
            Assert.All(ids.ToArray(), id => Assert.IsType<uint>(id));
            Assert.Contains(Ticket.Priority, ids.ToArray());

            // Status is a selection field with four values and default 0, the value the query test
            // matches by the label "New".
            Field status = server.GetField("BE:Tickets", Ticket.Status);
            Assert.IsType<SelectionField>(status);
            Assert.Equal("Status", status.Name);
            Assert.Equal(6u, status.DataType);
            Assert.Equal(1u, status.FieldOption);
            Assert.Equal(0u, status.DefaultValue);
            Assert.Equal(4, ((SelectionLimit)status.Limit).Values.Count);
            IntegerLimit range = (IntegerLimit)server.GetField("BE:Tickets", Ticket.Priority).Limit;
            Assert.Equal(10, range.RangeHigh);
            Assert.IsType<CharacterField>(server.GetField("BE:Tickets", Ticket.ShortDescription));
            Assert.IsType<CurrencyField>(server.GetField("BE:Tickets", Ticket.Price));
            Assert.IsType<AttachmentField>(server.GetField("BE:Tickets", Ticket.Document));
        }
    }

    public class QualificationTests
    {
        [Fact]
        public void ParsesFormatsEncodesAndDecodesQualificationsAndAssignments()
        {
            Server server = Connection.Demo();
            // The text mixes OR, AND, NOT, LIKE and $NULL$, so the round trip goes through each
            // kind of node.
            string text = "('Status' = \"Assigned\" OR 'Priority' >= 3) AND NOT ('Assigned To' LIKE \"J%\") AND 'Submitter' != $NULL$";
            object qualifier = server.ParseQualification("BE:Tickets", text);
            string formatted = server.FormatQualification("BE:Tickets", qualifier);
            // Formatting need not reproduce the input text, so equality is checked on the encoded
            // form. Parsing, formatting and parsing again must encode the same, and so must
            // encoding, decoding and encoding again.
            Assert.Equal(server.EncodeQualifier(qualifier), server.EncodeQualifier(server.ParseQualification("BE:Tickets", formatted)));
            Assert.Equal(server.EncodeQualifier(qualifier), server.EncodeQualifier(server.DecodeQualifier(server.EncodeQualifier(qualifier))));

            // A set-if qualification names two forms and can refer to field values with $...$;
            // here formatting gives the text back unchanged.
            object setIf = server.ParseSetIfQualification("BE:Tickets", "BE:Tickets", "'Request ID' = $Request ID$ AND 'Priority' > 2");
            Assert.Equal("'Request ID' = $Request ID$ AND 'Priority' > 2", server.FormatSetIfQualification("BE:Tickets", "BE:Tickets", setIf));

            object[] fromField = { 2u, new object[] { "@", "BE:Tickets", null, 1u, Ticket.ShortDescription, 0u, 0u } };
            // An assignment that takes its value from a field formats as that field's name between
            // dollar signs.
            Assert.Equal("$Short Description$", server.FormatAssignment("BE:Tickets", Ticket.ShortDescription, "BE:Tickets", server.EncodeAssignment(fromField)));
            object[] value = { 1u, new object[] { 4u, "say \"hi\"" } };
            // A literal string formats inside double quotes, with its inner quotes doubled.
            Assert.Equal("\"say \"\"hi\"\"\"", server.FormatAssignment("BE:Tickets", Ticket.ShortDescription, "BE:Tickets", server.EncodeAssignment(value)));

            Assert.Equal("Production", server.GetApplicationState("BE:Helpdesk"));
        }
    }

    public class ValueTests
    {
        [Fact]
        public void DecodesDiariesAndStatusHistory()
        {
            DiaryList diary = DiaryList.Decode("60\u0004Demo\u0004one\u0003120\u0004Joe\u0004two\u0004parts\u0003");
            Assert.Equal(2, diary.Count);
            Assert.Equal(new DateTime(1970, 1, 1, 0, 1, 0), diary[0].Time);
            Assert.Equal("two\u0004parts", diary[1].Text);
            // An entry with no user and no text is rejected.
            Assert.Throws<Exception>(() => DiaryList.Decode("60\u0003"));

            StatusHistory history = StatusHistory.Decode("60\u0004Demo\u0003\u0003180\u0004Joe\u0003");
            Assert.Equal(3, history.Count);
            Assert.Equal("Demo", history[0].User);
            Assert.Equal(DateTime.MaxValue, history[1].Time);
            Assert.Equal(new DateTime(1970, 1, 1, 0, 3, 0), history[2].Time);
        }

        [Fact]
        public void ConvertsJulianDatesAndTimesOfDay()
        {
            // Julian day numbers: 2000-01-01 is 2451545, and 2460370 is 2024-02-29. ToString does
            // not pad month or day, and month 13 throws.
            Assert.Equal(2451545, new DateValue(2000, 1, 1).JulianDate);
            var date = new DateValue(2460370);
            Assert.Equal(new DateValue(2024, 2, 29), date);
            Assert.Equal("2024-2-29", date.ToString());
            Assert.Throws<ARException>(() => new DateValue(2024, 13, 1));

            // Setting Minutes changes only that part of 13:05:07; ToString uses a 12-hour clock
            // with two-digit minutes and seconds.
            var time = new TimeOfDayValue(13, 5, 7) { Minutes = 45 };
            Assert.Equal("1:45:07 PM", time.ToString());
            Assert.Equal("1:05:07 PM", new TimeOfDayValue(13, 5, 7).ToString());
        }

        [Fact]
        public void FieldValueListFindsEqualValuesAndKeepsDecimalsInAnyCulture()
        {
            var values = new FieldValueList();
            values.Add(Ticket.Priority, 3);
            values.Add(Ticket.ShortDescription, "Printer");
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // de-DE writes decimals with a comma, so adding under it checks that 12.5 still reads
            // back unchanged.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                values.Add(Ticket.Cost, 12.5m);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
            Assert.Equal(12.5m, values[Ticket.Cost]);
            Assert.True(values.ContainsValue(3));
            // ContainsValue compares by value: a new string instance with the same characters is
            // found.
            Assert.True(values.ContainsValue(new string("Printer".ToCharArray())));
            Assert.False(values.ContainsValue(4));
        }
    }

    public class AdminToolTests
    {
        [Fact]
        public void OpensObjectsInTheAdminTool()
        {
            // Console.Out is captured to check what the opener writes. It is restored in finally
            // so a failure does not leave later output going into this StringWriter.
            var output = new StringWriter();
            TextWriter console = Console.Out;
            Console.SetOut(output);
            try
            {
                new AdminToolObjectOpener().OpenActiveLinkGuide("localhost", "BE:Guide");
                new AdminToolObjectOpener().OpenForm("localhost", "BE:Tickets");
            }
            finally
            {
                Console.SetOut(console);
            }
            Assert.Equal("Admin Tool: open active link guide \"BE:Guide\" on server localhost" + Environment.NewLine
                + "Admin Tool: open form \"BE:Tickets\" on server localhost" + Environment.NewLine, output.ToString());
        }
    }

    public class GuideTests
    {
        [Fact]
        public void RemovingAnItemMarksTheReferencesModified()
        {
            var activeLinkGuide = new ActiveLinkGuide();
            activeLinkGuide.AddItem(-1, new ActiveLinkGuideItem("BE:Open"));
            activeLinkGuide.AddItem(-1, new ActiveLinkGuideItem("Start", true));
            // Clearing the flags after the adds leaves only what RemoveAt sets, which must be the
            // references flag alone.
            activeLinkGuide.MembersModified = new System.Collections.Specialized.BitVector32(0);
            activeLinkGuide.RemoveAt(0);
            Assert.Equal((int)Container.MemberFlags.Referecences, activeLinkGuide.MembersModifiedAsInt);
            Assert.Single(activeLinkGuide.Items);

            var filterGuide = new FilterGuide();
            filterGuide.AddItem(-1, new FilterGuideItem("BE:Check"));
            filterGuide.AddItem(-1, new FilterGuideItem("Start", true));
            filterGuide.MembersModified = new System.Collections.Specialized.BitVector32(0);
            // Index 1 is the "Start" item, so the filter guide keeps BE:Check.
            filterGuide.RemoveAt(1);
            Assert.Equal((int)Container.MemberFlags.Referecences, filterGuide.MembersModifiedAsInt);
            Assert.Equal("BE:Check", ((FilterGuideItem)Assert.Single(filterGuide.Items)).Value);
        }
    }
}
