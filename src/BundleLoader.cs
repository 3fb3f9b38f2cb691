/*
 * Loads encrypted AssetBundles from the persistent bundle folder into static holders: config
 * bundles keyed by file name, plus the lua and proto bundles. Each file is read whole, decrypted
 * with DES and opened from memory. Nothing happens unless GlobalConst.isAssetBundle is set.
 */
using UnityEngine;
using System.IO;
using Loader;

public class BundleLoader : System.IDisposable
{
    public BundleLoader()
    {
        Debug.Log("create BundleLoader");
    }

    public void LoadConfigBundle()
    {
        if (!GlobalConst.isAssetBundle) return;

        // Runs at most once per filled dictionary: any existing entry skips the whole folder scan.
        if (ClientConfigCustomizer.configBundle.Count > 0) return;

        if (Directory.Exists(CCommonPath.AB_ROOT_DIR))
        {
            var fileNames = Directory.GetFiles(CCommonPath.AB_ROOT_DIR);
            foreach (var item in fileNames)
            {
                if (item.Contains("config".ToLower()))
                {
                    // Example: a file ".../Android/Config_UI.ab" gives str "config_ui.ab" and key
                    // "config_ui".
                    var str = item.Substring(item.LastIndexOf("/") + 1).ToLower();
                    var key = str.Substring(0, str.LastIndexOf(".")) ;
                    Debug.Log("读取的config ab：" + key);
                    ClientConfigCustomizer.configBundle[key] = load(str);
                }
            }
        }
    }

    public void LoadLuaNProtoBundle()
    {
        if (!GlobalConst.isAssetBundle) return;

        if (LuaScriptMgr.luaBundle == null)
        {
            LuaScriptMgr.luaBundle = load("lua.ab");
        }
			
        if (LuaHelper.protoBundle == null)
        {
            LuaHelper.protoBundle = load("proto.ab");
        }
    }

    private AssetBundle load(string path)
    {
        AssetBundle ab = null;
        string bundlePath = CCommonPath.GetBundlePath(path);
        // A missing file returns null, so a lua or proto field stays null and the next call tries
        // again.
        if (File.Exists(bundlePath))
        {
            byte[] enBytes = File.ReadAllBytes(bundlePath);
            byte[] deBytes = CryptographyHelper.DES.DESDecrypt(enBytes);
            ab = AssetBundle.LoadFromMemory(deBytes);
        }
        return ab;

    }

    public void Dispose()
    {
        Debug.Log("Dispose BundleLoader");
    }
}
