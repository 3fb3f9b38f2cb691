/*
 * Connects the game's config system to Unity. When ConfigManager asks, it registers every config
 * type under a load group and runs coroutines on the EngineFramework singleton. After loading it
 * copies selected CommonConfig entries into GlobalConst and CoreConst. As the config loader it
 * reads each file as a TextAsset and returns its text or bytes paired with a lowercase hex MD5 of
 * the bytes. Assets come from the shared configBundle dictionary when that holds any entry, and
 * otherwise from CLoaderHelper; Clear empties both sources.
 */
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using Loader;
using UnityEngine;

public class ClientConfigCustomizer : ConfigManager.ICustomizer, ConfigBase.IConfigLoader
{
    /// <summary>
    /// Assigned only in RegisterConfigs and read in OnComplete, so RegisterConfigs must run first
    /// or OnComplete throws a NullReferenceException on GetConfig.
    /// </summary>
    private ConfigManager mMgr;
    [NoToLua]
    public static Dictionary<string, AssetBundle> configBundle = new Dictionary<string, AssetBundle>();
    void ConfigManager.ICustomizer.RegisterConfigs(ConfigManager mgr)
    {
        // Kept so OnComplete can fetch CommonConfig from the same manager later.
        mMgr = mgr;

        #region load_immediately

        // CommonConfig has to be registered because OnComplete fetches it by type and reads all of
        // its global keys.
        mgr.RegisterConfig<CommonConfig>(EnumConfigGroup.NotLazy);
        mgr.RegisterConfig<ConstStringConfig>(EnumConfigGroup.NotLazy);
        mgr.RegisterConfig<MsgCouplingConfig>(EnumConfigGroup.NotLazy);
        mgr.RegisterConfig<AnnouncementConfig>(EnumConfigGroup.NotLazy);
        //专属平台特权
        mgr.RegisterConfig<PlatformPrivilegeConfig>(EnumConfigGroup.NotLazy);

        #endregion load_immediately

        #region load at PreSceneBegin

        mgr.RegisterConfig<QualifyingNewerConfig>(EnumConfigGroup.PreSceneBegin);
        mgr.RegisterConfig<FashionExclusiveConfig>(EnumConfigGroup.PreSceneBegin);
        mgr.RegisterConfig<RoleShapeConfig>(EnumConfigGroup.PreSceneBegin);
        mgr.RegisterConfig<NPCDataConfig>(EnumConfigGroup.PreSceneBegin);
        mgr.RegisterConfig<AttrNameConfig>(EnumConfigGroup.PreSceneBegin);
        mgr.RegisterConfig<SkillConfig>(EnumConfigGroup.PreSceneBegin);
        mgr.RegisterConfig<PractiseConfig>(EnumConfigGroup.PreSceneBegin);
        mgr.RegisterConfig<FashionConfig>(EnumConfigGroup.PreSceneBegin);
        mgr.RegisterConfig<GameModeConfig>(EnumConfigGroup.PreSceneBegin);
        mgr.RegisterConfig<BaseDataConfig>(EnumConfigGroup.PreSceneBegin);
        mgr.RegisterConfig<CareerConfig>(EnumConfigGroup.PreSceneBegin);
        mgr.RegisterConfig<MaskWordConfig>(EnumConfigGroup.PreSceneBegin);
        mgr.RegisterConfig<AppStoreCmtConfig>(EnumConfigGroup.PreSceneBegin);
        mgr.RegisterConfig<RoleShopConfig>(EnumConfigGroup.PreSceneBegin);
        mgr.RegisterConfig<VoteActivityConfig>(EnumConfigGroup.PreSceneBegin);
        mgr.RegisterConfig<GradeCupConfig>(EnumConfigGroup.PreSceneBegin);
        mgr.RegisterConfig<DrillConfig>(EnumConfigGroup.PreSceneBegin);
        mgr.RegisterConfig<ReturnBackConfig>(EnumConfigGroup.PreSceneBegin);
        mgr.RegisterConfig<FirstRechargeDataConfig>(EnumConfigGroup.PreSceneBegin);
        #endregion load at PreSceneBegin

        #region load in BG

        mgr.RegisterConfig<ActivityConfig>(EnumConfigGroup.InBg);
        mgr.RegisterConfig<SkillUpConfig>(EnumConfigGroup.InBg);
        mgr.RegisterConfig<PushConfig>(EnumConfigGroup.InBg);
        mgr.RegisterConfig<RoleLevelConfig>(EnumConfigGroup.InBg);
        mgr.RegisterConfig<TalentConfig>(EnumConfigGroup.InBg);
        mgr.RegisterConfig<VipPrivilegeConfig>(EnumConfigGroup.InBg);
        mgr.RegisterConfig<TeamLevelConfig>(EnumConfigGroup.InBg);
        mgr.RegisterConfig<TaskDataConfig>(EnumConfigGroup.InBg);
        mgr.RegisterConfig<StoreGoodsConfig>(EnumConfigGroup.InBg);
        mgr.RegisterConfig<LoginPushPopConfig>(EnumConfigGroup.InBg);
        mgr.RegisterConfig<RankConfig>(EnumConfigGroup.InBg);
        mgr.RegisterConfig<NewComerSignConfig>(EnumConfigGroup.InBg);
        mgr.RegisterConfig<BadgeAttrConfig>(EnumConfigGroup.InBg);
        mgr.RegisterConfig<BadgeSlotConfig>(EnumConfigGroup.InBg);
        mgr.RegisterConfig<BadgeRecommendConfig>(EnumConfigGroup.InBg);
        mgr.RegisterConfig<GoodsConfig>(EnumConfigGroup.InBg);
        mgr.RegisterConfig<GoodsComposeNewConfig>(EnumConfigGroup.InBg);
        mgr.RegisterConfig<FashionShopConfig>(EnumConfigGroup.InBg);
        mgr.RegisterConfig<FashionMakerConfig>(EnumConfigGroup.InBg);
        mgr.RegisterConfig<GoalShowConfig>(EnumConfigGroup.InBg);
        mgr.RegisterConfig<SceneInfoConfig>(EnumConfigGroup.InBg);
        mgr.RegisterConfig<AwardPackDataConfig>(EnumConfigGroup.InBg);
        mgr.RegisterConfig<FriendInviteAwardsDataConfig>(EnumConfigGroup.InBg);
        mgr.RegisterConfig<BaseDataBuyConfig>(EnumConfigGroup.InBg);
        mgr.RegisterConfig<FunctionConditionConfig>(EnumConfigGroup.InBg);
        mgr.RegisterConfig<GuideConfig>(EnumConfigGroup.InBg);
        mgr.RegisterConfig<LadderConfig>(EnumConfigGroup.InBg);
        mgr.RegisterConfig<LotteryConfig>(EnumConfigGroup.InBg);
        mgr.RegisterConfig<TrialConfig>(EnumConfigGroup.InBg);
        mgr.RegisterConfig<SignConfig>(EnumConfigGroup.InBg);
        mgr.RegisterConfig<QualifyingNewConfig>(EnumConfigGroup.InBg);
        mgr.RegisterConfig<PracticePveConfig>(EnumConfigGroup.InBg);
        mgr.RegisterConfig<BuffOutFightConfig>(EnumConfigGroup.InBg);
        mgr.RegisterConfig<BGMConfig>(EnumConfigGroup.InBg);
        mgr.RegisterConfig<EntertainmentCConfig>(EnumConfigGroup.InBg);
        mgr.RegisterConfig<CorpsIconInfoConfig>(EnumConfigGroup.InBg);
        mgr.RegisterConfig<CorpsDataConfig>(EnumConfigGroup.InBg);
        mgr.RegisterConfig<RoleTaskConfig>(EnumConfigGroup.InBg);
        mgr.RegisterConfig<RoleGradeConfig>(EnumConfigGroup.InBg);
        mgr.RegisterConfig<ExperienceRoleConfig>(EnumConfigGroup.InBg);
        mgr.RegisterConfig<FirstBoxWinConfig>(EnumConfigGroup.InBg);
        mgr.RegisterConfig<ShareActivityConfig>(EnumConfigGroup.InBg);
        mgr.RegisterConfig<HeadIconConfig>(EnumConfigGroup.InBg);
        mgr.RegisterConfig<FreeLimitTimeConfig>(EnumConfigGroup.InBg);
        mgr.RegisterConfig<CreditConfig>(EnumConfigGroup.InBg);
        mgr.RegisterConfig<MatchEffectConfig>(EnumConfigGroup.InBg);
        mgr.RegisterConfig<SpecialActivityConfig>(EnumConfigGroup.InBg);
        #endregion load in BG

        #region load at MatchSceneBegin

        mgr.RegisterConfig<SceneConfig>(EnumConfigGroup.MatchSceneBegin);
        mgr.RegisterConfig<PhRegainConfig>(EnumConfigGroup.MatchSceneBegin);
        mgr.RegisterConfig<AttrDataConfig>(EnumConfigGroup.MatchSceneBegin);
        mgr.RegisterConfig<PractiseStepConfig>(EnumConfigGroup.MatchSceneBegin);
        mgr.RegisterConfig<AIConfig>(EnumConfigGroup.MatchSceneBegin);
        mgr.RegisterConfig<StealConfig>(EnumConfigGroup.MatchSceneBegin);
        mgr.RegisterConfig<SpecialActionConfig>(EnumConfigGroup.MatchSceneBegin);
        mgr.RegisterConfig<MatchSoundConfig>(EnumConfigGroup.MatchSceneBegin);
        mgr.RegisterConfig<ArticleStrengthConfig>(EnumConfigGroup.MatchSceneBegin);
        mgr.RegisterConfig<ReboundAttrConfig>(EnumConfigGroup.MatchSceneBegin);
        mgr.RegisterConfig<BodyInfoListConfig>(EnumConfigGroup.MatchSceneBegin);
        mgr.RegisterConfig<DebugConfig>(EnumConfigGroup.MatchSceneBegin);
        mgr.RegisterConfig<FightingCapacityConfig>(EnumConfigGroup.MatchSceneBegin);
        mgr.RegisterConfig<GameMatchConfig>(EnumConfigGroup.MatchSceneBegin);
        mgr.RegisterConfig<HedgingConfig>(EnumConfigGroup.MatchSceneBegin);
        mgr.RegisterConfig<MatchAchievementConfig>(EnumConfigGroup.MatchSceneBegin);
        mgr.RegisterConfig<MatchPointsConfig>(EnumConfigGroup.MatchSceneBegin);
        mgr.RegisterConfig<ShootSolutionManager>(EnumConfigGroup.MatchSceneBegin);
        mgr.RegisterConfig<AnimationSampleManager>(EnumConfigGroup.MatchSceneBegin);
        mgr.RegisterConfig<KeySettingConfig>(EnumConfigGroup.MatchSceneBegin);
        mgr.RegisterConfig<MassBallRefreshConfig>(EnumConfigGroup.MatchSceneBegin);
        mgr.RegisterConfig<AnimationBlendConfig>(EnumConfigGroup.MatchSceneBegin);
        mgr.RegisterConfig<SceneDynamicADConfig>(EnumConfigGroup.MatchSceneBegin);

        #endregion load at MatchSceneBegin
        #region load on demand
        // Despite the region label, these four carry EnumConfigGroup.PreSceneBegin, the same group
        // as the earlier PreSceneBegin block.
        mgr.RegisterConfig<MatchCustomMsgConfig>(EnumConfigGroup.PreSceneBegin);//比赛文案
        mgr.RegisterConfig<RoleAudioMsgConfig>(EnumConfigGroup.PreSceneBegin);//角色语音
        mgr.RegisterConfig<ChampionshipsMsgConfig>(EnumConfigGroup.PreSceneBegin);//霸主赛对战记录
        mgr.RegisterConfig<WheelSelectionConfig>(EnumConfigGroup.PreSceneBegin);//轮盘
        #endregion load on demand
        
        #region load_to_share
        // ShareConfig is the only type registered under EnumConfigGroup.Share.
        mgr.RegisterConfig<ShareConfig>(EnumConfigGroup.Share);
        #endregion load_to_share

    }

