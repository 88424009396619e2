// Stand-in for the game server (the real server is not available here). It holds no game rules: it answers
// each request with what the replies file lists for its msgId.
// Frames both ways: a 4-byte big-endian length (not counting those 4 bytes), then the body.
// Request body: UTF-8 JSON [msgId,[fields…]]. Reply/push body: zlib-compressed UTF-8 JSON [errorCode,msgId,payload],
// payload = the GS2C class's fields in elementDic order, nested structures as arrays (read only when errorCode is 1).
// Replies file: {"<msgId>": [errorCode, payload], …, "push": {"<msgId>": [[msgId, errorCode, payload], …]}}.
// An entry may also be a list of replies, [[errorCode, payload], …], used in turn (the last one then repeats).
// A request without an entry gets no reply. A reply uses its request's msgId; the pushes listed for a request follow
// it, in the same write. No heartbeat.
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading;

class Program
{
	static JsonObject replies;
	static JsonObject pushes;
	static readonly Dictionary<string, int> turns = new Dictionary<string, int>();
	static readonly object gate = new object();
	static readonly JsonSerializerOptions plain = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

	static void Main(string[] args)
	{
		int port = 20300;
		string file = Path.Combine(AppContext.BaseDirectory, "replies.json");
		for (int i = 0; i + 1 < args.Length; i += 2) {
			if (args[i] == "--port") port = int.Parse(args[i + 1]);
			if (args[i] == "--replies") file = args[i + 1];
		}
		replies = JsonNode.Parse(File.ReadAllText(file)).AsObject();
		pushes = replies["push"] as JsonObject ?? new JsonObject();
		var listener = new TcpListener(IPAddress.Loopback, port);
		listener.Start();
		Log("listening on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
		while (true) {
			TcpClient client = listener.AcceptTcpClient();
			new Thread(() => Serve(client)) { IsBackground = true }.Start();
		}
	}

	static void Serve(TcpClient client)
	{
		try {
			using (client)
			using (NetworkStream net = client.GetStream()) {
				byte[] head = new byte[4];
				while (ReadFull(net, head)) {
					byte[] body = new byte[BinaryPrimitives.ReadInt32BigEndian(head)];
					if (!ReadFull(net, body)) break;
					JsonArray req = JsonNode.Parse(body).AsArray();
					string id = req[0].ToJsonString();
					JsonNode reply = Next(id);
					Log("<- " + id + " " + req[1].ToJsonString(plain) + (reply == null ? " (no reply)" : ""));
					var outp = new MemoryStream();
					if (reply != null)
						Frame(outp, reply[0], id, reply.AsArray().Count > 1 ? reply[1] : null);
					if (pushes[id] is JsonArray list)
						foreach (JsonNode p in list)
							Frame(outp, p[1], p[0].ToJsonString(), p.AsArray().Count > 2 ? p[2] : null);
					outp.WriteTo(net);
				}
			}
		} catch (IOException) {
		}
	}

	static JsonNode Next(string id)
	{
		JsonNode e = replies[id];
		if (e is JsonArray list && list.Count > 0 && list[0] is JsonArray) {
			lock (gate) {
				turns.TryGetValue(id, out int n);
				turns[id] = n + 1;
				return list[Math.Min(n, list.Count - 1)];
			}
		}
		return e;
	}

	static void Frame(Stream s, JsonNode code, string id, JsonNode payload)
	{
		string json = "[" + code.ToJsonString() + "," + id + "," + (payload == null ? "[]" : payload.ToJsonString(plain)) + "]";
		var z = new MemoryStream();
		using (var zs = new ZLibStream(z, CompressionLevel.Optimal, true))
			zs.Write(Encoding.UTF8.GetBytes(json));
		byte[] head = new byte[4];
		BinaryPrimitives.WriteInt32BigEndian(head, (int)z.Length);
		s.Write(head);
		z.WriteTo(s);
		Log("-> " + id);
	}

	static bool ReadFull(Stream s, byte[] buf)
	{
		int got = 0;
		while (got < buf.Length) {
			int n = s.Read(buf, got, buf.Length - got);
			if (n == 0) return false;
			got += n;
		}
		return true;
	}

	static void Log(string line)
	{
		lock (gate) {
			Console.WriteLine(line);
			Console.Out.Flush();
		}
	}
}
