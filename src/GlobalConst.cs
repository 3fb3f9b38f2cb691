/*
 * Keeps process-wide values in static fields: version data for the update flow, platform folder
 * and file names, and ids and switches declared without values. Those undeclared fields hold 0,
 * false or null until assigned. The update list url is read from the environment on each access
 * and falls back to a local address when the variable is unset.
 */
using System;
using UnityEngine;

/// <summary>
/// The game's global values. Url_Resourcelist is a setting: GAME_UPDATE_URL, by default the update
/// server on this machine.
/// </summary>
public static class GlobalConst
{
    public static string AppVersion = "1.0.1.0";
    public const string APP_VERSION_KEY = "APP_VERSION";
    public const string GamePlatPath = "Android";
    public const string ResVersionFileName = "version.txt";
    public static int ResVersion = 0;
    public static int PlatId = 1;
    public static bool isAssetBundle = false;
    public static bool IS_READ_TXT_CONFIG = true;

    public static string Url_Resourcelist
    {
        get { return Environment.GetEnvironmentVariable("GAME_UPDATE_URL") ?? "http://127.0.0.1:8701/resourcelist.json"; }
    }

    /// <summary>The app version and the resource version, as the update list spells versions: a.b.c.d.res.</summary>
    public static string GetVersionStr()
    {
        return string.Format("{0}.{1}", AppVersion, ResVersion);
    }

    public static uint DIAMOND_ID;
    public static uint GOLD_ID;
    public static uint HONOR_ID;
    public static uint HP_ID;
    public static uint TEAM_EXP_ID;
    public static uint ROLE_EXP_ID;
    public static uint PRESTIGE_ID;
    public static uint REPUTATION_ID;
    public static Color[] QUALITY_COLOR = new Color[5];
    public static bool IS_GUIDE;
    public static bool IS_DEBUG_START_GUIDE;
    public static uint IS_FASHION_OPEN;
    public static bool IS_ENABLE_TALKING_DATA;
    public static uint CHALLENGE_OPEN;
    public static uint CHALLENGE_CLOSE;
    public static uint QUALIFYING_TIMES;
    public static string GShOOTSEQUENCE;
    public static uint GPRACRICECD;
    public static uint MAX_QUALITY_NUM;
    public static uint PVP_VALID_LATENCY;
    public static string SHOOTCARD_DIAMOND;
}

public static class CoreConst
{
    /// <summary>
    /// A read-through property, so it always matches GlobalConst's current value rather than a
    /// copy.
    /// </summary>
    public static bool IS_READ_TXT_CONFIG { get { return GlobalConst.IS_READ_TXT_CONFIG; } }
    public static uint ALL_HEDGING_ID;
    public static float MATCHED_KEY_BLOCK_RATE_ADJUST;
}
