using System;
using fogs.proto.msg;

/// <summary>
/// The login to the plat server. Its address is a setting: GAME_PLAT_HOST (default 127.0.0.1) and
/// GAME_PLAT_PORT (default 8702).
/// </summary>
public class PlatNetwork
{
    public Action onLoginPlatSrvSuccess;

    public static string Host { get { return Environment.GetEnvironmentVariable("GAME_PLAT_HOST") ?? "127.0.0.1"; } }
    public static int Port { get { return int.Parse(Environment.GetEnvironmentVariable("GAME_PLAT_PORT") ?? "8702"); } }

    /// <summary>Connects and asks the login for the account; an accepted login raises onLoginPlatSrvSuccess.</summary>
    public bool Login(NetworkManager network, string accountId)
    {
        if (!network.m_platConn.IsConnected && !network.m_platConn.Connect(Host, Port))
        {
            return false;
        }
        network.m_platMsgHandler.UnregisterHandler(MsgID.GatewaySecretKeyRespID, OnLoginResp);
        network.m_platMsgHandler.RegisterHandler(MsgID.GatewaySecretKeyRespID, OnLoginResp);
        network.m_platConn.SendPack(0, new GatewaySecretKeyReq { account_id = accountId }, MsgID.GatewaySecretKeyReqID);
        return true;
    }

    void OnLoginResp(Pack pack)
    {
        var resp = pack.Deserialize<GatewaySecretKeyResp>();
        UnityEngine.Debug.LogFormat("plat login {0}: result {1}", resp.account_id, resp.result);
        if (resp.result == 0 && onLoginPlatSrvSuccess != null)
        {
            onLoginPlatSrvSuccess();
        }
    }
}
