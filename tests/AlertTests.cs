using System;
using System.Collections.Generic;
using System.Threading;
using DORVIMEX.ARSystem;
using Xunit;

namespace Tests
{
    public class AlertTests
    {
        static int SendAlert(string text)
        {
            object[] args = { "ARCreateAlertEvent", null, new object[] { "Demo", "", "", null, "localhost" },
                "Demo", text, 20, "AR", "localhost", "BE:Tickets", "000000000000042", null, null };
            ARNetToC.API.eval(args);
            return (int)args[1];
        }

        [Fact]
        public void ReceivesEachAlertSentToItsUserUntilItEnds()
        {
            var receiver = new AlertReceiver(Connection.Demo());
            var received = new List<AlertMessage>();
            receiver.onDataReceived += (sender, e) => { lock (received) received.Add(e.Data); };
            receiver.BeginReceive();
            // The receiver registers from its own thread: probe until an alert gets through.
            Assert.True(SpinWait.SpinUntil(() => { SendAlert("probe"); return SpinWait.SpinUntil(() => { lock (received) return received.Count > 0; }, 200); }, 10000));

            // An alert longer than one read of the receiver's buffer still arrives whole.
            string longText = new string('x', 1500);
            SendAlert("first");
            SendAlert("second");
            SendAlert(longText);
            Assert.True(SpinWait.SpinUntil(() => { lock (received) return received.FindAll(a => a.AlertText != "probe").Count == 3; }, 10000));
            // The listener thread wakes when EndReceive closes its socket: it must end quietly.
            object unhandled = null;
            UnhandledExceptionEventHandler seen = (sender, e) => unhandled = e.ExceptionObject;
            AppDomain.CurrentDomain.UnhandledException += seen;
            receiver.EndReceive();
            Assert.Equal(0, SendAlert("after end"));
            Thread.Sleep(200);
            AppDomain.CurrentDomain.UnhandledException -= seen;
            Assert.Null(unhandled);

            lock (received)
            {
                // Each alert is read on a thread of its own, after its "ack": the order may change.
                List<string> texts = received.FindAll(a => a.AlertText != "probe").ConvertAll(a => a.AlertText);
                texts.Sort(StringComparer.Ordinal);
                Assert.Equal(new[] { "first", "second", longText }, texts.ToArray());
                AlertMessage alert = received.Find(a => a.AlertText == "first");
                Assert.Equal(20u, alert.Priority);
                Assert.Equal("AR", alert.SourceTag);
                Assert.Equal("BE:Tickets", alert.FormName);
                Assert.Equal("000000000000042", alert.ObjectId);
                Assert.Equal("localhost", alert.ServerName);
                Assert.Equal("Demo", alert.User);
            }
        }
    }
}
