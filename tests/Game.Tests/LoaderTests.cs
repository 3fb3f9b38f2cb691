/*
 * Exercises CLoaderHelper and the caches behind it over a fake Android bundle tree that the
 * constructor writes under the persistent path. The manifest makes ui/panel and ui/dialog depend
 * on ui/common, prefab entries describe objects as lines of child path and component, and
 * bundlemap.map.txt lists the dynamic bundles with their assets and dependencies, including
 * dyn/absent.ab, which has no file, and dyn/broken.ab, which holds no archive. Tests start in dev
 * mode, loading from Resources, and switch the static CCommonPath.IS_DEV off to load from bundles;
 * Dispose turns it back on. Loading Startup sets up the loader, and one frame lets it start.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using Loader;
using UnityEngine;
using Xunit;

/// <summary>CLoaderHelper in dev mode and over bundles, as the game root joins it.</summary>
public class LoaderTests : IDisposable
{
    /// <summary>
    /// Paths land under persistent/Android, the AB_ROOT_DIR checked in the last test, so the loader
    /// finds these files.
    /// </summary>
    static string Ab(string name) { return Path.Combine(World.Persistent, "Android", name); }
    static void Write(string path, byte[] data) { Directory.CreateDirectory(Path.GetDirectoryName(path)); File.WriteAllBytes(path, data); }
    static byte[] Bytes(string s) { return Encoding.UTF8.GetBytes(s); }
    static CLoaderHelper Loader { get { return CLoaderHelper.Instance; } }
    static CResource Cache { get { return Singleton<CResource>.Instance; } }

    public LoaderTests()
    {
        World.Reset();
        // Manifest lines read bundle: dependency, so loading panel or dialog loads common first.
        Write(Ab("Android"), UpdateFlowTests.Zip(("AssetBundleManifest", Bytes("ui/panel.ab: ui/common.ab\nui/dialog.ab: ui/common.ab\n"))));
        Write(Ab("ui/panel.ab"), UpdateFlowTests.Zip(("Panel.prefab", Bytes(".: UIPanel\nGrid: UIGrid\n"))));
        Write(Ab("ui/dialog.ab"), UpdateFlowTests.Zip(("Dialog.prefab", Bytes(".: UIPanel\n"))));
        Write(Ab("ui/common.ab"), UpdateFlowTests.Zip(("common.txt", Bytes("shared"))));
        Write(Ab("ui/icons.ab"), UpdateFlowTests.Zip(("a.txt", Bytes("a")), ("b.txt", Bytes("b"))));
        // The map's form is BundleCount, then for each bundle its name, Asset:n with n asset
        // paths, and Dep:n with n dependency names.
        Write(Ab("bundlemap.map.txt"), Bytes("BundleCount:4\ndyn/stars.ab\nAsset:1\n assets/resources/dyn/star.png\nDep:0\n" +
            "dyn/broken.ab\nAsset:1\n assets/resources/dyn/comet.png\nDep:0\ndyn/planets.ab\nAsset:1\n assets/resources/dyn/mars.png\nDep:1\n dyn/absent.ab\n" +
            "dyn/absent.ab\nAsset:1\n assets/resources/dyn/pluto.png\nDep:0\n"));
        // A text asset shares the star's name: a texture asked for is the texture.
        Write(Ab("dyn/stars.ab"), UpdateFlowTests.Zip(("star.txt", Bytes("note")), ("star.png", new byte[] { 1 })));
        // broken.ab is plain text, so it fails to load as a bundle; absent.ab is listed in the map
        // but never written.
        Write(Ab("dyn/broken.ab"), Bytes("not a bundle"));
        Write(Ab("dyn/planets.ab"), UpdateFlowTests.Zip(("mars.png", new byte[] { 1 })));
        UnityEngine.SceneManagement.SceneManager.LoadScene("Startup");
        World.Frames(1);
    }

    public void Dispose()
    {
        CCommonPath.IS_DEV = true;
        PlayerLoop.Reset();
    }

    /// <summary>
    /// Reads a private instance field for loader state that has no public accessor; a wrong name
    /// makes GetField return null and the GetValue call throw NullReferenceException.
    /// </summary>
    static object Field(object target, string name) { return target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target); }

    [Fact]
    public void DevModeLoadsFromResources()
    {
        Assert.Equal("PopupMsg", Loader.LoadGameObject("Prefab/GUI/PopupMsg", ResourceTag.etConfigRes).name);
        Assert.Contains(Loader.LoadAllAssets<TextAsset>("Config", ResourceTag.etConfigRes), t => t.name == "Goods");
        Assert.Equal(2, Loader.LoadAssets<TextAsset>("Config", new[] { "Goods", "ConstString" }, ResourceTag.etConfigRes).Length);
        UnityEngine.Object loaded = null;
        // Dev mode reads straight from Resources, and the LoadAsset callback has already run when
        // LoadAsset returns, with no frame in between; GetConfigByName matches Config/GOODS
        // regardless of case and gives null for a missing name.
        Assert.True(Loader.LoadAsset<GameObject>("Prefab/GUI/PopupMsg", ResourceTag.etConfigRes, (context, obj) => loaded = obj));
        Assert.NotNull(loaded);
        Assert.StartsWith("id\tname", Loader.GetConfigByName("Config/GOODS").text);
        Assert.Null(Loader.GetConfigByName("Missing"));
        Assert.Contains("Lua started", Loader.GetLuaOrProtoByName("lua/main", ResourceTag.etConfigRes).text);
        Assert.Equal("body_default", Loader.LoadPlayerBodyMaterial("body_default", ResourceTag.etConfigRes).name);
    }

    [Fact]
    public void SyncBundleLoadsTakeDependenciesFirstAndCache()
    {
        // With IS_DEV off loads go to the bundle files; the assert shows the Startup root has
        // created CloaderManager.
        CCommonPath.IS_DEV = false;
        Assert.NotNull(CloaderManager.Instance);
        var panel = Loader.LoadGameObject("ui/panel", ResourceTag.PARTICLE);
        Assert.Equal("Panel", panel.name);
        Assert.NotNull(panel.transform.Find("Grid").GetComponent<UIGrid>());
        // Loading panel also loaded common, cached under the same tag; a second load through
        // UI/Panel returns the same object, so cache keys ignore case.
        Assert.True(Cache.CheckBundleIsExists("ui/common"));
        Assert.Equal(ResourceTag.PARTICLE, Cache.GetAssetCache("ui/common").Tag);
        Assert.Same(panel, Loader.LoadGameObject("UI/Panel", ResourceTag.PARTICLE));
        // The bundle itself is not kept unless asked: isCacheAb keeps it.
        Assert.Null(Cache.GetAssetBundle("ui/panel"));
        // The fourth argument true is isCacheAb; without it the bundle is dropped after the load,
        // as panel's was.
        Assert.Equal("a", Loader.LoadAsset<TextAsset>("ui/icons", "a", ResourceTag.PARTICLE, true).text);
        Assert.NotNull(Cache.GetAssetBundle("ui/icons"));
        // A kept bundle stays kept through loads that do not ask to keep it.
        Assert.Equal("b", Loader.LoadAsset<TextAsset>("ui/icons", "b", ResourceTag.PARTICLE).text);
        Assert.NotNull(Cache.GetAssetBundle("ui/icons"));
        Assert.Equal(2, Loader.LoadAllAssets<TextAsset>("ui/icons", ResourceTag.PARTICLE).Length);
        Assert.NotNull(Cache.GetAssetBundle("ui/icons"));
        Assert.Null(Loader.LoadAsset<TextAsset>("ui/icons", "zzz", ResourceTag.PARTICLE));

        // A name shared by assets of two types gives the one of the type asked for.
        Write(Ab("ui/mixed.ab"), UpdateFlowTests.Zip(("mixed.txt", Bytes("x")), ("mixed.prefab", Bytes(".: UIPanel\n"))));
        Assert.Equal("mixed", Loader.LoadGameObject("ui/mixed", ResourceTag.PARTICLE).name);
    }

    [Fact]
    public void AsyncLoadsOfOnePathMergeIntoOneRequest()
    {
        CCommonPath.IS_DEV = false;
        var got = new List<UnityEngine.Object>();
        // Three requests for one path, with contexts 0, 1 and 2, join one listed request; all
        // three callbacks get the same object, and the path leaves the list once they have run.
        for (int i = 0; i < 3; i++)
            Loader.LoadAsset<GameObject>("ui/panel", ResourceTag.PARTICLE, (context, obj) => got.Add(obj), i);
        Assert.True(Loader.CheckLoadRequestListIsExists("ui/panel"));
        World.RunUntil(() => got.Count == 3);
        Assert.Same(got[0], got[2]);
        Assert.Equal("Panel", got[0].name);
        Assert.False(Loader.CheckLoadRequestListIsExists("ui/panel"));

        // An asset its bundle does not hold is still called back, with null.
        bool heard = false;
        Loader.LoadAsset<TextAsset>("ui/icons", ResourceTag.PARTICLE, (context, obj) => heard = obj == null, null);
        World.RunUntil(() => heard);

        // A bundle that fails to load is still called back, with null, and frees its path.
        bool failed = false;
        Loader.LoadAsset<GameObject>("ui/absent", ResourceTag.PARTICLE, (context, obj) => failed = obj == null, null);
        World.RunUntil(() => failed);
        Assert.False(Loader.CheckLoadRequestListIsExists("ui/absent"));

        UnityEngine.Object[] all = null;
        // The load-all form calls back with an array, here both text assets of icons.
        Loader.LoadAllAssets<TextAsset>("ui/icons", ResourceTag.PARTICLE, (context, objs) => all = objs);
        World.RunUntil(() => all != null);
        Assert.Equal(2, all.Length);
    }

    [Fact]
    public void NoMoreThanTheConcurrencyLimitRunAtOnce()
    {
        CCommonPath.IS_DEV = false;
        // This CAsyncLoader is created here, so nothing else calls its OnUpdate; it is called by
        // hand, and inside RunUntil once per frame.
        var async = new CAsyncLoader();
        async.SetConcurrent(1);
        int done = 0;
        async.LoadAsset<GameObject>("ui/panel", ResourceTag.PARTICLE, (c, o) => done++);
        async.LoadAsset<TextAsset>("ui/common", ResourceTag.PARTICLE, (c, o) => done++);
        // With a limit of 1, two updates start only the first load and leave the second waiting in
        // m_LoadQueue.
        async.OnUpdate();
        async.OnUpdate();
        Assert.Single((IEnumerable)Field(async, "m_LoadQueue"));
        World.RunUntil(() => { async.OnUpdate(); return done == 2; });

        // Limits outside 1–10 fall back to 3.
        async.SetConcurrent(0);
        Assert.Equal(3, Field(async, "m_MaxConcurrent"));
        async.SetConcurrent(11);
        Assert.Equal(3, Field(async, "m_MaxConcurrent"));
        // 10, the top of the range, is kept.
        async.SetConcurrent(10);
        Assert.Equal(10, Field(async, "m_MaxConcurrent"));
    }

    [Fact]
    public void DynamicBundlesServeTheirAssetsAndGoAfterIdleSeconds()
    {
        var dynamic = CDynamicLoader.Instance;
        // With ReleaseInterval 1, a bundle idle for more than one second is dropped on a frame
        // update.
        dynamic.ReleaseInterval = 1f;
        // IsDynamicRes matches the map's asset paths regardless of case, so DYN/star counts; moon
        // is in no bundle.
        Assert.True(dynamic.IsDynamicRes<Texture2D>("DYN/star"));
        Assert.False(dynamic.IsDynamicRes<Texture2D>("dyn/moon"));
        Assert.Equal("star", Loader.LoadAsset<Texture2D>("dyn/star", ResourceTag.PARTICLE).name);
        var bundles = (IDictionary)Field(dynamic, "cachedBundleDic");
        Assert.Single(bundles);

        // Touching the bundle keeps it: idle time counts from the last access.
        System.Threading.Thread.Sleep(600);
        // Clearing the asset cache makes the next load go back to the bundle, which resets its
        // idle time: 600 ms after that touch the bundle is still cached, and 1200 ms later, past
        // the second, it is gone.
        Field(dynamic, "cachedAssetDic").GetType().GetMethod("Clear").Invoke(Field(dynamic, "cachedAssetDic"), null);
        Loader.LoadAsset<Texture2D>("dyn/star", ResourceTag.PARTICLE);
        System.Threading.Thread.Sleep(600);
        World.Frames(1);
        Assert.Single(bundles);
        System.Threading.Thread.Sleep(1200);
        World.Frames(1);
        Assert.Empty(bundles);

        // A bundle that does not load is not kept; a dependency that is missing does not stop the asset.
        Assert.Null(Loader.LoadAsset<Texture2D>("dyn/comet", ResourceTag.PARTICLE));
        Assert.Empty(bundles);
        // mars.ab depends on absent.ab, which the map lists but no file backs, and the texture
        // still loads.
        Assert.Equal("mars", Loader.LoadAsset<Texture2D>("dyn/mars", ResourceTag.PARTICLE).name);
    }

    [Fact]
    public void TheCacheReleasesByPathTagAndTagList()
    {
        var a = new TextAsset("a", new byte[0]);
        var b = new TextAsset("b", new byte[0]);
        var c = new TextAsset("c", new byte[0]);
        // Each entry carries a tag that the tag-based unloads select by; (ResourceTag)22 is cast
        // from a plain number, and an entry added as an array gives its element to GetAsset.
        Cache.Add("x/a", a, ResourceTag.PARTICLE);
        Cache.Add("x/b", b, ResourceTag.etConfigRes);
        Cache.Add("x/c", new UnityEngine.Object[] { c }, (ResourceTag)22);
        // X/A finds x/a, so lookups ignore case.
        Assert.Same(a, Cache.GetAsset("X/A"));
        Assert.Same(c, Cache.GetAsset("x/c"));

        // Each unload form removes its entry at once; the asset itself is destroyed only after a
        // frame, when a converts to false.
        Cache.UnloadUnusedAssets("x/a");
        Assert.False(Cache.CheckBundleIsExists("x/a"));
        Cache.UnloadUnusedAssets(ResourceTag.etConfigRes);
        Assert.False(Cache.CheckBundleIsExists("x/b"));
        Cache.UnloadUnusedAssets(new List<ResourceTag> { ResourceTag.PARTICLE, (ResourceTag)22 });
        Assert.False(Cache.CheckBundleIsExists("x/c"));
        World.Frames(1);
        Assert.False(a);

        // An entry asked for what it does not hold keeps what it holds.
        var d = new TextAsset("d", new byte[0]);
        Cache.Add("x/d", d, ResourceTag.PARTICLE);
        Assert.Null(Cache.GetAllAsset("x/d"));
        Assert.Same(d, Cache.GetAsset("x/d"));

        // A dependency that another cached bundle still uses stays until that one goes too.
        CCommonPath.IS_DEV = false;
        Loader.LoadGameObject("ui/panel", ResourceTag.PARTICLE);
        Loader.LoadGameObject("ui/dialog", ResourceTag.PARTICLE);
        Cache.UnloadUnusedAssets("ui/panel");
        Assert.True(Cache.CheckBundleIsExists("ui/common"));
        Cache.UnloadUnusedAssets("ui/dialog");
        Assert.False(Cache.CheckBundleIsExists("ui/common"));

        // Nothing is unloaded while a load request for the path is listed.
        Loader.LoadAsset<GameObject>("ui/panel", ResourceTag.PARTICLE, (ctx, o) => { });
        Cache.Add("ui/panel", new TextAsset("p", new byte[0]), ResourceTag.PARTICLE);
        Cache.UnloadUnusedAssets("ui/panel");
        Assert.True(Cache.CheckBundleIsExists("ui/panel"));

        bool unloaded = false;
        Cache.UnloadUnusedAssets(() => unloaded = true);
        World.RunUntil(() => unloaded);
    }

    [Fact]
    public void ConfigsReloadFromAPlainConfigBundleAndAnEncryptedOneIsRefused()
    {
        GlobalConst.isAssetBundle = true;
        // A config bundle holds every table: the loader reads only from it once it is there.
        var tables = new List<(string, byte[])>();
        // Every table file is copied into config.ab except Goods, which becomes one row with id 7,
        // so reading that row proves the table came from the bundle.
        foreach (var file in Directory.GetFiles(Path.Combine(World.Repo, "Assets/Resources/Config")))
            tables.Add((Path.GetFileName(file), Path.GetFileName(file) == "Goods.txt" ? Bytes("id\tname\r\n7\tBundled ball\r\n") : File.ReadAllBytes(file)));
        Write(Ab("config.ab"), UpdateFlowTests.Zip(tables.ToArray()));
        Loader.LoadAbConfig();
        Assert.NotNull(ClientConfigCustomizer.configBundle["config"]);
        var goods = Singleton<ConfigManager>.Instance.GetConfig<GoodsConfig>();
        // ResetState and a synchronous InBg parse reload goods from the bundle; the new file's MD5
        // differs from the shipped one, so the parse is not skipped.
        Singleton<ConfigManager>.Instance.ResetState(EnumConfigGroup.InBg);
        Singleton<ConfigManager>.Instance.ParseGroupSync(EnumConfigGroup.InBg);
        Assert.Equal("Bundled ball", goods.GetgoodsAttrConfig(7).name);

        ClientConfigCustomizer.configBundle.Clear();
        // Four bytes that form no archive replace config.ab, and LoadAbConfig throws
        // NotSupportedException with a message that mentions encryption.
        Write(Ab("config.ab"), new byte[] { 1, 2, 3, 4 });
        var error = Assert.Throws<NotSupportedException>(() => Loader.LoadAbConfig());
        Assert.Contains("encrypted", error.Message);
    }

    [Fact]
    public void ATextureLoadsByWww()
    {
        Texture loaded = null;
        // The texture is loaded from a file path through WWW on a coroutine run by CloaderManager,
        // and is named after the file without its .ab extension.
        Loader.LoadTextureByWWW(Ab("dyn/stars.ab"), CloaderManager.Instance, t => loaded = t);
        World.RunUntil(() => loaded != null);
        Assert.Equal("stars", loaded.name);
    }

    [Fact]
    public void PathsFollowTheBundleRoot()
    {
        // AB_ROOT_DIR is the persistent path plus /Android/, and the manifest is the file named
        // Android inside it.
        Assert.Equal(World.Persistent + "/Android/", CCommonPath.AB_ROOT_DIR);
        Assert.Equal(World.Persistent + "/Android/Android", CCommonPath.AB_MANIFEST_PATH);
        // In dev mode GetResFullPath returns the path unchanged; in bundle mode it lowercases it,
        // adds .ab and prefixes the bundle root.
        Assert.Equal("ui/Panel", CCommonPath.GetResFullPath("ui/Panel"));
        CCommonPath.IS_DEV = false;
        Assert.Equal(CCommonPath.AB_ROOT_DIR + "ui/panel.ab", CCommonPath.GetResFullPath("ui/Panel"));
        // GetAbName lowercases and adds .ab, GetResName keeps only the last name without its
        // extension, and GetResPathFromAbPath strips .ab.
        Assert.Equal("ui/panel.ab", CCommonPath.GetAbName("UI/Panel"));
        Assert.Equal("Panel", CCommonPath.GetResName("ui/Panel.prefab"));
        Assert.Equal("ui/common", CCommonPath.GetResPathFromAbPath("ui/common.ab"));
        Assert.Equal(Application.streamingAssetsPath + "/Android/lua.ab", CCommonPath.GetBundlePath("LUA.ab", false));
        Assert.Equal("file:///" + CCommonPath.AB_ROOT_DIR + "ui/panel.ab", CCommonPath.GetResFullPathWWW("UI/Panel"));
    }
}
