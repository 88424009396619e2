/*
 * A Unity component that owns one GameServerBase connection and hands it the shared message
 * dictionary, a debug logging callback and the event handler before connecting. Awake calls
 * RegisterDecoder once, so a subclass can fill the dictionary before any connection exists. Each
 * frame, Update checks isGameServerConnect on the connection, reports success or failure through
 * the event handler, and then calls OnUpdate. Connect needs an event handler and no live
 * connection; Close releases the connection so Connect can run again.
 */
using UnityEngine;
using System.Collections.Generic;

public class AbstractGameServer : MonoBehaviour
{
    public GameServerBase mGameserver;
    /// <summary>
    /// 用来存储协议实例
    /// </summary>
    Dictionary<int, IRemoteMessage> mMessageDic = new Dictionary<int, IRemoteMessage>();

    GameServerEventHandler mGameEventHanlder;

    public GameServerEventHandler gameEventHanlder
    {
        get { return mGameEventHanlder; }
        set { mGameEventHanlder = value; }
    }
    protected Dictionary<int, IRemoteMessage> messageDic
    {
        get { return mMessageDic; }
    }

    void debugCall(string msg)
    {
        Debug.Log(msg);
    }
    void Awake()
    {
        init();
    }
    void init()
    {
        RegisterDecoder();
    }

    /// <summary>
    /// Empty hook called from Awake; override it to add entries to messageDic.
    /// </summary>
    public virtual void RegisterDecoder()
    {

    }

    public void Close()
    {
        if (mGameserver != null)
        {
            mGameserver.CloseConnect();
            // Detaching the callback stops the released connection from logging through this
            // component.
            mGameserver.mDebugCall = null;
        }
        mGameserver = null;
    }
    /// <summary>
    /// 判断这个服务器是否连接 
    /// </summary>
    public bool isConnected
    {
        get {
            if (mGameserver == null)
            {
                return false;
            }
            if (mGameserver.mSocket == null)
            {
                return false;
            }
            return mGameserver.mSocket.Connected;
        }
    }
    public bool Connect(string host, int port, bool isGameServer)
    {
        if (mGameserver != null)
        {
            // Call Close first; a failed connection attempt also leaves mGameserver set, so it too
            // must be closed before retrying.
            throw new System.Exception("Instance of GameServerBase muse be null before connect");
        }
        if (gameEventHanlder == null)
        {
            Debug.LogError("You must set a game event handler function");
            return false;
        }
        mGameserver = new GameServerBase();
        mGameserver.mDebugCall = new GameServerBase.uDebugEventHanlder(debugCall);
        mGameserver.messageDic = mMessageDic;
        mGameserver.gameEventHanlder = mGameEventHanlder;
        return mGameserver.Connect(host, port, isGameServer);

    }
    /// <summary>
    /// 向另一端发送数据
    /// </summary>
    /// <param name="sender"></param>
    public void Send(IRemoteSender sender)
    {
        if (isConnected)
        {
            // Logs the value returned by GameServerBase.Send. While not connected, nothing is sent
            // and nothing is logged.
            Debug.Log("C2S:" + mGameserver.Send(sender));
        }


    }

    void Update()
    {
        if (mGameserver != null)
        {
            if (mGameserver.isGameServerConnect)
            {
                Debug.Log(mGameserver.ce.SocketError);
                // Resetting the flag means each connect result is reported only once.
                mGameserver.isGameServerConnect = false;
                if (mGameserver.ce.SocketError == System.Net.Sockets.SocketError.Success)
                {
                    //连接成功之后移除Modal框
                    gameEventHanlder(GameServerEvent.RemoveModal, null);
                    gameEventHanlder(GameServerEvent.GSConnected, null);
                }
                else
                {
                    gameEventHanlder(GameServerEvent.ConnectedFail, null);
                    // On failure, OnUpdate is skipped for that frame.
                    return;
                }
            }
            mGameserver.OnUpdate();
        }
    }

}
