/*
 * Checks the table system that the game root builds when the Startup scene loads: which groups are
 * parsed at load, which over later frames and which only on demand, the globals filled from them,
 * and the lookups the tables answer. Parser edge cases run on a private ConfigManager that
 * TextLoader feeds from strings, with one table registered in the InBg group and parsed
 * synchronously, so the game's own tables stay as they are. Some tests switch
 * GlobalConst.IS_READ_TXT_CONFIG off to parse XML, and Dispose turns it back on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;
using Xunit;

/// <summary>The tables as the game root loads them, and their lookups.</summary>
public class ConfigTests : IDisposable
{
    public ConfigTests()
    {
        World.Reset();
        UnityEngine.SceneManagement.SceneManager.LoadScene("Startup");
    }

    public void Dispose()
    {
        // IS_READ_TXT_CONFIG is static; the XML tests clear it, and leaving it false would make
        // every later parse expect XML.
        GlobalConst.IS_READ_TXT_CONFIG = true;
        PlayerLoop.Reset();
    }

    static ConfigManager Configs { get { return Singleton<ConfigManager>.Instance; } }
    static T Config<T>() where T : ConfigBase { return Configs.GetConfig<T>(); }
    /// <summary>
    /// Lowercase hex MD5, the form the loader pairs with a table's text; for TextLoader it is
    /// computed over the UTF-8 bytes of the string.
    /// </summary>
    static string Md5(byte[] bytes) { return Convert.ToHexString(MD5.HashData(bytes)).ToLowerInvariant(); }

    /// <summary>A loader over texts held in memory, for a table that nothing registers.</summary>
    class TextLoader : ConfigBase.IConfigLoader, ConfigManager.ICustomizer
    {
        /// <summary>
        /// Serves tables from this map by file name; a name missing from it throws
        /// KeyNotFoundException from the indexer, so every file a registered table reads must be
        /// added.
        /// </summary>
        public readonly Dictionary<string, string> files = new Dictionary<string, string>();
        public int completes;
        public KeyValuePair<string, string> LoadText(string file) { return new KeyValuePair<string, string>(files[file], Md5(Encoding.UTF8.GetBytes(files[file]))); }
        /// <summary>
        /// Byte loading is not supported, so only tables read as text can be parsed through this
        /// loader.
        /// </summary>
        public KeyValuePair<byte[], string> LoadBytes(string file) { throw new NotSupportedException(); }
        public void Clear() { files.Clear(); }
        /// <summary>
        /// Registers nothing, so a manager built on this loader holds only the tables a test
        /// registers itself.
        /// </summary>
        public void RegisterConfigs(ConfigManager mgr) { }
        /// <summary>
        /// Coroutines run on the EngineFramework singleton, so async parsing advances with
        /// World.Frames; completes counts OnComplete calls.
        /// </summary>
        public void StartCoroutine(IEnumerator routine) { MonoSingleton<EngineFramework>.Instance.StartCoroutine(routine); }
        public void OnComplete() { completes++; }
    }

    /// <summary>
    /// Builds a fresh manager with the loader as both loader and customizer, registers T alone in
    /// InBg and parses it synchronously; file2 feeds tables that read a second file, as FirstBoxWin
    /// reads EffectLevel.
    /// </summary>
    static T Parse<T>(string file, string text, string file2 = null, string text2 = null) where T : ConfigBase, new()
    {
        var loader = new TextLoader();
        loader.files[file] = text;
        if (file2 != null) loader.files[file2] = text2;
        var manager = new ConfigManager();
        manager.Init(loader, loader);
        manager.RegisterConfig<T>(EnumConfigGroup.InBg);
        manager.ParseGroupSync(EnumConfigGroup.InBg);
        return manager.GetConfig<T>();
    }

    [Fact]
    public void TheGameRootRegistersEveryTableParsesItsGroupsAndFillsTheGlobals()
    {
        // The memory dump must hold 99 non-empty lines. For the groups, CommonConfig and
        // FirstRechargeDataConfig are parsed as soon as Startup loads, GoodsComposeNewConfig is
        // not but becomes parsed over later frames, and SceneConfig stays unparsed.
        var dump = new StringWriter();
        Configs.PrintMemoryUsage(dump);
        Assert.Equal(99, dump.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries).Length);
        Assert.True(Config<CommonConfig>().isParsed);
        Assert.True(Config<FirstRechargeDataConfig>().isParsed);
        Assert.False(Config<GoodsComposeNewConfig>().isParsed);
        World.RunUntil(() => Config<GoodsComposeNewConfig>().isParsed && Config<FirstBoxWinConfig>().isParsed);
        Assert.False(Config<SceneConfig>().isParsed);

        // These globals are filled from the parsed tables, so their expected values follow the
        // files under Assets/Resources/Config.
        Assert.Equal(1001u, GlobalConst.DIAMOND_ID);
        Assert.Equal(1008u, GlobalConst.REPUTATION_ID);
        Assert.Equal(new Color(1, 0.5f, 0), GlobalConst.QUALITY_COLOR[4]);
        Assert.True(GlobalConst.IS_GUIDE);
        Assert.False(GlobalConst.IS_DEBUG_START_GUIDE);
        Assert.Equal(10u, GlobalConst.CHALLENGE_OPEN);
        Assert.Equal(22u, GlobalConst.CHALLENGE_CLOSE);
        Assert.Equal(9001u, CoreConst.ALL_HEDGING_ID);
        Assert.Equal(0.85f, CoreConst.MATCHED_KEY_BLOCK_RATE_ADJUST);
        // GameSystem hands out the same CommonConfig instance the manager holds.
        Assert.Same(Config<CommonConfig>(), GameSystem.Instance.CommonConfig);
    }

    [Fact]
    public void AsyncParsingRunsOverFramesAndCompletesOnce()
    {
        var loader = new TextLoader();
        // EffectLevel has to be present because FirstBoxWin also reads it, and TextLoader throws
        // for a file it lacks.
        loader.files["FirstBoxWin"] = "id\twin_count\r\n1\t1\r\n";
        loader.files["EffectLevel"] = "goodsid\tcountrange\teffectLevel\r\n1001\t1&2\t1\r\n";
        loader.files["FreeLimitTime"] = "id\tscores\r\n1\t1&2\r\n";
        var manager = new ConfigManager();
        manager.Init(loader, loader);
        manager.RegisterConfig<FirstBoxWinConfig>(EnumConfigGroup.InBg);
        manager.RegisterConfig<FreeLimitTimeConfig>(EnumConfigGroup.InBg);
        // After the queue call the first table is already parsed and the second is not; one frame
        // parses the second, and OnComplete comes one frame after that, once.
        manager.QueueParseGroupAsync(EnumConfigGroup.InBg);
        Assert.True(manager.GetConfig<FirstBoxWinConfig>().isParsed);
        Assert.False(manager.GetConfig<FreeLimitTimeConfig>().isParsed);
        World.Frames(1);
        Assert.True(manager.GetConfig<FreeLimitTimeConfig>().isParsed);
        Assert.Equal(0, loader.completes);
        World.Frames(1);
        Assert.Equal(1, loader.completes);
    }

    [Fact]
    public void TablesAreServedWithTheirMd5FromTheLoaderOrTheConfigBundleAndClearEmptiesBoth()
    {
        // ClientConfigCustomizer returns a table's text together with the MD5 of its file bytes,
        // and LoadBytes gives those bytes unchanged.
        ConfigBase.IConfigLoader loader = new ClientConfigCustomizer();
        byte[] file = File.ReadAllBytes(Path.Combine(World.Repo, "Assets/Resources/Config/Goods.txt"));
        var text = loader.LoadText("Goods");
        Assert.Equal(Encoding.UTF8.GetString(file), text.Key);
        Assert.Equal(Md5(file), text.Value);
        Assert.Equal(file, loader.LoadBytes("Goods").Key);

        var bundle = AssetBundle.LoadFromMemory(UpdateFlowTests.Zip(("Goods.txt", Encoding.UTF8.GetBytes("id\tname\r\n1\tBall\r\n"))));
        // Once a bundle sits under the key config, LoadText reads the table from it instead of
        // Resources; Clear empties the dictionary and unloads the bundle, which then converts to
        // false.
        ClientConfigCustomizer.configBundle["config"] = bundle;
        Assert.Equal("id\tname\r\n1\tBall\r\n", loader.LoadText("Goods").Key);
        loader.Clear();
        Assert.Empty(ClientConfigCustomizer.configBundle);
        Assert.False(bundle);
    }

    [Fact]
    public void AFileWhoseMd5IsUnchangedIsNotParsedAgain()
    {
        World.RunUntil(() => Config<FirstBoxWinConfig>().isParsed);
        // The row list is private, so it is read by reflection; the shipped file gives 3 rows.
        var rows = typeof(FirstBoxWinConfig).GetField("FirstBoxWinDataConfig", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
        Assert.Equal(3, ((IList)rows.GetValue(Config<FirstBoxWinConfig>())).Count);
        // ResetState followed by a synchronous parse of the same group: the file's MD5 has not
        // changed, so the parse is skipped and the count stays 3.
        Configs.ResetState(EnumConfigGroup.InBg);
        Configs.ParseGroupSync(EnumConfigGroup.InBg);
        // The FirstBoxWin parser appends: a second parse of the same file would give 6 rows.
        Assert.Equal(3, ((IList)rows.GetValue(Config<FirstBoxWinConfig>())).Count);
    }

    [Fact]
    public void GoodsComposeLookup()
    {
        World.RunUntil(() => Config<GoodsComposeNewConfig>().isParsed);
        // Compose 2001 needs 10 of goods 1001 and 5 of 1002 and costs 100 of 1002; 2002 has no
        // cost entries and an unknown id gives null.
        var compose = Config<GoodsComposeNewConfig>().GetBaseConfig(2001);
        Assert.Equal(10u, compose.needIDs[1001]);
        Assert.Equal(5u, compose.needIDs[1002]);
        Assert.Equal(100u, compose.costIDs[1002]);
        Assert.Empty(Config<GoodsComposeNewConfig>().GetBaseConfig(2002).costIDs);
        Assert.Null(Config<GoodsComposeNewConfig>().GetBaseConfig(9));
        // A commented row is dropped, a short row keeps its defaults.
        var parsed = Parse<GoodsComposeNewConfig>("GoodsCompose", "dest\tsrc\tswitch\r\n7\t1:1\t#\r\n8\r\n");
        // The # in row 7's switch cell is what marks it as commented.
        Assert.Null(parsed.GetBaseConfig(7));
        Assert.Empty(parsed.GetBaseConfig(8).needIDs);
    }

    [Fact]
    public void FreeLimitTimeLookup()
    {
        // Config 1 has league types 1 and 2 and a score range of 100 to 200, read as minLimit and
        // maxLimit.
        var cfg = Config<FreeLimitTimeConfig>().GetCfg(1);
        Assert.Equal(new uint[] { 1, 2 }, cfg.leagueTypes);
        Assert.Equal(100u, cfg.minLimit);
        Assert.Equal(200u, cfg.maxLimit);
        Assert.Null(Config<FreeLimitTimeConfig>().GetCfg(2));
        // Two rows share id 3 and the second wins, giving league types [4] and minLimit 5 from
        // 5&6; the earlier row, with an empty league_types cell and scores 1&2&3, leaves nothing
        // behind.
        var parsed = Parse<FreeLimitTimeConfig>("FreeLimitTime", "id\tleague_types\tscores\r\n3\t\t1&2&3\r\n3\t4\t5&6\r\n");
        Assert.Equal(new uint[] { 4 }, parsed.GetCfg(3).leagueTypes);
        Assert.Equal(5u, parsed.GetCfg(3).minLimit);
    }

    [Fact]
    public void RechargeTaskInTextAndXml()
    {
        var recharge = Config<FirstRechargeDataConfig>();
        // Recharge 1 names an atlas and an icon, award pack 11 and next id 2; an unknown id gives
        // a null atlas and next id 0.
        Assert.Equal(new[] { "atlas_first", "icon_first" }, recharge.GetRechargeAtlas(1));
        Assert.Null(recharge.GetRechargeAtlas(2));
        Assert.Equal(11u, recharge.GetAwardPackId(1));
        Assert.Equal(2u, recharge.GetNextId(1));
        Assert.Equal(0u, recharge.GetNextId(9));
        // The first text row of an id wins; a short row keeps its defaults.
        var text = Parse<FirstRechargeDataConfig>("RechargeTask", "id\tcurrent_price\r\n5\t1\r\n5\t2\r\n6\r\n");
        Assert.Equal(1u, text.GetAwardPackId(5));
        Assert.True(text.firstRechargeConfig.ContainsKey(6));

        // With IS_READ_TXT_CONFIG off the same file name is parsed as XML: item 4's current_price
        // 41 comes back as its award pack id and its attachment 5 as its next id, and item 6 is
        // dropped by its # switch.
        GlobalConst.IS_READ_TXT_CONFIG = false;
        var xml = Parse<FirstRechargeDataConfig>("RechargeTask",
            "<Data><Item><id>4</id><current_price>41</current_price><ios_pid>a@b</ios_pid><attachment>5</attachment></Item>" +
            "<Item><switch>#</switch><id>6</id></Item></Data>");
        Assert.Equal(41u, xml.GetAwardPackId(4));
        Assert.Equal(5u, xml.GetNextId(4));
        Assert.False(xml.firstRechargeConfig.ContainsKey(6));
    }

    [Fact]
    public void FriendInviteAwardsInTextAndXml()
    {
        World.RunUntil(() => Config<FriendInviteAwardsDataConfig>().isParsed);
        var text = Config<FriendInviteAwardsDataConfig>();
        // Award 1 asks for one invited friend and gives 10 of 1001 and 100 of 1002; the table
        // holds just this one row.
        var award = text.GetFriendInviteAwardByID(1);
        Assert.Equal(1u, award.invite_role_count);
        Assert.Equal(new uint[] { 1001, 1002 }, award.invite_awards_type);
        Assert.Equal(new uint[] { 10, 100 }, award.invite_awards_count);
        Assert.Equal("Invite one friend", award.des);
        Assert.Null(text.GetFriendInviteAwardByID(2));
        Assert.Single(text.GetConfig());

        GlobalConst.IS_READ_TXT_CONFIG = false;
        // The XML has two items with id 3 and the second replaces the first, so invite_count 9
        // wins, unlike RechargeTask text, where the first row of an id is kept; item 4 is dropped
        // by its # switch.
        var xml = Parse<FriendInviteAwardsDataConfig>("FriendInviteAwards",
            "<Data><Item><id>3</id><invite_count>2</invite_count><invite_award_type>101,x,102</invite_award_type><invite_awards>1,2</invite_awards></Item>" +
            "<Item><id>3</id><invite_count>9</invite_count></Item><Item><switch>#</switch><id>4</id></Item></Data>");
        Assert.Equal(9u, xml.GetFriendInviteAwardByID(3).invite_role_count);
        Assert.Null(xml.GetFriendInviteAwardByID(4));
    }

    [Fact]
    public void FirstBoxWinAndEffectLevelAnswerAsLuaTables()
    {
        // Lua must be running because these lookups return Lua tables; the coroutine runs on
        // EngineFramework and the wait covers both it and the parse.
        MonoSingleton<EngineFramework>.Instance.StartCoroutine(LuaMgr.Instance.initDoFile());
        World.RunUntil(() => LuaScriptMgr.Instance != null && Config<FirstBoxWinConfig>().isParsed);
        // Rows come back in a Lua table indexed from 1; argument 3 has one row and 4 has none,
        // which gives an empty table rather than null.
        var rows = FirstBoxWinConfig.GetFirstBoxWinDataConfig(3);
        Assert.Equal(1, rows.Count);
        Assert.Equal("Third win", ((LuaInterface.LuaTable)rows[1])["preview_text"]);
        Assert.Equal(0, FirstBoxWinConfig.GetFirstBoxWinDataConfig(4).Count);

        // For goods 1001, count 9 gives level 1, counts 10 and 99 give level 2, and 100 falls
        // outside every range and gives null.
        Assert.Equal(1L, Convert.ToInt64(FirstBoxWinConfig.GetFirstWinEffectConfig(1001, 9)["level"]));
        Assert.Equal(2L, Convert.ToInt64(FirstBoxWinConfig.GetFirstWinEffectConfig(1001, 10)["level"]));
        Assert.Equal(2L, Convert.ToInt64(FirstBoxWinConfig.GetFirstWinEffectConfig(1001, 99)["level"]));
        Assert.Null(FirstBoxWinConfig.GetFirstWinEffectConfig(1001, 100));

        // An empty header cell or a trailing tab leaves the columns in line.
        var parsed = Parse<FirstBoxWinConfig>("FirstBoxWin", "id\t\twin_count\r\n7\tx\t4\t\r\n", "EffectLevel", "goodsid\tcountrange\teffectLevel\r\n1001\t1&2\t3\t\r\n");
        // The private lists show win_count 4 taken from the third cell although the unnamed second
        // column holds x, and level 3 read despite the trailing tab.
        var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
        Assert.Equal(4u, ((List<FirstWinBoxData>)typeof(FirstBoxWinConfig).GetField("FirstBoxWinDataConfig", flags).GetValue(parsed))[0].win_count);
        Assert.Equal(3u, ((List<FirstWinEffectLevelInfo>)typeof(FirstBoxWinConfig).GetField("FirstWinEffectLevelConfig", flags).GetValue(parsed))[0].level);

        // A goods row is the bound fogs.proto.config type, its fields read from Lua.
        var goods = LuaScriptMgr.Instance.lua.DoString(@"
            local goods = GameSystem.Instance.GoodsConfigData:GetgoodsAttrConfig(1001)
            return goods.name, goods:GetType() == fogs_proto_config_GoodsAttrConfig():GetType()");
        // The Lua chunk returns the row's name and whether its type matches the bound proto type,
        // so both come back in one array.
        Assert.Equal(new object[] { "Diamond", true }, goods);
    }

    [Fact]
    public void ConfigTestKeysParseTheGroupsAndWriteTheDump()
    {
        // One frame passes with no key down to show that the key, not scene startup, parses
        // SceneConfig; M parses its group.
        World.Frames(1);
        Assert.False(Config<SceneConfig>().isParsed);
        Input.Press(KeyCode.M);
        World.RunUntil(() => Config<SceneConfig>().isParsed);

        // The dump is written afresh: an older, longer file leaves no tail.
        File.WriteAllText(Path.Combine(World.Persistent, "ConfigMemory.txt"), new string('x', 100000));
        // O writes ConfigMemory.txt under the persistent path; its lines are tab-separated and
        // start with the table name, as the SceneConfig line shows.
        Input.Press(KeyCode.O);
        World.Frames(2);
        var dump = File.ReadAllLines(Path.Combine(World.Persistent, "ConfigMemory.txt"));
        Assert.DoesNotContain(dump, l => l.Contains("xx"));
        Assert.Contains(dump, l => l.StartsWith("SceneConfig\tMatchSceneBegin\tparsed"));

        // G drops the cached tables: a table parsed again reads its file anew.
        Input.Press(KeyCode.G);
        World.Frames(2);
        // After G, resetting NotLazy and pressing P parses CommonConfig again; with the cache
        // kept, an unchanged MD5 would skip that parse, as the FirstBoxWin check shows.
        Configs.ResetState(EnumConfigGroup.NotLazy);
        Input.Press(KeyCode.P);
        World.RunUntil(() => Config<CommonConfig>().isParsed);
        Assert.Equal("100", Config<CommonConfig>().GetString("gNetStateGreen"));
    }
}
