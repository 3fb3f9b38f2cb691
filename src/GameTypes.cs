/*
 * Holds plain data types and enums shared by the game, plus GameSystemSateManager, the one part
 * with behaviour. That manager keeps a static current state, and every change passes the old and
 * new states to one callback, even when both are the same value. The data classes are public
 * fields with no logic, and MainPlayer's lists start empty rather than null.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public enum AnimatorContrlType
{
    Switch_Bool,
    Open_Bool,
    Close_Bool,
    Trigger,
    Setting_Int,
    Def_Int,
}

public enum ConditionType
{
}

public enum emGameState
{
    GAME_NONE,
    GAME_HOME,
    GAME_ROOM,
}

public class FirstWinBoxData
{
    public uint id;
    public uint win_count;
    public uint is_full;
    public uint award_pack_id;
    public uint preview_goods_id;
    public string preview_text;
}

public class FirstWinEffectLevelInfo
{
    public uint id;
    public uint min;
    public uint max;
    public uint level;
}

/// <summary>A model on show; its effects attach to playerModel.</summary>
public class ModelShowItem : MonoBehaviour
{
    public enum CameraAlignmentType { }

    public GameObject playerModel;
}

public class GameMatch
{
    public bool isWatching;
}

public class ChatContent
{
    public string content;
}

public class ChatBroadcast
{
    public ChatContent info;
    public uint type;
}

public enum ChatType
{
    /// <summary>
    /// Pinned to 4, so its value does not come from its position in the enum.
    /// </summary>
    CHAT_BROADCAST = 4,
}

/// <summary>The player's own data that the client keeps.</summary>
public class MainPlayer
{
    public List<ChatBroadcast> WorldChatList = new List<ChatBroadcast>();
    public Action onNewChatMessage;
    public List<RechargeLimited> RechargeLimitedList = new List<RechargeLimited>();
    public uint adsInfo;
}

public class RechargeLimited
{
    public string ios_pid;
    public float current_price;
}

/// <summary>The game's own state (home, room...); a change raises OnGameSystemSateChange.</summary>
public static class GameSystemSateManager
{
    public enum GameSystemSate
    {
        GAME_STATE_NONE,
        GAME_STATE_LOGIN,
        GAME_STATE_HOME,
    }

    public static GameSystemSate CurState { get; private set; }
    public static Action<GameSystemSate, GameSystemSate> OnGameSystemSateChange;

    public static void ChangeState(GameSystemSate state)
    {
        // The old state is kept before the overwrite so listeners get both states. CurState is
        // already set when they run, so they read the new state from it.
        GameSystemSate last = CurState;
        CurState = state;
        if (OnGameSystemSateChange != null)
        {
            OnGameSystemSateChange(last, state);
        }
    }
}