    void ConfigManager.ICustomizer.StartCoroutine(System.Collections.IEnumerator routine)
    {
        // This class is not a MonoBehaviour, so routines run on the EngineFramework singleton and
        // live as long as that object does.
        MonoSingleton<EngineFramework>.Instance.StartCoroutine(routine);
    }

    void ConfigManager.ICustomizer.OnComplete()
    {
        var common = mMgr.GetConfig<CommonConfig>();
        GlobalConst.DIAMOND_ID = common.GetUInt("gDiamondGoodsID");
        GlobalConst.GOLD_ID = common.GetUInt("gGoldGoodsID");
        GlobalConst.HONOR_ID = common.GetUInt("gHonorGoodsID");
        GlobalConst.HP_ID = common.GetUInt("gHpGoodsID");
        GlobalConst.TEAM_EXP_ID = common.GetUInt("gTeamExpGoodsID");
        GlobalConst.ROLE_EXP_ID = common.GetUInt("gRoleExpGoodsID");
        GlobalConst.PRESTIGE_ID = common.GetUInt("gPrestigeGoodsID");
		GlobalConst.REPUTATION_ID = common.GetUInt("gReputationID");
        // Reads gQualityColor1 through gQualityColor5 into QUALITY_COLOR[0] to [4]. Each value is
        // an "r,g,b" string; for example "1,0.5,0" becomes Color(1, 0.5, 0) with alpha 1. A part
        // that fails TryParse becomes 0, and fewer than three parts throws
        // IndexOutOfRangeException.
        for (int colorIndex = 1; colorIndex <= 5; colorIndex++)
        {
            var color = common.GetString("gQualityColor" + colorIndex).Split(',');
            float r, g, b;
            float.TryParse(color[0], out r);
            float.TryParse(color[1], out g);
            float.TryParse(color[2], out b);
            GlobalConst.QUALITY_COLOR[colorIndex - 1] = new Color(r, g, b);
        }
        // These flags are true only for exactly 1; 0, 2 or any other value yields false.
        GlobalConst.IS_GUIDE = common.GetUInt("gEnableGuide") == 1;
        GlobalConst.IS_DEBUG_START_GUIDE = common.GetUInt("gEnableDebugStartGuide") == 1;

        // Unlike the neighbouring flags, this one keeps the raw uint rather than comparing it to
        // 1.
        GlobalConst.IS_FASHION_OPEN = common.GetUInt("gFashionOpen");
        GlobalConst.IS_ENABLE_TALKING_DATA = common.GetUInt("gEnableTalkingData") == 1;
        // The value holds two numbers joined by '&'; for example "10&22" gives CHALLENGE_OPEN 10
        // and CHALLENGE_CLOSE 22. A missing '&' throws IndexOutOfRangeException, and a non-numeric
        // part makes uint.Parse throw FormatException.
        var pvpTime = common.GetString("gChallengePVPOpenTime2").Split('&');
        GlobalConst.CHALLENGE_OPEN = uint.Parse(pvpTime[0]);
        GlobalConst.CHALLENGE_CLOSE = uint.Parse(pvpTime[1]);
        GlobalConst.QUALIFYING_TIMES = common.GetUInt("gQualifyingTimes");
        GlobalConst.GShOOTSEQUENCE = common.GetString("gShootSequence");
        GlobalConst.GPRACRICECD = common.GetUInt("gPracticeCD");

        GlobalConst.MAX_QUALITY_NUM = common.GetUInt("gMaxQualityNum");
        GlobalConst.PVP_VALID_LATENCY = common.GetUInt("gPVPValidLatency");
        CoreConst.ALL_HEDGING_ID = common.GetUInt("gAllHedgingID");
        GlobalConst.SHOOTCARD_DIAMOND = common.GetString("gShootCardDiamond");
        CoreConst.MATCHED_KEY_BLOCK_RATE_ADJUST = common.GetNumber("gBlockRateAdjust_KeyMatched");
    }

