/*
 * Gives static voice-chat room controls. In this code the mic and speaker flags always read true
 * and ignore writes, and both join overloads and quit return 0. GetVoiceRoomId is the only method
 * that computes a result: it derives the voice room name for one side of a match from a base room
 * ID.
 */
using System.Collections.Generic;
using fogs.proto.msg;

public class GCloudVoiceManager
{
	public static bool isJoinedVoice
	{
		get;
        private set;
	}

    public static bool MicEnable
    {
        get
        {
            return true;
        }
        set
        {
        }
    }

    public static bool SpeakerEnable
    {
        get
        {
            return true;
        }
        set
        {
        }
    }

    /// <summary>
    /// 加入房间
    /// </summary>
    /// <param name="voideId"></param>
    public static int JoinRoom(string voideId, int msTimeout = 15000)
    {
        return 0;
    }

    /// <summary>
    /// 退出房间
    /// </summary>
    public static int QuitRoom()
    {
        return 0;
    }

    public static int JoinRoom(List<string> userAccountIds, int msTimeout = 15000)
    {
        return 0;
    }

    public static void Init(string openId, bool enableLog = false)
    {
    }

    public static void JoinRoomByCachedName(string roomId)
    {
    }

    static void OnJoinRoomComplete()
    {
    }

    static void OnQuitRoomComplete()
    {
    }

    public static string GetVoiceRoomId(string baseRoomId, bool isHome, LeagueType ltype, MatchType mType)
    {
        // 正规个人赛语音和主场一样
        if (ltype == LeagueType.LT_ROOM && mType == MatchType.MT_NORMAL)
            return baseRoomId;

        // For other cases, base "R1" gives "R1Home" for the home side and "R1Away" otherwise, so
        // the two sides get separate rooms.
        string suffix = isHome ? "Home" : "Away";
        string voiceRoomId = baseRoomId + suffix;
        return voiceRoomId;
    }

    static void SyncCloudVoiceState()
    {
    }

    static void OnSyncCloudVoiceState(Pack pack)
    {
    }
}
