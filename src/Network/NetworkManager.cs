using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net.Sockets;
using System.Threading;

public enum NetworkConnType
{
    ePlatServer,
    eGameServer,
}

/// <summary>Handlers by message id; packs are dispatched on the main thread.</summary>
public class MsgHandler
{
    readonly Dictionary<MsgID, List<Action<Pack>>> m_handlers = new Dictionary<MsgID, List<Action<Pack>>>();

    public void RegisterHandler(MsgID id, Action<Pack> handler)
    {
        List<Action<Pack>> list;
        if (!m_handlers.TryGetValue(id, out list))
        {
            m_handlers[id] = list = new List<Action<Pack>>();
        }
        list.Add(handler);
    }

    public void UnregisterHandler(MsgID id, Action<Pack> handler)
    {
        List<Action<Pack>> list;
        if (m_handlers.TryGetValue(id, out list))
        {
            list.Remove(handler);
        }
    }

    public void Dispatch(Pack pack)
    {
        List<Action<Pack>> list;
        if (m_handlers.TryGetValue(pack.id, out list))
        {
            foreach (var handler in list.ToArray())
            {
                handler(pack);
            }
        }
        else
        {
            UnityEngine.Debug.LogWarningFormat("no handler for message {0}", pack.id);
        }
    }
}

/// <summary>
/// A TCP connection to a server. Received packs wait for the main thread; the time from a request
/// to the next answer is the connection's latency sample.
/// </summary>
public class NetworkConn
{
    public NetworkConnType m_type;
    TcpClient m_client;
    NetworkStream m_stream;
    readonly Queue<Pack> m_received = new Queue<Pack>();
    readonly Stopwatch m_clock = Stopwatch.StartNew();
    long m_requestAt = -1;
    public Action<int> onLatency;

    public NetworkConn(NetworkConnType type)
    {
        m_type = type;
    }

    public bool IsConnected { get { return m_client != null && m_client.Connected; } }

    public bool Connect(string host, int port)
    {
        try
        {
            m_client = new TcpClient();
            m_client.Connect(host, port);
            m_stream = m_client.GetStream();
            new Thread(ReadLoop) { IsBackground = true }.Start();
            return true;
        }
        catch (SocketException e)
        {
            UnityEngine.Debug.LogErrorFormat("connect {0}:{1} failed: {2}", host, port, e.Message);
            m_client = null;
            return false;
        }
    }

    void ReadLoop()
    {
        try
        {
            Pack pack;
            while ((pack = Pack.Read(m_stream)) != null)
            {
                long sent = Interlocked.Exchange(ref m_requestAt, -1);
                if (sent >= 0 && onLatency != null)
                {
                    onLatency((int)(m_clock.ElapsedMilliseconds - sent));
                }
                lock (m_received)
                {
                    m_received.Enqueue(pack);
                }
            }
        }
        catch (Exception e)
        {
            UnityEngine.Debug.LogWarning("connection closed: " + e.Message);
        }
    }

    public void SendPack<T>(uint session, T message, MsgID id)
    {
        if (!IsConnected)
        {
            UnityEngine.Debug.LogErrorFormat("SendPack {0}: not connected", id);
            return;
        }
        byte[] frame = Pack.Encode(id, message);
        Interlocked.CompareExchange(ref m_requestAt, m_clock.ElapsedMilliseconds, -1);
        lock (m_stream)
        {
            m_stream.Write(frame, 0, frame.Length);
        }
    }

    /// <summary>The packs received since the last call.</summary>
    public Pack TakeReceived()
    {
        lock (m_received)
        {
            return m_received.Count > 0 ? m_received.Dequeue() : null;
        }
    }

    public void Close()
    {
        if (m_client != null)
        {
            m_client.Close();
            m_client = null;
        }
    }
}

/// <summary>The plat connection's average round trip, in ms, over its last samples. The game
/// server's values, which ButtonWifi reads, are not measured in these files.</summary>
public class NetworkProfiler
{
    const int Samples = 10;
    readonly Queue<int> m_plat = new Queue<int>();
    public int m_platAvgLatency;
    public int m_gameAvgLatency;
    public int m_gameRealPing;

    static int Add(Queue<int> samples, int ms)
    {
        lock (samples)
        {
            samples.Enqueue(ms);
            if (samples.Count > Samples)
            {
                samples.Dequeue();
            }
            int sum = 0;
            foreach (int s in samples)
            {
                sum += s;
            }
            return sum / samples.Count;
        }
    }

    public void AddPlatSample(int ms) { m_platAvgLatency = Add(m_plat, ms); }
}

/// <summary>The client's connections: the plat server's, and the game server's while in a match.</summary>
public class NetworkManager
{
    public NetworkConn m_platConn = new NetworkConn(NetworkConnType.ePlatServer);
    public NetworkConn m_gameConn;
    public MsgHandler m_platMsgHandler = new MsgHandler();
    public bool m_freeFlow;

    public NetworkManager()
    {
        m_platConn.onLatency = Singleton<NetworkProfiler>.Instance.AddPlatSample;
    }

    /// <summary>Dispatches what the connections received (main thread, once a frame).</summary>
    public void Update()
    {
        // One pack a frame: a handler that throws loses only its own pack.
        var pack = m_platConn.TakeReceived();
        if (pack != null)
        {
            m_platMsgHandler.Dispatch(pack);
        }
    }
}
