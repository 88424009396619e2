/*
 * A Socket subclass that wraps asynchronous connect, receive and send calls in
 * SocketAsyncEventArgs objects. Connect must run before Receive, because it creates the receive
 * arguments and attaches their completion handler. Available reports the end of the filled region
 * of the receive buffer: the start offset plus the bytes transferred.
 */
using System.Net;
using System.Net.Sockets;
using System.Threading;



public class PokeSocket : Socket
{
    private ManualResetEvent mClientDone;
    public SocketAsyncEventArgs connectedEvent;

    private SocketAsyncEventArgs mReceivedEvent;

    private SocketAsyncEventArgs mSendedEvent;

    private int mBytsReceived;


    public PokeSocket(AddressFamily addressFamily, SocketType socketType, ProtocolType protocolType) :
        base(addressFamily, socketType, protocolType)
    {
        mClientDone = new ManualResetEvent(false);
    }

    public bool Connect(string host, int port, System.EventHandler<SocketAsyncEventArgs> onConnected)
    {
        // Created fresh on each Connect, together with the receive and send arguments below.
        connectedEvent = new SocketAsyncEventArgs();

        mReceivedEvent = new SocketAsyncEventArgs();
        mSendedEvent = new SocketAsyncEventArgs();

        mReceivedEvent.Completed += this.onReceived;

        connectedEvent.UserToken = this;

        var ipPoint = new IPEndPoint(IPAddress.Parse(host), port);

        connectedEvent.RemoteEndPoint = ipPoint;

        connectedEvent.Completed += onConnected;
        // An operation that completes at once raises no Completed event, so its handler is called here.
        if (!base.ConnectAsync(connectedEvent)) onConnected(this, connectedEvent);
        // This reads Connected right after the connect starts, so a pending connect usually
        // returns false; the actual outcome reaches onConnected.
        return base.Connected;
    }

    int mTempLen;

    private void onReceived(object sender, SocketAsyncEventArgs e)
    {
        // Worked example: a Receive with offset 10 that reads 20 bytes sets Available to 30.
        mBytsReceived = e.BytesTransferred + mTempLen;
    }

    public void Receive(byte[] buffer, int offset, int length)
    {
        // Available reads 0 until this receive completes.
        mBytsReceived = 0;
        mTempLen = offset;
        mReceivedEvent.SetBuffer(buffer, offset, length);
        mReceivedEvent.UserToken = this;
        if (!base.ReceiveAsync(mReceivedEvent)) onReceived(this, mReceivedEvent);
    }

    public void Send(byte[] buffer, int length)
    {
        // Each Send builds new arguments with a new completion handler instead of reusing the
        // previous ones.
        mSendedEvent = new SocketAsyncEventArgs();
        mSendedEvent.SetBuffer(buffer, 0, length);
        mSendedEvent.Completed += this.onSended;
        mSendedEvent.UserToken = this;
        base.SendAsync(mSendedEvent);
    }

    int ji;

    void onSended(object sender, SocketAsyncEventArgs e)
    {
        ji = 1;
    }

    public int Available
    {
        get
        {
            return mBytsReceived;
        }
    }
}