    /// <summary>
    /// Returns the text with the MD5 of the asset's raw bytes, not of the string. A missing file
    /// yields a default pair whose key and value are both null.
    /// </summary>
    KeyValuePair<string, string> ConfigBase.IConfigLoader.LoadText(string file)
    {
        // LoadAsset only logs a missing file and returns null; the file then reads as absent.
        var asset = LoadAsset(file);
        if (asset == null)
            return new KeyValuePair<string, string>();
        string md5 = GetMD5(asset);
        return new KeyValuePair<string, string>(asset.text, md5);
    }

    /// <summary>
    /// Works like LoadText but returns the raw bytes; a missing file yields a default pair of null
    /// and null.
    /// </summary>
    KeyValuePair<byte[], string> ConfigBase.IConfigLoader.LoadBytes(string file)
    {
        var asset = LoadAsset(file);
        if (asset == null)
            return new KeyValuePair<byte[], string>();
        string md5 = GetMD5(asset);
        return new KeyValuePair<byte[], string>(asset.bytes, md5);
    }

    /// <summary>
    /// CLoaderHelper's cache is cleared even when no bundles are held. Unload(true) also destroys
    /// objects loaded from each bundle, so TextAssets handed out earlier stop being usable.
    /// </summary>
    void ConfigBase.IConfigLoader.Clear()
    {
        CLoaderHelper.Instance.ClearConfigCache();
        if (null!= configBundle && configBundle.Count > 0)
        {
            using (var iter = configBundle.GetEnumerator())
            {
                while (iter.MoveNext())
                {
                    iter.Current.Value.Unload(true);
                }
            }
            // Cleared only after enumeration ends, since changing a Dictionary while enumerating
            // it throws. Once empty, LoadAsset switches back to CLoaderHelper.
            configBundle.Clear();
        }
    }

