/*
 * Starts a loopback listener and connects a GameServer component to it, then lets the accepted
 * socket act as the server by sending length-prefixed zlib JSON frames. Each Received event adds
 * its RemoteMessageVO to a list. The test pumps the component's update until four messages arrive,
 * then checks the decoded reply structures and the error code.
 */
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using UnityEngine;
using Xunit;

// The reply codec through GameServerBase's receive path, with zlib frames as the server sends them.
public class CodecTests
{
	/// <summary>
	/// Builds one frame: a 4-byte big-endian length of the compressed body, followed by the zlib
	/// body.
	/// </summary>
	static byte[] Frame(string json)
	{
		MemoryStream body = new MemoryStream();
		// leaveOpen true keeps body usable after the ZLibStream is disposed, and that disposal
		// flushes the compressed bytes before body.Length is read.
		using (ZLibStream z = new ZLibStream(body, CompressionLevel.Optimal, true)) z.Write(Encoding.UTF8.GetBytes(json));
		byte[] frame = new byte[body.Length + 4];
		System.Buffers.Binary.BinaryPrimitives.WriteInt32BigEndian(frame, (int)body.Length);
		body.ToArray().CopyTo(frame, 4);
		return frame;
	}

	[Fact]
	public void RepliesDecodeIntoTheirStructures()
	{
		// Port 0 lets the system choose a free port, which is read back when connecting.
		TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		GameServer gs = new GameObject("gs").AddComponent<GameServer>();
		List<RemoteMessageVO> got = new List<RemoteMessageVO>();
		gs.gameEventHanlder = (e, data) => { if (e == GameServerEvent.Received) got.Add((RemoteMessageVO)data); };
		gs.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port, true);
		using (Socket peer = listener.AcceptSocket())
		{
			// Plain fields, a list of structures, nested structures, and an error code other than 1; two frames in one write.
			peer.Send(Frame("[1,3,[1,0,\"tok\",\"127.0.0.1\",20300,\"本地服\"]]"));
			peer.Send(Frame("[1,22,[[[1,\"一区\",1],[2,\"二区\",2]],2]]"));
			// These two frames go out in one Send, so the receive path must split one buffer into
			// two messages.
			List<byte> two = new List<byte>(Frame("[1,40,[[7,\"船长\",1,\"C1\",\"本地服\",1],[10,300,1],[100,20,600,10,50,3600,100,3600,0,0,0,0,0,0,0,0,100,200,1,50],\"\",[4,5]]]"));
			two.AddRange(Frame("[5,3,null]"));
			peer.Send(two.ToArray());
			// Polls at most 200 times, 10 ms apart, which is about two seconds, and relies on
			// OnUpdate to raise the queued Received events.
			for (int i = 0; i < 200 && got.Count < 4; i++) { gs.mGameserver.OnUpdate(); Thread.Sleep(10); }
		}
		listener.Stop();
		Assert.Equal(4, got.Count);
		GS2CLoginBack login = (GS2CLoginBack)got[0].MsgData;
		Assert.Equal("tok", login.token);
		Assert.Equal(20300, login.port);
		Assert.Equal("remote_notice_LoginBack", got[0].NotificationType);
		GS2CGetGameServerListBack list = (GS2CGetGameServerListBack)got[1].MsgData;
		Assert.Equal("二区", list.server[1].serverName);
		Assert.Equal(2, list.hotServerId);
		GS2CEnterGameBack enter = (GS2CEnterGameBack)got[2].MsgData;
		Assert.Equal("船长", enter.baseProps.nick);
		Assert.Equal(new List<int> { 4, 5 }, enter.cids);
		// In the frame "[5,3,null]", the first element, 5, is the error code, and a null body
		// leaves MsgData null.
		Assert.Equal(5, got[3].ErrorCode);
		Assert.Null(got[3].MsgData);
		gs.Close();
	}
}
