// Stand-in of the local cloud-print component: a WebSocket server on ws://127.0.0.1:13528 (path "/").
// Each {"cmd":"print",...} task is written to print/cainiao-<taskID>.json beside the program, and
// answered with one notifyPrintResult message whose printStatus has an entry per document:
// "printed", or "failed" with the reason when the document has no documentID or no contents, or a
// content has neither templateURL nor encryptedData. A frame that is not a print task is answered
// with a single "failed" entry.
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WebSocketSharp;
using WebSocketSharp.Server;

namespace CaiNiaoPrint.Server
{
    public class PrintService : WebSocketBehavior
    {
        private static readonly string PrintFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "print");

        protected override void OnMessage(MessageEventArgs e)
        {
            JObject reply;
            try
            {
                reply = Print(JObject.Parse(e.Data));
            }
            catch (Exception ex)
            {
                reply = Result(null, null, new JArray(Status(null, "failed", ex.Message)));
            }
            Console.WriteLine("{0:HH:mm:ss} {1}", DateTime.Now, reply.ToString(Formatting.None));
            Send(reply.ToString(Formatting.None));
        }

        /// <summary>Checks each document of the task, writes the task to its file and returns the result message.</summary>
        private static JObject Print(JObject request)
        {
            if ((string)request["cmd"] != "print" || !(request["task"] is JObject task))
                throw new InvalidDataException("unsupported command: " + (string)request["cmd"]);
            string taskID = (string)task["taskID"];
            var documents = task["documents"] as JArray ?? new JArray();
            var statuses = new JArray(documents.Select(d => Check(d as JObject)));
            Directory.CreateDirectory(PrintFolder);
            string name = string.Concat(("cainiao-" + taskID).Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c));
            File.WriteAllText(Path.Combine(PrintFolder, name + ".json"), task.ToString(Formatting.Indented));
            Console.WriteLine("{0:HH:mm:ss} task {1}: {2} document(s) for printer \"{3}\"", DateTime.Now, taskID, documents.Count, (string)task["printer"]);
            return Result((string)request["requestID"], taskID, statuses);
        }

        private static JObject Check(JObject document)
        {
            string id = (string)document?["documentID"];
            var contents = document?["contents"] as JArray;
            string error = string.IsNullOrEmpty(id) ? "document has no documentID"
                : contents == null || contents.Count == 0 ? "document has no contents"
                : contents.Any(c => c["templateURL"] == null && c["encryptedData"] == null) ? "a content has neither templateURL nor encryptedData"
                : null;
            return Status(id, error == null ? "printed" : "failed", error ?? "");
        }

        private static JObject Status(string documentID, string status, string msg) =>
            new JObject { ["documentID"] = documentID, ["status"] = status, ["msg"] = msg };

        private static JObject Result(string requestID, string taskID, JArray statuses) =>
            new JObject { ["cmd"] = "notifyPrintResult", ["requestID"] = requestID, ["taskID"] = taskID, ["printStatus"] = statuses };
    }

    public static class Program
    {
        public static void Main()
        {
            var server = new WebSocketServer("ws://127.0.0.1:13528");
            server.AddWebSocketService<PrintService>("/");
            server.Start();
            Console.WriteLine("CaiNiaoPrint stand-in listening on ws://127.0.0.1:13528/");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
