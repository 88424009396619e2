/*
 * Runs one TCP link through PokeSocket. Connect starts an asynchronous connect, and onConnected
 * issues the first receive into buffer A. Send encodes an IRemoteSender as [msgId, payload] behind
 * a 4-byte big-endian length. OnUpdate is polled to cut incoming bytes into length-prefixed
 * frames, zlib-decompress each one and hand the text to decodeRemoteMessage. That method looks up
 * messageDic and reports through gameEventHanlder. theHead and mRecivedMs carry a partial frame
 * across polls. messageDic, mDebugCall and gameEventHanlder must be set before Connect.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.IO;

using LitJson;
	
public class GameServerBase
{
	public delegate void uDebugEventHanlder (string msg);

	/// <summary>
	/// Largest accepted frame length in bytes; OnUpdate closes the socket on a larger or negative
	/// header.
	/// </summary>
	public const uint MAX_MESSAGE_SIZE = 5000;

	/// <summary>
	/// Maps a reply id to the IRemoteMessage that builds its struct; unknown ids are logged and
	/// dropped.
	/// </summary>
	public Dictionary<int, IRemoteMessage> messageDic;

	public PokeSocket mSocket;
	private int wptr = 0;
	
	public GameServerEventHandler gameEventHanlder;

	public uDebugEventHanlder mDebugCall;
	
	private bool mIsGameServer;
	public bool isGameServerConnect = false;
	public bool hasEverConnected = false;

    public SocketAsyncEventArgs ce;

	
	/// <summary>
	/// mDebugCall and gameEventHanlder are called without null checks. It returns true whenever no
	/// exception escapes; on failure it raises ConnectedFail and rethrows.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public bool Connect (string host, int port, bool isGameServer)
	{
			 
		bool isSuccess = false;

		this.mIsGameServer = isGameServer;

		mDebugCall ("start connecting " + host + ":" + port);

		hasEverConnected = false;

		wptr = 0;

		try {
			mSocket = new PokeSocket (
					AddressFamily.InterNetwork,
					SocketType.Stream,
					System.Net.Sockets.ProtocolType.Tcp);

            mSocket.Connect(host, port, onConnected);

			gameEventHanlder (GameServerEvent.AddModal, null);

			isSuccess = true;
		} catch (Exception e) {
			gameEventHanlder (GameServerEvent.ConnectedFail, null);
			throw e;
		}

		return	isSuccess;
	}
	#region connection
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void onConnected (object sender, SocketAsyncEventArgs e)
	{
		isGameServerConnect = true;

        ce = e;

        hasEverConnected = true;

        //每次开始连接就进行接收buffer
        mSocket.Receive (mTempRecvBuffA, 0, mTempRecvBuffA.Length);
	}
	
	/// <summary>
	/// Clears gameEventHanlder, so a handler must be assigned again before the next Connect.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void CloseConnect ()
	{
		mDebugCall ("close socket ");
			
		theHead = 0;

		recivedStr = "";

		if (mSocket != null) {
            mSocket.connectedEvent.Completed -= onConnected;
			
			mSocket.Close();
			
			mSocket = null;
		}

		gameEventHanlder = null;

		mTempRecvBuffA = new byte[10000];
	}
	#endregion
	#region send	
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private	void sendJsonData (string data)
	{

		byte[] buff = System.Text.Encoding.UTF8.GetBytes (data);	
		
		int total = buff.Length;
		
		byte[] sendbuff;
		
		// BitConverter gives host byte order and head[3 - i] reverses it, so on a little-endian
		// host a 300-byte body gets header 00 00 01 2C.
		sendbuff = new byte[ total + 4 ];
		
		for (int i = 0; i < sendbuff.Length; i++) {
			if (i < 4) {
				byte[] head = BitConverter.GetBytes (total);
				
				sendbuff [i] = head [3 - i];
				continue;
			}
			
			sendbuff [i] = buff [i - 4];
		}
		
		try {
			mSocket.Send (sendbuff, sendbuff.Length);
		} catch (Exception e) {
			
			gameEventHanlder (GameServerEvent.NoConnection, null);
			
			throw e;
		}
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public String Send (IRemoteSender sender) {
		var senderJson = LitJson.JsonMapper.ToJson (CustomJsonMsgParser.EncodeRemoteStruct (sender));
		
			
		// Example: msgId 12 with payload ["a",1] is sent as [12,["a",1]].
		string msgStr = "[" + sender.msgId + "," + senderJson + "]";

		gameEventHanlder (GameServerEvent.AddModal, sender.msgId);

		sendJsonData (msgStr);
	
		return msgStr;
	}
		
	#endregion
		
	#region recive
		
	// 解析协议包 处理已经接收的数据
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private void decodeRemoteMessage (string msgStr)
	{
		JsonData jsonData;
			
		try {                                                              
			jsonData = LitJson.JsonMapper.ToObject (new JsonReader (msgStr));
		} catch (Exception e) {
			mSocket.Close();
			mSocket = null;
			throw e;
		}
			
			

		RemoteMessageVO resp;
			
		IRemoteStruct respVO = null;
			
		// A reply is [errorCode, msgId, body]; body is decoded only when errorCode is 1, otherwise
		// MsgData stays null.
		int errorCode = (int)jsonData [0];
		int respId = (int)jsonData [1];

		// RemoveModal fires before the id lookup, so even unregistered replies clear the modal.
		gameEventHanlder (GameServerEvent.RemoveModal, respId);
			
		if (!messageDic.ContainsKey (respId)) {
			mDebugCall ("未注册消息号: " + respId); //如果注册了消息号还不在这个字典里，那么应该是callback没有注册
			return;
		}
			
		IRemoteMessage recievedMSGDecoder = messageDic [respId]; // 得到一个消息

		if (errorCode == 1) {
			try {
				//关系 消息 -> 数据结构
							
				respVO = CustomJsonMsgParser.DecodeRemoteStruct (jsonData [2], recievedMSGDecoder.CreatMsgStruct ());
							
			} catch (Exception e) {
				// 解析错了, 进程无法处理, 直接关闭
				mSocket.Close();
				mSocket = null;
				throw e;
			}
		}
		resp = new RemoteMessageVO { MsgId = respId, ErrorCode = errorCode, MsgData = respVO, NotificationType = recievedMSGDecoder.NotificationType }; 
		gameEventHanlder (GameServerEvent.ReceiveMsg, resp);
		
	}
	         
		          
	private string recivedStr;
	private int pos = 0;
	
	 
	
	/// <summary>
	/// Bytes still missing from the current frame; zero or less means the next 4 bytes are a new
	/// length header.
	/// </summary>
	private int theHead = 0;		//需要读到消息的长度

	private MemoryStream mRecivedMs = new MemoryStream();

	byte[]  mTempRecvBuffA = new byte[10000];		// 缓存
	byte[]  mTempRecvBuffB = new byte[10000];
	bool 	mIsBuffA = true;

	private byte[] recvBuffer {
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		get {
			if (mIsBuffA) {
				return mTempRecvBuffA;
			} else {
				return mTempRecvBuffB;
			}

		}
	}
	/// <summary>
	/// 在startId之后，把len长度的内存往前面的地址挪
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	private 	void StepUpBtyes( int startId, int len ) {
		// Copies len bytes from startId in the active buffer to the start of the other one, then
		// makes that one active.
		wptr = len;

		if ( len == 0 ) {
			return;
		}

		if (mIsBuffA) {
			Array.Copy(mTempRecvBuffA, startId, mTempRecvBuffB, 0, len);
		}else {
			Array.Copy(mTempRecvBuffB, startId, mTempRecvBuffA, 0,  len);
		}
		mIsBuffA = !mIsBuffA;
	}


	/// <summary>
	/// Each pass parses bytes already in buffer A from offset 0, then requests the next batch after
	/// any leftover partial header.
	/// </summary>
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
	public void OnUpdate ()
	{
		int buffLen = 0;
		int flushLen = 0; // 记录已经刷新了的数据长度
		int recvPos = 0;  // 下次接收写入缓存的位置
		int chunkLen = 0;

        //如果没有连上
		if (mSocket == null)
			return;

		// Before the first connect completes, hasEverConnected is false, so a still-connecting
		// socket is left alone.
		if (!mSocket.Connected) { //连接断开
			if (hasEverConnected) {
				mSocket = null;
				gameEventHanlder (GameServerEvent.NoConnection, null);
			}
			return;
		}

        //如果我没有接收到可以处理的消息就返回
		while (mSocket.Available > 0) {

			buffLen = mSocket.Available;
			flushLen = 0;
			recvPos = 0;

			while (buffLen > 0) {

				if (theHead <= 0) {

					// Under 4 bytes can't form a header; they move to the front and recvPos makes
					// the next receive append after them.
					if (buffLen < 4) {
						// 不够一个头, 把剩下的数据挪到缓存开头
						recvPos = buffLen;
						for (int i = 0; i < buffLen; i++) {
							mTempRecvBuffA [i] = mTempRecvBuffA [i + flushLen];
						}
						break;
					}

					//mTempRecvBuffA[flushLen] ~ [flushLen + 3]就是这个包的size 网络上来的是大端，要转成小端存储，也就是big endian to little endian
					Array.Reverse (mTempRecvBuffA, flushLen, 4);
					
					theHead = BitConverter.ToInt32 (mTempRecvBuffA, flushLen);

					if (theHead < 0 || theHead > MAX_MESSAGE_SIZE) {
						// 包头长度不合法, 进程无法处理, 直接关闭
						mDebugCall ("invalid message length: " + theHead);
						theHead = 0;
						mSocket.Close();
						mSocket = null;
						break;
					}

					buffLen -= 4;
					flushLen += 4;
				}

				// Example: header 10 with 6 bytes following puts those 6 in mRecivedMs and leaves
				// theHead at 4 for a later pass.
				if (buffLen < theHead) {    // 有可能是json特别长, 或者 是头出错了 
					chunkLen = buffLen;

					mRecivedMs.Write (mTempRecvBuffA, flushLen, chunkLen);

					buffLen -= chunkLen;
					flushLen += chunkLen;
					theHead -= chunkLen;
					break;
				}

				// 信息长度大于头 一般为粘包情况，继续处理
				string output = "";

				mRecivedMs.Write (mTempRecvBuffA, flushLen, theHead);

				mRecivedMs.Position = 0;

				var bytes = new byte[mRecivedMs.Length];
				mRecivedMs.Read (bytes, 0, bytes.Length);

				// Incoming frame bodies are zlib-compressed; outgoing data is sent uncompressed.
				output = Ionic.Zlib.ZlibStream.UncompressString (bytes);
					
				// Rewound and cut, so the next frame is read without this one's trailing bytes.
				mRecivedMs.Position = 0;
				mRecivedMs.SetLength (0);

				mRecivedMs.Flush ();

				flushLen += theHead;
				buffLen -= theHead;

				mDebugCall ("GS2C:" + output);

				// 进行消息处理
				decodeRemoteMessage (output);

				recivedStr = "";
				theHead = 0;
			}

			// Inside this loop only an invalid header nulls mSocket.
			if (mSocket == null) {
				if (gameEventHanlder != null) {
					gameEventHanlder (GameServerEvent.NoConnection, null);
				}
				return;
			}

			mSocket.Receive (mTempRecvBuffA, recvPos, mTempRecvBuffA.Length - recvPos);
		}
	}
		
	#endregion
	
}
