// Plat server stand-in: the game's lobby server on loopback, speaking the client's framing of Pack.
// It accepts every login, answers the watched-video reward from its own small table, and pushes a
// notice or an analytics mark to every client when asked.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using fogs.proto.msg;

public class PlatServer : IDisposable
{
    /// <summary>How many videos of one type a player may watch for a reward in a day.</summary>
    public const uint DailyVideoLimit = 3;

    /// <summary>The awards of a video type (goods id, count); type 3 is a buff and gives no goods.</summary>
    static readonly Dictionary<uint, KeyValuePair<uint, uint>[]> s_videoAwards = new Dictionary<uint, KeyValuePair<uint, uint>[]>
    {
        { 1, new[] { new KeyValuePair<uint, uint>(1001, 50) } },
        { 2, new[] { new KeyValuePair<uint, uint>(1002, 500) } },
        { 3, new KeyValuePair<uint, uint>[0] },
        { 5, new[] { new KeyValuePair<uint, uint>(1001, 10), new KeyValuePair<uint, uint>(1003, 1) } },
    };

    readonly TcpListener m_listener;
    readonly List<Client> m_clients = new List<Client>();

    class Client
    {
        public TcpClient tcp;
        public readonly Dictionary<uint, uint> watched = new Dictionary<uint, uint>();
    }

    public PlatServer(int port)
    {
        m_listener = new TcpListener(IPAddress.Loopback, port);
    }

    public int Port { get { return ((IPEndPoint)m_listener.LocalEndpoint).Port; } }

    public void Start()
    {
        m_listener.Start();
        new Thread(Accept) { IsBackground = true }.Start();
    }

    void Accept()
    {
        while (true)
        {
            TcpClient tcp;
            try { tcp = m_listener.AcceptTcpClient(); }
            catch (Exception) { return; }
            var client = new Client { tcp = tcp };
            lock (m_clients) m_clients.Add(client);
            new Thread(() => Serve(client)) { IsBackground = true }.Start();
        }
    }

    void Serve(Client client)
    {
        try
        {
            Pack pack;
            while ((pack = Pack.Read(client.tcp.GetStream())) != null)
            {
                switch (pack.id)
                {
                    case MsgID.GatewaySecretKeyReqID:
                        var login = pack.Deserialize<GatewaySecretKeyReq>();
                        Console.WriteLine("login " + login.account_id);
                        Send(client, MsgID.GatewaySecretKeyRespID, new GatewaySecretKeyResp { account_id = login.account_id, result = 0, secret_key = (uint)new Random().Next() });
                        break;
                    case MsgID.AlreadyWatchVideoID:
                        Send(client, MsgID.AlreadyWatchVideoRespID, Reward(client, pack.Deserialize<AlreadyWatchVideo>().type));
                        break;
                    default:
                        Console.WriteLine("unhandled message " + pack.id);
                        break;
                }
            }
        }
        catch (Exception e)
        {
            Console.WriteLine("client closed: " + e.Message);
        }
        lock (m_clients) m_clients.Remove(client);
    }

    static AlreadyWatchVideoResp Reward(Client client, uint type)
    {
        uint count;
        client.watched.TryGetValue(type, out count);
        var resp = new AlreadyWatchVideoResp { type = type, viedo_info = count };
        KeyValuePair<uint, uint>[] awards;
        if (count >= DailyVideoLimit || !s_videoAwards.TryGetValue(type, out awards))
        {
            resp.result = 1;
            return resp;
        }
        client.watched[type] = resp.viedo_info = count + 1;
        foreach (var award in awards)
        {
            resp.awards.Add(new KeyValueData { id = award.Key, value = award.Value });
        }
        return resp;
    }

    static void Send<T>(Client client, MsgID id, T message)
    {
        byte[] frame = Pack.Encode(id, message);
        lock (client) client.tcp.GetStream().Write(frame, 0, frame.Length);
    }

    void Broadcast<T>(MsgID id, T message)
    {
        Client[] clients;
        lock (m_clients) clients = m_clients.ToArray();
        foreach (var client in clients)
        {
            try { Send(client, id, message); }
            catch (Exception e) when (e is System.IO.IOException || e is ObjectDisposedException) { Console.WriteLine("client gone: " + e.Message); }
        }
        Console.WriteLine("pushed {0} to {1} client(s)", id, clients.Length);
    }

    public void PushNotice(string content) { Broadcast(MsgID.NoticeToClientID, new NoticeToClient { content = content }); }
    public void PushMark(uint index, uint value) { Broadcast(MsgID.UpdateAppsflyerInfoID, new UpdateAppsflyerInfo { index = index, value = value }); }

    public void Dispose()
    {
        m_listener.Stop();
        lock (m_clients) foreach (var client in m_clients) client.tcp.Close();
    }
}