    /// <summary>
    /// MD5 gives 16 bytes, each written as two lowercase hex digits, so the result is always 32
    /// characters. The hasher is disposed when the method returns.
    /// </summary>
    private static string GetMD5(TextAsset asset)
    {
        using MD5 md5 = MD5.Create();
        byte[] md5Bytes = md5.ComputeHash(asset.bytes);
        StringBuilder sb = new StringBuilder();
        for (int i = 0; i < md5Bytes.Length; i++)
        {
            sb.Append(md5Bytes[i].ToString("x2"));
        }
        return sb.ToString();
    }

    /// <summary>
    /// Chooses the bundle path whenever configBundle has any entry. If no bundle matches the
    /// lowercased config path, the asset stays null and is reported as missing, with no fallback to
    /// CLoaderHelper.
    /// </summary>
    private TextAsset LoadAsset(string file)
    {
        TextAsset asset = null;
        if (null != configBundle && configBundle.Count > 0)
        {
            var key = CLoaderHelper.Instance.ConfigPath.ToLower();
            // Logs the lookup key on every load that goes through bundles.
            Debug.Log("configBundle key:" + key);
            if(configBundle.Count >0 && configBundle.ContainsKey(key))
                asset = configBundle[key].LoadAsset<TextAsset>(file);
        }
        else
            asset = CLoaderHelper.Instance.GetConfigByName(file, ResourceTag.etConfigRes);
        if (null == asset)
        {
            // Only logs; callers see null and return an empty pair.
            Debug.LogErrorFormat("file is not exist:{0}", file);
        }
        return asset;
    }
}
