/*
 * Tests the CSV, XML and ARX exporters on BE:Tickets. xUnit builds a new instance for each test,
 * so every test gets a fresh temp folder and two tagged tickets. One ticket fills every field,
 * with a description holding quotes, a comma and a newline, and the other is plain. Export writes
 * a file through an exporter and reads it back as text, and Mine restricts the rows to this
 * instance's two tickets.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using DORVIMEX.ARSystem;
using Xunit;

namespace Tests
{
    public class ExportTests
    {
        readonly Server server = Connection.Demo();
        readonly string tag = Guid.NewGuid().ToString("N");
        readonly string folder = Path.Combine(Path.GetTempPath(), "export-" + Guid.NewGuid().ToString("N"));
        readonly string full;

        public ExportTests()
        {
            Directory.CreateDirectory(folder);
            var ticket = new Ticket(server);
            ticket[Ticket.ShortDescription] = tag + " says \"hi\", then\nleaves";
            ticket[Ticket.Status] = 2u;
            ticket[Ticket.Priority] = 4;
            ticket[Ticket.Amount] = 1.5;
            ticket[Ticket.Cost] = 3.25m;
            ticket[Ticket.DueDate] = new DateValue(2024, 2, 29);
            ticket[Ticket.StartTime] = new TimeOfDayValue(8, 30, 0);
            ticket[Ticket.WorkLog] = new DiaryList { AppendedText = "a note" };
            ticket[Ticket.Price] = new CurrencyValue(5m, "USD");
            ticket[Ticket.Document] = new Attachment("data.bin", new byte[] { 7, 8, 9 });
            // Field 102 gets a value whose text the CSV test checks never appears in the output.
            ticket[102u] = "secret";
            full = ticket.CreateEntry();
            Connection.NewTicket(server, tag + " plain", 0u, 1);
        }

        string Export(DataExporter exporter, string file, string qualification, bool append = false)
        {
            string path = Path.Combine(folder, file);
            // UTF-8 without a byte-order mark, so the first ARX line compares exactly.
            exporter.ExportData(path, "BE:Tickets", qualification, append, new UTF8Encoding(false), null, false, server);
            return File.ReadAllText(path);
        }

        string Mine { get { return "'Short Description' LIKE \"" + tag + "%\""; } }

        [Fact]
        public void CsvHasASortedHeaderAndOneQuotedRowPerEntryAndAppends()
        {
            var exporter = new CSVDataExporter();
            int begun = 0, ended = 0, total = -1;
            uint exported = 0;
            exporter.ExportDataBeginEvent += e => total = e.NumTotalRows;
            exporter.ExportRecordBeginEvent += e => begun++;
            exporter.ExportRecordEndEvent += e => ended++;
            exporter.ExportDataEndEvent += e => exported = e.NumRowsExported;
            string csv = Export(exporter, "out.csv", Mine);

            // Columns are sorted by field name. The description is quoted with its inner quotes
            // doubled and its newline kept, and Amount 1.5, an empty Assigned To and Cost 3.25
            // follow in order.
            Assert.StartsWith("Amount,Assigned To,Cost,Create Date,Document,Due Date,Encrypted Value,", csv);
            Assert.Contains(",Status,Status-History,Submitter,Work Log" + Environment.NewLine, csv);
            Assert.Contains("\"" + tag + " says \"\"hi\"\", then\nleaves\"", csv);
            Assert.Contains("1.5,,3.25,", csv);
            Assert.DoesNotContain("secret", csv);
            Assert.True(csv.IndexOf(tag + " says") < csv.IndexOf(tag + " plain"));
            // The begin event reports two rows, each row raises one begin and one end event, and
            // the end event reports two exported.
            Assert.Equal(new[] { 2, 2, 2 }, new[] { total, begun, ended });
            Assert.Equal(2u, exported);

            // Appending to the same file adds the rows again, so the plain ticket then appears
            // twice.
            csv = Export(new CSVDataExporter(), "out.csv", Mine, true);
            Assert.Equal(2, csv.Split(new[] { tag + " plain" }, StringSplitOptions.None).Length - 1);
        }

        [Fact]
        public void XmlHoldsFieldInfoAndEachEntrysValues()
        {
            XDocument xml = XDocument.Parse(Export(new XMLDataExporter(), "out.xml", Mine));
            XNamespace xf = "http://www.w3.org/2000/xforms";
            XElement instance = xml.Root.Element(xf + "xform").Element(xf + "instance");
            string[] names = instance.Element(xf + "field-info").Elements(xf + "field").Select(f => (string)f.Element(xf + "name")).ToArray();
            Assert.Contains("Status-History", names);
            string[] modelTypes = xml.Root.Element(xf + "xform").Element(xf + "model").Descendants(xf + "string")
                .Single(s => (string)s.Attribute("name") == "type").Elements(xf + "value").Select(v => (string)v).ToArray();
            Assert.Contains("INTEGER", modelTypes);
            Assert.Empty(instance.Element(xf + "field-info").Elements(xf + "field").Select(f => (string)f.Element(xf + "type")).Except(modelTypes));
            XElement[] entries = instance.Elements(xf + "entry").ToArray();
            Assert.Equal(2, entries.Length);
            XElement[] values = entries[0].Elements(xf + "field_value").ToArray();
            // Field values come in the same order as field-info, so a name's index there locates
            // its value.
            Func<string, XElement> valueOf = name => values[Array.IndexOf(names, name)];
            // The newline is written as the escape \r\n, and the due date as its Julian day
            // number.
            Assert.Equal(tag + " says \"hi\", then\\r\\nleaves", (string)valueOf("Short Description").Element(xf + "value"));
            Assert.Equal("2", (string)valueOf("Status").Element(xf + "value"));
            Assert.Equal("2460370", (string)valueOf("Due Date").Element(xf + "value"));
            Assert.Equal("a note", (string)valueOf("Work Log").Element(xf + "diary").Element(xf + "diary_content"));
            Assert.Equal("USD", (string)valueOf("Price").Element(xf + "currency").Element(xf + "currency_type"));
            // The status history element at index 2 holds the user who set status 2; the empty
            // Assigned To has no value element.
            Assert.Equal("Demo", (string)valueOf("Status-History").Elements(xf + "status_history").ElementAt(2).Element(xf + "user"));
            Assert.Null(valueOf("Assigned To").Element(xf + "value"));
        }

        [Fact]
        public void ArxHasTheHeaderAndOneDataLinePerEntry()
        {
            string[] lines = Export(new ARXDataExporter(), "out.arx", Mine).Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(new[] { "CHAR-SET UTF-8", "SCHEMA \"BE:Tickets\"" }, lines.Take(2).ToArray());
            Assert.StartsWith("FIELDS \"Amount\" \"Assigned To\"", lines[2]);
            // FLD-ID lists ids in the same order as FIELDS: Amount 536870914, Assigned To 4, Cost
            // 536870915 and so on.
            Assert.StartsWith("FLD-ID 536870914 4 536870915 3 536870920", lines[3]);
            Assert.StartsWith("DTYPES REAL CHAR DECIMAL TIME ATTACH DATE CHAR CHAR TIME CHAR CURRENCY INTEGER CHAR CHAR TIMEOFDAY ENUM CHAR CHAR DIARY", lines[4]);
            string[] data = lines.Where(l => l.StartsWith("DATA ")).ToArray();
            Assert.Equal(2, data.Length);
            // Reals are unquoted while characters and decimals are quoted, and the start time
            // 08:30:00 is written as 8*3600 + 30*60 = 30600 seconds.
            Assert.StartsWith("DATA 1.5 \"\" \"3.25\" ", data[0]);
            Assert.Contains(" \"" + tag + " says \\\"hi\\\", then\\r\\nleaves\" 30600 2 ", data[0]);
            Assert.Contains(" 2460370 ", data[0]);
        }

        [Fact]
        public void QualificationLimitsTheRowsAndAttachmentsLandInTheirFolder()
        {
            var exporter = new CSVDataExporter();
            string attachment = null;
            // The event gives the folder and file name that the attachment bytes were written to.
            exporter.ExportAttachmentValueEvent += e => attachment = Path.Combine(e.AttachmentsFolder, e.AttachFileName);
            string csv = Export(exporter, "one.csv", "'Request ID' = \"" + full + "\"");
            Assert.DoesNotContain(tag + " plain", csv);
            Assert.Contains(tag + " says", csv);
            Assert.Equal(new byte[] { 7, 8, 9 }, File.ReadAllBytes(attachment));
            Assert.Contains(",1 one_", csv);
            // The attachment's CSV cell refers to the name of the written file.
            Assert.Contains(Path.GetFileName(attachment) + ",", csv);
        }

        [Fact]
        public void UnknownFormIsAnError()
        {
            Assert.Contains("ERROR (303)", Assert.Throws<ARException>(() => new CSVDataExporter().ExportData(
                Path.Combine(folder, "none.csv"), "BE:Nothing", null, false, Encoding.UTF8, null, false, server)).Message);
        }
    }
}
