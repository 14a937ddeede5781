/* Stand-in for the DCS cloud server (DcmCloudServer), which commands the door controllers
 * and can't be had here. It answers the monitor's JSON-RPC requests over a WebSocket from
 * a JSON file of controllers, and pushes each line of its standard input to every client.
 * Usage: DcsServer.exe <port> <controllers.json> */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Linq;
using System.Threading;
using WebSocketSharp;
using WebSocketSharp.Server;

namespace DcsStub
{
    public class DcsServer
    {
        private readonly WebSocketServer server;
        private readonly JArray controllers;
        private readonly TextWriter output;
        private int recordIndex = 0;

        public DcsServer(int port, JArray controllers, TextWriter output)
        {
            this.controllers = controllers;
            this.output = output;
            server = new WebSocketServer(String.Format("ws://localhost:{0}", port));
            server.AddWebSocketService<Session>("/", session => session.dcs = this);
        }

        public int ClientCount
        {
            get { return server.WebSocketServices["/"].Sessions.Count; }
        }

        public void Start()
        {
            server.Start();
        }

        public void Stop()
        {
            server.Stop();
        }

        //push records (a JSON array) to every connected client
        public void Push(string records)
        {
            server.WebSocketServices["/"].Sessions.Broadcast(records);
        }

        //returns the answer to the requester, or null
        private string Answer(string request)
        {
            JObject rpc = JObject.Parse(request);
            lock (output)
            {
                output.WriteLine(rpc.ToString(Formatting.None));
            }

            string method = (string)rpc["method"];
            if (method == "Refresh")
            {
                JArray status = new JArray();
                foreach (JObject controller in controllers)
                {
                    JObject s = (JObject)controller.DeepClone();
                    if (s["RefreshTime"] == null)
                    {
                        s["RefreshTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    status.Add(s);
                }
                return status.ToString(Formatting.None);
            }
            if (method == "RemoteOpenDoor")
            {
                JObject p = (JObject)rpc["params"][0];
                int SN = (int)p["ControllerSN"];
                int DoorNO = (int)p["DoorNO"];
                JToken found = controllers.FirstOrDefault(c => (int)c["SN"] == SN);
                if (found == null || found[String.Format("Door{0}#", DoorNO)] == null)
                {
                    JObject error = new JObject(
                        new JProperty("jsonrpc", "2.0"),
                        new JProperty("error", new JObject(
                            new JProperty("code", -32602),
                            new JProperty("message", String.Format("Unknown controller {0} or door {1}", SN, DoorNO)))),
                        new JProperty("id", rpc["id"]));
                    return error.ToString(Formatting.None);
                }

                JObject record = new JObject(
                    new JProperty("SN", SN),
                    new JProperty("RecordIndex", Interlocked.Increment(ref recordIndex)),
                    new JProperty("RecordType", 2),
                    new JProperty("CardNO", (long?)p["VirtualCardNO"] ?? 0),
                    new JProperty("Time", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")),
                    new JProperty("DoorNO", DoorNO),
                    new JProperty("InExit", (int?)p["InExit"] == 2 ? "Exit" : "In"),
                    new JProperty("Valid", "Allowed"),
                    new JProperty("Description", "Software RemoteOpenDoor"));
                Push(new JArray(record).ToString(Formatting.None));
            }
            return null;
        }

        private class Session : WebSocketBehavior
        {
            public DcsServer dcs;

            protected override void OnMessage(MessageEventArgs e)
            {
                string answer = dcs.Answer(e.Data);
                if (answer != null)
                {
                    Send(answer);
                }
            }
        }

        static void Main(string[] args)
        {
            DcsServer dcs = new DcsServer(int.Parse(args[0]), JArray.Parse(File.ReadAllText(args[1])), Console.Out);
            dcs.Start();

            //each line typed is a JSON array of records, pushed as it is
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                if (line.Trim().Length > 0)
                {
                    dcs.Push(line);
                }
            }
            dcs.Stop();
        }
    }
}
