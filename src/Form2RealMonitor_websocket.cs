/*
 * Monitors access controllers through a WebSocket JSON-RPC connection and shows door states, swipe
 * records and a log. A background worker owns the socket: it reconnects in a loop, puts every
 * received message into RecQueue, and sends commands taken from CmdQueue. The 500 ms UI timer
 * drains RecQueue and passes each message to dlgtdisplayNewestLogEntry on the UI thread. That
 * method redraws door tiles from status arrays, adds records to the grid and can queue automatic
 * RemoteOpenDoor commands. Buttons build JSON-RPC requests and only enqueue them; nothing is sent
 * until the worker loop dequeues them.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using WebSocketSharp;

namespace WindowsFormsApp1webapi
{
    public partial class Form2RealMonitor_websocket : Form
    {
        /// <summary>
        /// Read by the worker loop and written by the UI. It starts true so nothing connects until
        /// Start sets it false; setting it true ends the worker after its current pass and the 5 s
        /// pause.
        /// </summary>
        private bool bStop = true;
        /// <summary>
        /// Set false at the start of each connection attempt and true on any incoming frame, pings
        /// included. The timer only reads it to colour lblWSStatus.
        /// </summary>
        private bool bWSServerConnected = false;

        /// <summary>
        /// Running number shown before each logInfo line; btnClear resets it to 0.
        /// </summary>
        private int seqid = 0;
        /// <summary>
        /// SNs of controllers that already have door tiles in lstDoors. It decides whether a status
        /// push adds tiles or updates existing ones, so it must be cleared together with lstDoors.
        /// </summary>
        private ArrayList arrSN = new ArrayList();
        /// <summary>
        /// Counts every message entry that carries RecordType, including those not shown in the
        /// grid. It is never reset here.
        /// </summary>
        private int recordcount = 0;
        /// <summary>
        /// Raw messages from the socket callback, waiting for the UI timer. Each access locks
        /// SyncRoot because the two threads share it.
        /// </summary>
        Queue RecQueue = new Queue();
        /// <summary>
        /// JSON-RPC request strings from UI handlers, waiting for the worker. The queue outlives
        /// reconnects, so commands queued while disconnected are sent after the next Connect.
        /// </summary>
        Queue CmdQueue = new Queue();

        public Form2RealMonitor_websocket()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Ignored while the worker is still busy, which includes up to about 5 s after Stop. Door
        /// tiles and arrSN are cleared so the next status push rebuilds them. int.Parse throws
        /// FormatException if the port box is not numeric, and in that case the worker is not
        /// started.
        /// </summary>
        private void btnStartRealMonitor_Click(object sender, EventArgs e)
        {
            if (!backgroundWorker1.IsBusy)
            {
                lstDoors.Clear();
                arrSN.Clear();

                lblMonitorStatus.Text = "Monitoring...";
                lblMonitorStatus.BackColor = Color.Yellow;

                bStop = false;
                bWSServerConnected = false;

                // Host and port travel as an object array; DoWork unpacks them by position (0 =
                // host, 1 = port).
                backgroundWorker1.RunWorkerAsync(new object[] { txtHostIP.Text, int.Parse(txtWSPort.Text) });
            }
        }


        /// <summary>
        /// Writes one numbered line, such as "3) text", to txtlogInfo. It touches controls, so it
        /// must run on the UI thread.
        /// </summary>
        private void logInfo(string info)
        {
            seqid++;
            txtlogInfo.AppendText(seqid.ToString() + ") ");
            txtlogInfo.AppendText(info);
            txtlogInfo.AppendText("\r\n");
        }

        private void Form2RealMonitor_websocket_Load(object sender, EventArgs e)
        {
            // Starts monitoring as soon as the form loads, using the default host and port from
            // the designer.
            btnStartRealMonitor.PerformClick();
            this.WindowState = FormWindowState.Maximized;
            
            btnHTTP.Visible = false;
        }

        private delegate void dlgtdisplayNewestLog(string strResult);
        /// <summary>
        /// Handles one server message on the UI thread. Only JSON arrays are processed: if element
        /// 0 has RefreshTime, the array is a controller status push; otherwise each element is
        /// treated as a record or a QR-code event. Text that does not start with "[" is ignored.
        /// </summary>
        private void dlgtdisplayNewestLogEntry(string strResult)
        {
            if (strResult.StartsWith("["))/* regularly push 
                                           information array*/
            {
                // JArray.Parse throws on malformed text; that exception propagates up through
                // Invoke to showResult's catch.
                JArray jobjs = JArray.Parse(strResult);
                if (jobjs.Count > 0)
                {
                    if (jobjs[0]["RefreshTime"] != null)
                    {
                        txtRegularlyPushInformation.Text = jobjs.ToString();
                        txtRefreshTime.Text = DateTime.Now.ToString("HH:mm:ss");
                        for (int i = 0; i < jobjs.Count; i++)
                        {
                            DateTime RefreshTime = DateTime.Parse((string)(jobjs[i]["RefreshTime"]));
                            DateTime Now = DateTime.Now;
                            int SN = (int)jobjs[i]["SN"];

                            // A controller whose RefreshTime differs from the local clock by more
                            // than 60,000 ms in either direction counts as not communicating. The
                            // same test later picks image 2 for its tiles.
                            if (Math.Abs(Now.Subtract(RefreshTime).TotalMilliseconds) > 60 * 1000)
                            {
                                logInfo(DateTime.Now.ToString("HH:mm:ss ") + string.Format("Controller SN ={0} communication failed????", SN));
                                txtlogInfo.ScrollToCaret();
                            }
                            else
                            {
                                //Display ControllerSN of first connected
                                if (txtControllerSN.Text.IsNullOrEmpty())
                                {
                                    // Only fills the SN box when it is empty, so the first fresh
                                    // controller wins and later ones do not overwrite a value the
                                    // user typed.
                                    txtControllerSN.Text = SN.ToString();
                                }
                            }

                            // SN 0 gets no tiles, but the staleness log and SN-box step above have
                            // already run for it.
                            if (SN == 0)
                            {
                                continue;
                            }

                            lstDoors.View = View.Tile;

                            // The SN is boxed as object, so IndexOf compares boxed ints by value
                            // and a repeated SN is found.
                            if (arrSN.IndexOf(SN) < 0)
                            {
                                arrSN.Add(SN);
                                // The door count comes from the SN itself: floor(SN /
                                // 100,000,000). For example, SN 420045010 gives 4 tiles,
                                // "420045010-1#" to "420045010-4#", and SN 253118302 gives 2.
                                for (int j = 1; j <= Math.Floor((decimal)SN / 100000000); j++)
                                {
                                    ListViewItem item = new ListViewItem();

                                    item.Text = string.Format("{0}-{1}#", SN, j);
                                    if (Math.Abs(Now.Subtract(RefreshTime).TotalMilliseconds) > 60 * 1000)
                                    {
                                        // Image indexes follow imageList1 order: 0
                                        // Door_NormalOpen, 1 Door_NormalClose, 2
                                        // Door_NotConnected.
                                        item.ImageIndex = 2;
                                    }
                                    else
                                    {
                                        // Reads the field named "Door{j}#" (for example "Door2#").
                                        // Any value other than "Open" shows the closed image; a
                                        // missing field gives null and throws here.
                                        if (((string)jobjs[i][string.Format("Door{0}#", j)]).Equals("Open"))
                                        {
                                            item.ImageIndex = 0;
                                        }
                                        else
                                        {
                                            item.ImageIndex = 1;
                                        }
                                    }

                                    //add it to the ListView.
                                    lstDoors.Items.Add(item);
                                }
                            }
                            else
                            {
                                //Update the .ImageIndex of the listview
                                for (int j = 1; j <= Math.Floor((decimal)SN / 100000000); j++)
                                {
                                    //find the item of this door in the listview
                                    string s = string.Format("{0}-{1}#", SN, j);
                                    // Linear search by tile text; the text format must match the
                                    // one used when the tiles were created.
                                    foreach (ListViewItem item in lstDoors.Items)
                                    {
                                        if (s == item.Text)
                                        {
                                            //update the .ImageIndex
                                            if (Math.Abs(Now.Subtract(RefreshTime).TotalMilliseconds) > 60 * 1000)
                                            {
                                                item.ImageIndex = 2;
                                            }
                                            else
                                            {
                                                if (((string)jobjs[i][string.Format("Door{0}#", j)]).Equals("Open"))
                                                    item.ImageIndex = 0;
                                                else
                                                    item.ImageIndex = 1;

                                            }
                                            
                                            // Tile texts are unique per SN and door, so the search
                                            // stops at the first match.
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        //display .txtNewRecords
                        if (dgvSwipe.RowCount > 1000 && chkAutoClearData.Checked)
                        {
                        }
                        else
                        {
                            // The raw array is appended only while the grid stays under the
                            // 1000-row cap, or when the auto-clear option is off.
                            txtNewRecords.AppendText(jobjs.ToString());
                            txtNewRecords.ScrollToCaret();
                        }
                        for (int i = 0; i < jobjs.Count; i++)
                        {
                            JObject record = (JObject)(jobjs[i]);
                            if (record["RecordType"] != null)
                            {
                                // Type 1 is a swipe record. Only entries whose Valid field is
                                // exactly "Forbidden" can trigger an automatic open.
                                if ((int)record["RecordType"] == 1)//new record
                                {
                                    if (((string)record["Valid"]).Equals("Forbidden"))//invalid card or door type
                                    {
                                        if (chkInvalidCardRemoteOpen.Checked)
                                        {
                                            // The denied card number is sent back as
                                            // VirtualCardNO; InExit text "In" maps to 1 and any
                                            // other value to 2.
                                            int SN = (int)record["SN"];
                                            long CardNO = (long)record["CardNO"];
                                            int DoorNO = (int)record["DoorNO"];
                                            string InExit = (string)record["InExit"];
                                            JObject rpc = new JObject();
                                            rpc.Add(new JProperty("jsonrpc", "2.0"));
                                            rpc.Add(new JProperty("method", "RemoteOpenDoor"));
                                            rpc.Add(new JProperty("params", new JArray(
                                                new JObject(
                                                                new JProperty("ControllerSN", SN),
                                                                new JProperty("DoorNO", DoorNO),
                                                                new JProperty("InExit", InExit.Equals("In") ? 1 : 2),
                                                                new JProperty("VirtualCardNO", CardNO)
                                                            )

                                            )));
                                            rpc.Add(new JProperty("id", 1001));

                                            lock (CmdQueue.SyncRoot)
                                            {
                                                CmdQueue.Enqueue(rpc.ToString());
                                            }
                                            logInfo(DateTime.Now.ToString("HH:mm:ss ") + string.Format("=>sends RemoteOpenDoor (InvalidCard) command -- SN={0}, CardNO ={1}", SN, CardNO));
                                            txtlogInfo.ScrollToCaret();
                                        }
                                    }

                                }
                                else if ((int)record["RecordType"] == 2)//Special:RemoteOpenDoor by RemoteOpenDoor(Software push)
                                {
                                    // Type 2 entries count as confirmations only when Description
                                    // contains "RemoteOpenDoor"; other type 2 entries are just
                                    // listed.
                                    if (((string)record["Description"]).IndexOf("RemoteOpenDoor") >= 0)
                                    {
                                        int SN = (int)record["SN"];
                                        long CardNO = (long)record["CardNO"];
                                        int DoorNO = (int)record["DoorNO"];
                                        logInfo(string.Format("<== RemoteOpenDoor OK --CardNO={0}, SN={1}, DoorNO={2}", CardNO, SN, DoorNO));
                                        txtlogInfo.ScrollToCaret();
                                    }
                                }

                                // With "Display 1000 recs" checked and more than 1000 rows, new
                                // rows are dropped; the counter below still increases.
                                if (dgvSwipe.RowCount > 1000 && chkAutoClearData.Checked)
                                {
                                }
                                else
                                {
                                //insert a row for record
                                /*
                                 ["SN","RecordIndex"
                                 ["CardNO", "Time", "DoorNO", "InExit", "Valid", "Description"];
                                 */
                                object[] rows = new object[] { (int)record["SN"], (int)record["RecordIndex"], (long)record["CardNO"],
                                                                                    (string)record["Time"],(int)record["DoorNO"],
                                                                                    (string)record["InExit"],
                                                                                    (string)record["Valid"],
                                                                                    (string)record["Description"]
                                                                              };

                                // Inserting at index 0 keeps the newest record on top. The values
                                // must be in the same order as the designer columns: SN, Index,
                                // CardNO, Time, DoorNO, InExit, Status, Description.
                                dgvSwipe.Rows.Insert(0, rows);
                                }

                                recordcount++;
                            }
                            else
                           if (record["PrimitHexData"] != null) //Receive a QR code
                            {
                                // Entries without RecordType but with PrimitHexData are QR-code
                                // reads. ConvertedToString is only used in the log line.
                                string PrimitHexData = (string)record["PrimitHexData"];
                                string strQRCode = (string)record["ConvertedToString"];
                                if (chkQRCodeRemoteOpen.Checked)
                                {
                                    int SN = (int)record["SN"];
                                    int DoorNO = (int)record["DoorNO"];
                                    // The QR path always uses this fixed virtual card number
                                    // instead of the scanned code.
                                    long CardID = 9001002001;
                                    string InExit = (string)record["InExit"];
                                    JObject rpc = new JObject();
                                    rpc.Add(new JProperty("jsonrpc", "2.0"));
                                    rpc.Add(new JProperty("method", "RemoteOpenDoor"));
                                    rpc.Add(new JProperty("params", new JArray(
                                        new JObject(
                                                        new JProperty("ControllerSN", SN),
                                                        new JProperty("DoorNO", DoorNO),
                                                        new JProperty("InExit", InExit.Equals("In") ? 1 : 2),
                                                        new JProperty("VirtualCardNO", CardID)
                                                    )

                                    )));
                                    rpc.Add(new JProperty("id", 1001));

                                    ///Send JSON_RPC command to command socket.
                                    lock (CmdQueue.SyncRoot)
                                    {
                                        CmdQueue.Enqueue(rpc.ToString());
                                    }
                                    logInfo(DateTime.Now.ToString("HH:mm:ss ") + string.Format("==>sends RemoteOpenDoor (QRCode) command= {0}, SN={1} VirtualCardNO={2}, DoorNO={3}==> Send: {4}", strQRCode, SN, CardID, DoorNO, rpc.ToString()));
                                    txtlogInfo.ScrollToCaret();
                                }
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Runs the display method synchronously on the form's thread through Invoke. Any exception
        /// thrown inside it, including a parse error or one raised while the form closes, is
        /// written to the console and that message is dropped.
        /// </summary>
        public void showResult(string strResult)
        {
            try {
                this.Invoke(new dlgtdisplayNewestLog(dlgtdisplayNewestLogEntry), strResult);
            }
            catch (Exception e)
            {
                //this.Invoke() may trow an exception : error occurred while windows form is closing.
                Console.WriteLine(e.ToString());
            }
        }


        /// <summary>
        /// Connection loop. Each pass opens a new WebSocket, sends commands until bStop is set or a
        /// liveness check fails, disposes the socket, and waits 5 s before the next attempt. A Stop
        /// therefore ends the worker only after that wait.
        /// </summary>
        private void backgroundWorker1_DoWork(object senderA, DoWorkEventArgs eA)
        {
            string ListenHost = (string)((object[])eA.Argument)[0];
            int ListenPort = (int)((object[])eA.Argument)[1];

            while (!bStop)
            {
                bWSServerConnected = false;


                //Step 1: connect to the WS server, register WS's onOpen/onMessage/onError/onClose callback function

                try
                {
                    using (var ws = new WebSocket(String.Format("ws://{0}:{1}", ListenHost, ListenPort)))
                    {

                        //register  onOpen event callback function
                        ws.OnOpen += (sender, e) =>
                        {
                            //translate c# class to a json object
                            JObject rpc = new JObject();
                            rpc.Add(new JProperty("jsonrpc", "2.0"));
                            // A Refresh request on every (re)connect makes the server send current
                            // state without waiting for its next push.
                            rpc.Add(new JProperty("method", "Refresh"));
                            rpc.Add(new JProperty("id", 1001));

                            //send json_rpc command
                            ws.Send(rpc.ToString());
                        };

                        //register onMessage event callback function
                        ws.OnMessage += (sender, e) =>
                        {
                            // Ping frames are not queued, but they still mark the connection as
                            // alive.
                            if (!e.IsPing)
                            {
                                string strResult = e.Data;

                                /*NOTE:trigger this application.Invoke() function to receive and display new records.
                                 *
                                 *Based on Form Application(WinForm、WPF)'s nature, "AJAX" is not supported.
                                 *In order to use JSON-RPC websocket API of DCS ,we must invoke the UI model to
                                 *process every JSON_RPC result. */
                                lock (RecQueue.SyncRoot)
                                {
                                    // Only enqueues. Controls are touched later by the UI timer,
                                    // so the socket thread never reaches the form directly.
                                    RecQueue.Enqueue(strResult);
                                }

                            }
                            bWSServerConnected = true;
                        };

                        //register OnError event callback
                        ws.OnError += (sender, e) =>
                        {
                            // The error and close messages are built but not shown or logged
                            // anywhere.
                            var msg = String.Format("[WebSocket Error] {0}", e.Message);
                        };

                        //register onClose event callback
                        ws.OnClose += (sender, e) =>
                        {
                            var msg = String.Format("[WebSocket Close ({0})] {1}", e.Code, e.Reason);
                        };

                        // A failed connect either throws, which the catch handles, or leaves the
                        // socket not alive, which the 15 s check below detects.
                        ws.Connect();

                        DateTime PingTime = DateTime.Now;
                        while (!bStop)
                        {
                            // At most one command is sent per iteration, and the loop does not
                            // sleep while commands are waiting.
                            if (CmdQueue.Count > 0)
                            {
                                string strCmd = "";
                                lock (CmdQueue.SyncRoot)
                                {
                                    strCmd = (string)CmdQueue.Dequeue();
                                }

                                ws.Send(strCmd);
                            }
                            else
                            {
                                Thread.Sleep(10);

                                if (DateTime.Now > PingTime)
                                {
                                    // Liveness is checked at most once every 15 s. A dropped
                                    // connection can take that long to notice before the loop
                                    // breaks and reconnects.
                                    PingTime = DateTime.Now.AddSeconds(15);
                                    if (!ws.IsAlive)//reconnect to dcs websocket server
                                    {
                                        break;//reconnect
                                    }
                                }
                            }


                        }
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                    // After an exception the loop still reaches the 5 s pause below, so each
                    // failed attempt waits about 5.1 s.
                    Thread.Sleep(100);
                }

                Thread.Sleep(5000);

            }

        }

        /// <summary>
        /// Requires monitoring to be running only because commands are sent by the worker. The
        /// request is queued here, not sent.
        /// </summary>
        private void btnRemoteOpenVirtualCard_Click(object sender, EventArgs e)
        {
            if (bStop)
            {
                MessageBox.Show("Start Monitor");
                return;
            }
            // Strips thousands separators typed by the user, for example "420,045,010" becomes
            // 420045010, and writes the cleaned value back to the box.
            txtControllerSN.Text = txtControllerSN.Text.Replace(",", "");
            if (String.IsNullOrEmpty(txtControllerSN.Text))
            {
                MessageBox.Show("Please Input Controller SN...");
                return;
            }

            /*{"jsonrpc":"2.0","method":"RemoteOpenDoor","params":[{"ControllerSN":420045010,"DoorNO":1,"InExit":1}],"id":1001}*/

            int SN = int.Parse(txtControllerSN.Text);
            // All numeric boxes go through Parse, so non-numeric input throws before anything is
            // queued. InExit is sent exactly as typed (label says 1 = in, 2 = exit).
            int DoorNO = int.Parse(txtDoorNO.Text);
            long VirtualCardNO = long.Parse(txtVirtualCardNO.Text);
            JObject rpc = new JObject();
            rpc.Add(new JProperty("jsonrpc", "2.0"));
            rpc.Add(new JProperty("method", "RemoteOpenDoor"));
            rpc.Add(new JProperty("params", new JArray(
                new JObject(
                                new JProperty("ControllerSN", SN),
                                new JProperty("DoorNO", DoorNO),
                                new JProperty("InExit", int.Parse(txtInExit.Text)),
                                new JProperty("VirtualCardNO", VirtualCardNO)
                            )

            )));
            rpc.Add(new JProperty("id", 1001));

            ///Send JSON_RPC command to command socket.
            lock (CmdQueue.SyncRoot)
            {
                CmdQueue.Enqueue(rpc.ToString());
            }

            logInfo(DateTime.Now.ToString("HH:mm:ss ") + string.Format("=>Button sends RemoteOpenDoor command -- SN={0}, virtual CardNO ={1}", SN, VirtualCardNO));

        }

        /// <summary>
        /// Only allowed while the worker is idle; it fills the connection and SN fields, clears
        /// door state and restarts monitoring.
        /// </summary>
        private void btnSelectTestCloudServer_Click(object sender, EventArgs e)
        {
            if (backgroundWorker1.IsBusy)
            {
                MessageBox.Show("Please Stop Monitor in advace...");
                return;
            }

            txtHostIP.Text = "";
            txtWSPort.Text = "61081";
            txtControllerSN.Text = "253118302";
            arrSN.Clear();
            lstDoors.Items.Clear();

            btnStartRealMonitor.PerformClick();
        }

        /// <summary>
        /// Only sets the flag and label. The worker notices it on its next 10 ms loop turn, then
        /// stays busy for the 5 s pause.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            bStop = true;
            lblMonitorStatus.Text = "Monitor Stop...";
            lblMonitorStatus.BackColor = this.BackColor;

        }

        /// <summary>
        /// Asks the server for a new status push; the reply comes back through RecQueue like any
        /// other message.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            JObject rpc = new JObject();
            rpc.Add(new JProperty("jsonrpc", "2.0"));
            rpc.Add(new JProperty("method", "Refresh"));
            rpc.Add(new JProperty("id", 1001));
            ///Send JSON_RPC command to command socket.
            lock (CmdQueue.SyncRoot)
            {
                CmdQueue.Enqueue(rpc.ToString());
            }
        }

        /// <summary>
        /// Opens a new Form1webapi window on each click; the button is hidden on load.
        /// </summary>
        private void btnHTTP_Click(object sender, EventArgs e)
        {
            Form1webapi form1 = new Form1webapi();
            form1.Show();
        }

        /// <summary>
        /// Runs every 500 ms on the UI thread: updates the connection label, drains RecQueue, then
        /// shows recordcount.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            //display websocket connection status
            if (bWSServerConnected)
            {
                lblWSStatus.Text = "ws connected";
                lblWSStatus.ForeColor = Color.White;
                lblWSStatus.BackColor = this.BackColor;
                // Only the last BackColor assignment takes effect, so the label ends up green.
                lblWSStatus.BackColor = Color.Green;

            }
            else
            {
                lblWSStatus.Text = "ws unconnected???";
                lblWSStatus.ForeColor = Color.White;
                lblWSStatus.BackColor = Color.Red;
            }


            //dequeue one newly received Record
            int ic = 0;
            while (true)
            {
                if (RecQueue.Count > 0)
                {
                    string str = "";
                    lock (RecQueue.SyncRoot)
                    {
                        str = (string)(RecQueue.Dequeue());
                    }
                    showResult(str);
                    ic++;

                    // Limits one tick to 1001 messages. For example, with 1500 queued, 1001 are
                    // shown and the remaining 499 are discarded and reported as skipped; ic is
                    // reused to hold that count.
                    if (ic > 1000)
                    {
                        //too many records received, stop, ignore those
                        lock (RecQueue.SyncRoot)
                        {
                            ic = RecQueue.Count;
                            RecQueue.Clear();
                        }

                        logInfo(DateTime.Now.ToString("HH:mm:ss ")+"Too many records, skip"+ic.ToString()+"records");
                        break;
                    }
                }
                else
                {
                    break;
                }
            }



            lblRecordCount.Text = "Records-" + recordcount.ToString();
        }

        /// <summary>
        /// Keeps a multiline TextBox to about maxLines lines; a negative maxLines disables it.
        /// GetLineFromCharIndex(TextLength) gives the zero-based index of the last line.
        /// </summary>
        private void dealtextBox(TextBox myTextBox, int maxLines)
        {
            if (maxLines < 0)
                return;
            int linesCount = myTextBox.GetLineFromCharIndex(myTextBox.TextLength);
            int extra;
            if ((extra = linesCount - maxLines) > 0)
            {
                // With the auto-clear option on, the whole box is emptied instead of trimmed.
                if (this.chkAutoClearData.Checked)
                {
                    myTextBox.Clear();
                }
                else
                {
                    myTextBox.Select(myTextBox.GetFirstCharIndexFromLine(0), myTextBox.GetFirstCharIndexFromLine(extra));
                    myTextBox.SelectedText = "";
                    myTextBox.Select(myTextBox.Text.Length, 0);
                    myTextBox.ScrollToCaret();
                }
            }

        }

        /// <summary>
        /// Clears the three text panes, the grid and the log numbering. The door tiles and
        /// recordcount stay as they are.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            txtlogInfo.Text = "";
            txtNewRecords.Text = "";
            txtRegularlyPushInformation.Text = "";

            seqid = 0;
            dgvSwipe.Rows.Clear();
        }

        private void btnRemoteOpenSelectedDoor_Click(object sender, EventArgs e)
        {
            // With nothing selected, every tile not shown as NotConnected is selected, so one
            // click opens all reachable doors.
            if (lstDoors.SelectedItems.Count == 0)
            {
                foreach (ListViewItem item in lstDoors.Items)
                {
                    if (item.ImageIndex == 2)//(NotConnected.png)
                    {
                        continue;
                    }
                    item.Selected = true;
                }

            }

            if (lstDoors.SelectedItems.Count > 0)
            {
                foreach (ListViewItem item in lstDoors.SelectedItems)
                {
                    string door = item.Text;
                    // Relies on the "SN-door#" tile text with a 9-digit SN and a 1-digit door, for
                    // example "420045010-3#" gives SN 420045010 and door 3. Other lengths parse
                    // the wrong characters or throw.
                    int SN = int.Parse(door.Substring(0, 9));
                    int n = int.Parse(door.Substring(10, 1));
                    if (item.ImageIndex == 2)//(NotConnected.png)
                    {
                        continue;
                    }


                    JObject rpc = new JObject();
                    rpc.Add(new JProperty("jsonrpc", "2.0"));
                    rpc.Add(new JProperty("method", "RemoteOpenDoor"));
                    // Only ControllerSN and DoorNO are sent here, without InExit or VirtualCardNO.
                    rpc.Add(new JProperty("params", new JArray(
                        new JObject(
                                        new JProperty("ControllerSN", SN),
                                        new JProperty("DoorNO", n)
                                    )

                    )));
                    rpc.Add(new JProperty("id", 1001));

                    ///Send JSON_RPC command to command socket.
                    lock (CmdQueue.SyncRoot)
                    {
                        CmdQueue.Enqueue(rpc.ToString());
                    }
                    logInfo(DateTime.Now.ToString("HH:mm:ss ") + string.Format("==> RemoteOpenDoor--SN={0}, DoorNO={1}==> Send: {2}", SN, n, rpc.ToString()));

                }
            }


        }
    }
}
