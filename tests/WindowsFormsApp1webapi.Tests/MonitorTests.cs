/*
 * Each test starts from a constructor that starts a DcsServer on loopback, shows the form, and
 * waits for the first door tiles before the test body runs. Tests reach the form only through
 * controls looked up by name, and act by setting text, checking boxes or clicking buttons. They
 * push records through the server, and read the server's request log by RPC method name. The form
 * runs on the test thread, so WaitFor and Pump call Application.DoEvents to let its handlers and
 * socket callbacks run. Dispose clicks Stop, disposes the form, then stops the server.
 */
using DcsStub;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsFormsApp1webapi.Tests
{
    //Each test drives the real form, as Program starts it, against the DCS stand-in hosted on a free port.
    public class MonitorTests : IDisposable
    {
        //the first controller was last seen long ago: the form shows it as not connected
        private const string Controllers = @"[
            { ""SN"": 125001003, ""Door1#"": ""Closed"", ""RefreshTime"": ""2026-01-01 08:00:00"" },
            { ""SN"": 225001001, ""Door1#"": ""Open"", ""Door2#"": ""Closed"" } ]";

        /// <summary>
        /// The server holds this same JArray and clones each controller on every Refresh, so a test
        /// that edits it changes the next Refresh answer.
        /// </summary>
        private readonly JArray controllers = JArray.Parse(Controllers);
        /// <summary>
        /// The server writes each request as one line of compact JSON here under a lock on this
        /// writer, and Requests locks the same object before reading it.
        /// </summary>
        private readonly StringWriter requests = new StringWriter();
        private readonly DcsServer dcs;
        private readonly Form2RealMonitor_websocket form;

        public MonitorTests()
        {
            // Binding to port 0 lets the system choose a free loopback port; the listener is
            // stopped at once so the server can take that port.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            dcs = new DcsServer(port, controllers, requests);
            dcs.Start();
            form = new Form2RealMonitor_websocket();
            // The port is written before Show so it is already in place when the form is shown.
            Find<TextBox>("txtWSPort").Text = port.ToString();
            form.Show();
            // Three tiles: Door1# of 125001003, plus Door1# and Door2# of 225001001.
            WaitFor(() => Find<ListView>("lstDoors").Items.Count == 3);
        }

        public void Dispose()
        {
            // Stop goes first so the form leaves the server before both are torn down.
            Find<Button>("btnStop").PerformClick();
            form.Dispose();
            dcs.Stop();
        }

        private T Find<T>(string name) where T : Control
        {
            // Searches all nested controls; Single throws, failing the test, unless exactly one
            // control has this name.
            return (T)form.Controls.Find(name, true).Single();
        }

        private string Log
        {
            get { return Find<TextBox>("txtlogInfo").Text; }
        }

        //the requests of one method that the stand-in received
        private string[] Requests(string method)
        {
            lock (requests)
            {
                // Each request is one line, so splitting on newlines gives one entry per request
                // (possibly ending in a carriage return, which Contains ignores); the empty entry
                // after the last newline never matches the compact "method" text.
                return requests.ToString().Split('\n').Where(r => r.Contains("\"method\":\"" + method + "\"")).ToArray();
            }
        }

        private ListViewItem Tile(string text)
        {
            // Tile text is the SN, a dash, the door number and '#', e.g. "225001001-2#"; Single
            // fails on a missing or repeated tile.
            return Find<ListView>("lstDoors").Items.Cast<ListViewItem>().Single(item => item.Text == text);
        }

        private static void WaitFor(Func<bool> done)
        {
            // Polls every 20 ms while pumping messages, and fails the test once 15 seconds have
            // passed without done returning true.
            DateTime timeout = DateTime.Now.AddSeconds(15);
            while (!done())
            {
                Assert.True(DateTime.Now < timeout, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        //pumps for a while, so that what the form would wrongly send arrives
        private static void Pump()
        {
            // Always runs the full 1.5 s, so a test can then assert that nothing was sent.
            DateTime end = DateTime.Now.AddMilliseconds(1500);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        private void WaitForOpened(long CardNO, int SN, int DoorNO)
        {
            // For (0, 225001001, 2) this waits for "<== RemoteOpenDoor OK --CardNO=0,
            // SN=225001001, DoorNO=2".
            WaitFor(() => Log.Contains(string.Format("<== RemoteOpenDoor OK --CardNO={0}, SN={1}, DoorNO={2}", CardNO, SN, DoorNO)));
        }

        private static string Swipe(string Valid)
        {
            // One record from controller 225001001, door 2, exit, card 123456; only Valid changes
            // between calls.
            return "[{\"SN\":225001001,\"RecordIndex\":77,\"RecordType\":1,\"CardNO\":123456,\"Time\":\"2026-12-13 13:10:00\","
                + "\"DoorNO\":2,\"InExit\":\"Exit\",\"Valid\":\"" + Valid + "\",\"Description\":\"Swipe\"}]";
        }

        [Fact]
        public void Start_ShowsATilePerDoorAndTheFirstConnectedController()
        {
            // 125001003's RefreshTime is long past, giving image 2; 225001001's Door1# is Open,
            // giving 0, and its Door2# is Closed, giving 1.
            Assert.Equal(2, Tile("125001003-1#").ImageIndex);
            Assert.Equal(0, Tile("225001001-1#").ImageIndex);
            Assert.Equal(1, Tile("225001001-2#").ImageIndex);
            Assert.Contains("Controller SN =125001003 communication failed", Log);
            // 125001003 failed, so the SN box holds the next controller, 225001001.
            Assert.Equal("225001001", Find<TextBox>("txtControllerSN").Text);
            WaitFor(() => Find<Label>("lblWSStatus").Text == "ws connected");
            Assert.Equal("Monitoring...", Find<Label>("lblMonitorStatus").Text);
        }

        [Fact]
        public void PushedSwipe_IsShownInTheGrid()
        {
            dcs.Push(Swipe("Allowed"));

            WaitFor(() => Find<Label>("lblRecordCount").Text == "Records-1");
            DataGridViewRow row = Find<DataGridView>("dgvSwipe").Rows[0];
            // Cells run SN, RecordIndex, CardNO, Time, DoorNO, InExit, Valid, Description, and
            // Equal compares values with their types, so CardNO must be a long (123456L) and the
            // other numbers ints.
            Assert.Equal(new object[] { 225001001, 77, 123456L, "2026-12-13 13:10:00", 2, "Exit", "Allowed", "Swipe" },
                row.Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray());
            // The space after the colon means the record is shown indented, not in the compact
            // form it was pushed in.
            Assert.Contains("\"CardNO\": 123456", Find<TextBox>("txtNewRecords").Text);
        }

        [Fact]
        public void RemoteOpenVirtualCard_OpensTheDoorAsked()
        {
            Find<TextBox>("txtDoorNO").Text = "2";
            // 9001002001 is above int.MaxValue, 2147483647.
            Find<TextBox>("txtVirtualCardNO").Text = "9001002001";//card numbers are longs
            Find<Button>("btnRemoteOpenVirtualCard").PerformClick();

            WaitForOpened(9001002001, 225001001, 2);
            Assert.Contains("\"InExit\":1", Requests("RemoteOpenDoor").Single());
        }

        [Fact]
        public void RemoteOpenDoor_OpensTheSelectedTileElseEveryConnectedDoor()
        {
            ListView lstDoors = Find<ListView>("lstDoors");
            Button btnRemoteOpenSelectedDoor = Find<Button>("btnRemoteOpenSelectedDoor");

            // 125001003 is not connected, so opening its tile must send nothing.
            Tile("125001003-1#").Selected = true;
            btnRemoteOpenSelectedDoor.PerformClick();
            Pump();
            Assert.Empty(Requests("RemoteOpenDoor"));

            lstDoors.SelectedItems.Clear();
            Tile("225001001-2#").Selected = true;
            btnRemoteOpenSelectedDoor.PerformClick();
            WaitForOpened(0, 225001001, 2);
            Assert.Single(Requests("RemoteOpenDoor"));

            lstDoors.SelectedItems.Clear();
            // With nothing selected, both doors of 225001001 are opened, adding two requests for
            // three in all; after the pump, still three and none for 125001003.
            btnRemoteOpenSelectedDoor.PerformClick();
            WaitForOpened(0, 225001001, 1);
            WaitFor(() => Requests("RemoteOpenDoor").Length == 3);
            Pump();
            Assert.Equal(3, Requests("RemoteOpenDoor").Length);
            Assert.DoesNotContain(Requests("RemoteOpenDoor"), r => r.Contains("125001003"));
        }

        [Fact]
        public void ForbiddenSwipe_OpensItsDoorOnlyWhenInvalidCardRemoteOpenIsChecked()
        {
            // With the box unchecked, the Forbidden swipe reaches the grid but no open request
            // follows.
            dcs.Push(Swipe("Forbidden"));
            WaitFor(() => Find<DataGridView>("dgvSwipe").Rows.Count == 1);
            Pump();
            Assert.Empty(Requests("RemoteOpenDoor"));

            Find<CheckBox>("chkInvalidCardRemoteOpen").Checked = true;
            dcs.Push(Swipe("Forbidden"));
            // The open follows the swipe: card 123456, door 2, and InExit 2 for its "Exit".
            WaitForOpened(123456, 225001001, 2);
            Assert.Contains("\"InExit\":2", Requests("RemoteOpenDoor").Single());
        }

        [Fact]
        public void QRCode_OpensItsDoorOnlyWhenQRCodeRemoteOpenIsChecked()
        {
            // The record names controller 225001001, door 1; the expected card 9001002001 is not
            // typed by this test.
            string QRCode = "[{\"PrimitHexData\":\"3132\",\"ConvertedToString\":\"12\",\"SN\":225001001,\"DoorNO\":1,\"InExit\":\"In\"}]";
            dcs.Push(QRCode);
            WaitFor(() => Find<TextBox>("txtNewRecords").Text.Contains("PrimitHexData"));
            Pump();
            Assert.Empty(Requests("RemoteOpenDoor"));

            Find<CheckBox>("chkQRCodeRemoteOpen").Checked = true;
            dcs.Push(QRCode);
            WaitForOpened(9001002001, 225001001, 1);
        }

        [Fact]
        public void Refresh_AsksForTheStatusAndShowsItAgain()
        {
            // Swaps the two door states in the shared array, so the next Refresh answer carries
            // them.
            controllers[1]["Door2#"] = "Open";
            controllers[1]["Door1#"] = "Closed";
            Find<Button>("btnRefresh").PerformClick();

            WaitFor(() => Tile("225001001-2#").ImageIndex == 0);
            Assert.Equal(1, Tile("225001001-1#").ImageIndex);
            // One Refresh came at start-up and one from the button.
            Assert.Equal(2, Requests("Refresh").Length);
            // Still three tiles, so the refreshed status replaced the old tiles rather than adding
            // to them.
            Assert.Equal(3, Find<ListView>("lstDoors").Items.Count);
        }

        [Fact]
        public void Stop_LeavesTheServer()
        {
            // Waits until the form is connected, so a drop to zero shows that Stop made it leave.
            WaitFor(() => dcs.ClientCount == 1);
            Find<Button>("btnStop").PerformClick();

            // The label is already set when the click returns, without pumping.
            Assert.Equal("Monitor Stop...", Find<Label>("lblMonitorStatus").Text);
            WaitFor(() => dcs.ClientCount == 0);
        }

        [Fact]
        public void Clear_EmptiesLogRecordsInfoAndGrid()
        {
            dcs.Push(Swipe("Allowed"));
            WaitFor(() => Find<DataGridView>("dgvSwipe").Rows.Count == 1);
            // One click must empty the log, both record boxes and the grid.
            Find<Button>("btnClear").PerformClick();

            Assert.Equal("", Log);
            Assert.Equal("", Find<TextBox>("txtNewRecords").Text);
            Assert.Equal("", Find<TextBox>("txtRegularlyPushInformation").Text);
            Assert.Equal(0, Find<DataGridView>("dgvSwipe").Rows.Count);
        }
    }
}
