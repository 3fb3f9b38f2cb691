/*
 * Runs the resource hot-update sequence: it clears local data after an app version change, settles
 * the current resource version, fetches the server's package list, then downloads, verifies,
 * unpacks and applies each newer package. The phases do not call each other directly. Each one
 * queues the next UpdateStepType through UpdateStep, for whatever drains GetUpdateStepList.
 * m_NeedLoadResVerList carries the packages chosen during the server check into DownLoadRes and
 * GetUpdateResSize. Progress and outcomes reach the UI through the public Action fields, each
 * raised by a null-checked Call wrapper. Failures are either raised as tips or queued as
 * ShowTipsMessage steps.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Outcome codes passed to OnUpdateTips, or carried as the parameter of ShowTipsMessage and
/// NetworkRestricted steps.
/// </summary>
public enum TipsMessage
{
    VersionUpdateForce,          //强制更新提示
    VersionUpdateFaildConfigError,  //更新失败(conf配置出现问题)
    VersionUpdateFaildNetWorkError,  //更新失败(网络连接失败)
    VersionUpdateFaildCheckCRCError,  //更新失败(资源下载完成验证错误)
    VersionUpdateFaildExtractZipError,      //更新失败（解压失败）
    VersionUpdateOldLowPhoneVersionError,   //更新失败！您的手机系统版本过低
    NetworkRestricted,          //更新失败！网络受限
    CheckAppResVersionError,  //检测应用程序版本失败
    NONE,
    AanalysisStreamAssetsInfoFail,
    VersionUpdateFree,
    VersionYYBFailed,
    NotWifi,
    DLL_UPDATE,
}
/// <summary>
/// Phase identifiers queued by UpdateStep; phase methods end by queuing the next phase or a failure
/// step here.
/// </summary>
public enum UpdateStepType
{
    CheckAppDataInfo,       //应用程序数据检查
    CheckAppResVersionInfo, //应用程序资源版本
    CheckVersionInfo,   //获取服务器和本地的版本信息进行比较
    ChangeVersionLabel, //更改Logo下面的版本号
    ShowTipsMessage,    //显示提示信息
    CheckNetState,        //检查网络状态
    NetworkRestricted,
    UpdateVersionFinish,
    BundleInitError,
    LoadStartUpScene,
    DownLoad,
}
#pragma warning disable 1591

public class VersionUpdateManager : Singleton<VersionUpdateManager>
{

    #region 事件(回调方法)
    public Action<float> OnDecompressionPeracent;   //解压进度 
    public Action<long, long> OnDownLoadPeracent;    //下载进度
    public Action OnUpdateFinished;  //更新完成
    public Action<TipsMessage> OnUpdateTips;    //更新提示信息
    public Action<string> OnUpdateCheckingTips; //检查更新信息进度信息
    public Action<bool> OnChangeCheckingTipsState;//切换检查状态信息 打开=true  关闭=false
    public Action<bool> OnChangeProgressBarGoState;//切换进度条状态信息 打开=true  关闭=false
    #endregion
    #region 公共函数
    /// <summary>
    /// Each Call wrapper below raises its event only when a handler is attached, so phases can run
    /// with no UI subscribed.
    /// </summary>
    private void CallDecompressionPeracent(float v)     //解压调用
    {
        if (OnDecompressionPeracent != null)  //回调
        {
            OnDecompressionPeracent(v);
        }
    }
    private void CallDownLoadPeracent(long currentSize, long totalSize)          //下载调用
    {
        if (OnDownLoadPeracent != null)  //回调
        {
            OnDownLoadPeracent(currentSize, totalSize);
        }
    }

    private void CallUpdateFinished()       //更新完成调用
    {
        if (OnUpdateFinished != null)  //回调
        {
            OnUpdateFinished();
        }
    }
    private void CallUpdateTips(TipsMessage tipsMessage)        //更新提示提示
    {
        if (OnUpdateTips != null)
        {
            OnUpdateTips(tipsMessage);
        }
    }
    private void CallUpdateCheckingTips(string checkingTips)        //检查更新信息/进度提示
    {
        if (OnUpdateCheckingTips != null)
        {
            OnUpdateCheckingTips(checkingTips);
        }
    }

    private void CallChangeCheckingTipsState(bool isShow)        //打开/关闭检查资源更新信息提示
    {
        if (OnChangeCheckingTipsState != null)
        {
            OnChangeCheckingTipsState(isShow);
        }
    }

    private void CallChangeProgressBarGoStat(bool isShow)        //打开/关闭进度条
    {
        if (OnChangeProgressBarGoState != null)
        {
            OnChangeProgressBarGoState(isShow);
        }
    }


    /// <summary>
    /// True once any entry extracted during the current DownLoadRes run has a name containing
    /// CommonFunction.DLLDirPath; reset at the start of each DownLoadRes.
    /// </summary>
    public bool ZipContainDLL { get; private set; }
 
    #endregion
    #region


    /// <summary>
    /// One downloadable package, parsed by CheckResUpdateList from an item of the server's Version
    /// array.
    /// </summary>
    private class ResVersionInfo
    {
        public int ClientVer;  //客户端版本号
        public int ResVer;     //资源版本号
        public string AllVersion;   //完整的三段式版本号
        public string Url; //资源包url
        public long ZipSize;//资源包大小
        /// <summary>
        /// Expected MD5 text; stays null when the item has no md5 key, which makes CheckMd5 skip
        /// verification.
        /// </summary>
        public string md5Str;
    }
    /// <summary>
    /// Orders packages by client version, then by resource version: (3,12) sorts before (3,15), and
    /// both sort before (4,1), so DownLoadRes applies the oldest package first.
    /// </summary>
    private class ResVersionInfoComparer : IComparer<ResVersionInfo>
    {
        public int Compare(ResVersionInfo x, ResVersionInfo y)
        {
            int result = x.ClientVer.CompareTo(y.ClientVer);//先对客户端版本号进行比较
            if (result == 0)                                  //如果客户端版本号相等
            {
                result = x.ResVer.CompareTo(y.ResVer);       //则对资源版本号进行比较
            }
            return result;
        }
    }
    /// <summary>
    /// Filled by CheckResUpdateList with only packages newer than GlobalConst.ResVersion, sorted;
    /// read by DownLoadRes, IsHaveResNeedLoad and GetUpdateResSize.
    /// </summary>
    List<ResVersionInfo> m_NeedLoadResVerList = new List<ResVersionInfo>();//区间型，存放需要下载的数据包列表

    private string m_PersistentDataPath = Application.persistentDataPath;
    /// <summary>
    ///资源更新 资源包目录
    /// </summary>
    private string m_UpdateRootDirectory = string.Format("{0}/update/", Application.persistentDataPath);
    /// <summary>
    /// Number of entries written so far in the current ExtractZip call, reset at its start; divided
    /// by m_ZipIncludFileCount to give the unpack percentage.
    /// </summary>
    int m_ZIPExtractfileCount;
    long m_ZipIncludFileCount = 0;

    /// <summary>
    /// Replaced with the server's Url field on every successful list fetch in CheckUpdateInfo; the
    /// initial value holds until then.
    /// </summary>
    public string BIGVersionDonwLoaderUrl = "www.baidu.com";

    /// <summary>
    /// 每一步都有可能中断，所以将每一步的事件放到list里面
    /// </summary>
    private List<UpdateStep> UpdateStepList = new List<UpdateStep>();

    private StreamAssetVersionInfo streamAssetVersionInfo = new StreamAssetVersionInfo();

    private static readonly string streamingAssetsPath = Application.streamingAssetsPath;

    #endregion



    /// <summary>
    /// 清空UpdateStepList，以便进行下一次update
    /// </summary>
    /// <returns></returns>
    public List<UpdateStep> GetUpdateStepList()
    {
        // Returns null rather than an empty list when nothing is queued. Otherwise it hands back a
        // copy and empties the queue under the same lock, so no step is returned twice or lost to
        // a concurrent UpdateStep.
        List<UpdateStep> updateSteps = null;
        lock (UpdateStepList)
        {
            if (UpdateStepList.Count > 0)
            {
                updateSteps = new List<UpdateStep>();
                updateSteps.AddRange(UpdateStepList);
                UpdateStepList.Clear();
            }
        }
        return updateSteps;
    }

    public void UpdateStep(UpdateStepType updateStepType, object parameters = null)
    {
        // Appends under the lock shared with GetUpdateStepList, so steps come out in the order
        // they were queued.
        UpdateStep updateStep = new UpdateStep();
        updateStep.Step = updateStepType;
        updateStep.Parameter = parameters;
        lock (UpdateStepList)
        {
            UpdateStepList.Add(updateStep);
        }

    }

    /// <summary>
    /// 检查数据 
    /// </summary>
    public void CheckAppData()
    {
        CallChangeProgressBarGoStat(false);
        CallUpdateCheckingTips(CommonFunction.GetLanguageTextString("CHECK_VERSOIN_TIPS"));
        // Data is wiped when the built-in app version differs from the one stored in PlayerPrefs.
        // The stored value is only rewritten in CheckAppResVersion, so if that phase never runs,
        // the wipe happens again on the next launch.
        string clientVersion = GlobalConst.AppVersion;
        string localVersion = PlayerPrefs.GetString(GlobalConst.APP_VERSION_KEY);
        bool isNeedClearData = clientVersion != localVersion;
        if (isNeedClearData)                       //根据大版本号不同清除数据
        {
            string directoryPath = string.Format("{0}/{1}", m_PersistentDataPath, GlobalConst.GamePlatPath);
            if (Directory.Exists(directoryPath))
            {
                // 删除全部目录
                string[] sa = Directory.GetDirectories(directoryPath);
                // Subdirectories are removed recursively first, then the loose files, leaving the
                // top directory itself in place.
                for (int i = 0, len = sa.Length; i < len; i++)
                {
                    Directory.Delete(sa[i], true);
                }
                // 获取当前应用程序版本下,当前手机上的全部文件
                string[] currentVersionFiles = Directory.GetFiles(directoryPath);
                for (int i = 0, len = currentVersionFiles.Length; i < len; i++)
                {
                    File.Delete(currentVersionFiles[i]);
                }
            }
            //删除视频文件
            directoryPath = string.Format("{0}/{1}", m_PersistentDataPath, "MovieSamples");
            // The same two-pass clearing is applied to MovieSamples.
            if (Directory.Exists(directoryPath))
            {
                string[] directoryNames = Directory.GetDirectories(directoryPath);
                for (int index = 0, len = directoryNames.Length; index < len; index++)
                {
                    Directory.Delete(directoryNames[index], true);
                }

                // 获取当前应用程序版本下,当前手机上的全部文件
                string[] currentVersionFileNames = Directory.GetFiles(directoryPath);
                for (int index = 0, len = currentVersionFileNames.Length; index < len; index++)
                {
                    File.Delete(currentVersionFileNames[index]);
                }
            }
        }
        // Queued whether or not anything was deleted, so the resource version check always
        // follows.
        UpdateStep(UpdateStepType.CheckAppResVersionInfo);
    }

    public IEnumerator CheckAppResVersion()
    {
        // Recording the current app version here is what stops CheckAppData from wiping data again
        // on later launches.
        PlayerPrefs.SetString(GlobalConst.APP_VERSION_KEY, GlobalConst.AppVersion);
        PlayerPrefs.Save();
        CallChangeProgressBarGoStat(false);
        CallUpdateCheckingTips(CommonFunction.GetLanguageTextString("CHECK_VERSOIN_TIPS1"));
        bool isCheckResVersionSuccess = false;

        string resversionFileStreamPath = string.Format("{0}/{1}/{2}", streamingAssetsPath, GlobalConst.GamePlatPath, GlobalConst.ResVersionFileName);
        WWW wwwResVersionFile = new WWW(resversionFileStreamPath);
        yield return wwwResVersionFile;
        if (string.IsNullOrEmpty(wwwResVersionFile.error))     //没有出错，则真正进行版本对比
        {
            int resVersion = 0;
            // A non-integer file logs an error but leaves resVersion at 0, and the check still
            // counts as successful.
            if (!int.TryParse(wwwResVersionFile.text, out resVersion))
            {
                UnityEngine.Debug.LogErrorFormat("StreamingAsstes version.txt Config is error!!!must be int");
            }

            string resVersionFileDataPath = string.Format("{0}/{1}/{2}", m_PersistentDataPath, GlobalConst.GamePlatPath, GlobalConst.ResVersionFileName);
            int tempPersistentResVersion = 0;
            if (!File.Exists(resVersionFileDataPath))      //PersistenDataPath中不存在资源版本文件，则使用流媒体下的资源版本文件
            {
                tempPersistentResVersion = 0;
            }
            else                                            //PersistenDataPath中存在资源版本文件，则比较PersistenDataPath的资源版本和StreamingAssetsPath的资源版本
            {
                string tempStr = File.ReadAllText(resVersionFileDataPath);
                if (!int.TryParse(tempStr, out tempPersistentResVersion))
                {
                    UnityEngine.Debug.LogErrorFormat("PersistentDataPath version.txt Config is error!!!must be int");
                }

            }
            // The higher of the two wins. Streaming 5 with persistent 8 keeps 8 from earlier
            // downloads. Streaming 9 with persistent 8 means the installed build is newer, so 9 is
            // used and saved.
            if (resVersion > tempPersistentResVersion)
            {
                GlobalConst.ResVersion = resVersion;
            }
            else
            {
                GlobalConst.ResVersion = tempPersistentResVersion;
            }
            CommonFunction.SaveResVersion();
            // The label step carries the chosen version as its parameter.
            UpdateStep(UpdateStepType.ChangeVersionLabel, GlobalConst.ResVersion);
            isCheckResVersionSuccess = true;
        }
        else                   //没有找到文件流版本文件，显示报错
        {
            isCheckResVersionSuccess = false;
        }

        if (isCheckResVersionSuccess)
        {
            UpdateStep(UpdateStepType.CheckVersionInfo);
        }
        else
        {
            UpdateStep(UpdateStepType.ShowTipsMessage, TipsMessage.CheckAppResVersionError);
        }

    }
    /// <summary>
    /// 检查服务器资源信息以及自动提示强更信息
    /// </summary>
    /// <returns></returns>
    public IEnumerator CheckUpdateInfo()
    {
        CallChangeProgressBarGoStat(false);
        CallUpdateCheckingTips(CommonFunction.GetLanguageTextString("CHECK_UPDATE_INFOR_TIPS"));
        // Cleared up front so that a failed or forced-update response leaves no stale packages for
        // DownLoadRes.
        m_NeedLoadResVerList.Clear();
        string url = GlobalConst.Url_Resourcelist;
        HttpHelper helper = new HttpHelper(null);
        HttpHelper.AsyncOp op = helper.GetResponseAsync(url);
        // Polled once per frame until the HTTP request finishes.
        while (!op.IsCompleted)
        {
            yield return null;
        }

        //设备没有网络时会自动弹出提示
        if (string.IsNullOrEmpty(op.Error))
        {
            LitJson.JsonData jsonData = LitJson.JsonMapper.ToObject(op.Content);
            // An empty JSON object ends the coroutine without raising a tip or queuing a step.
            if (jsonData.Count == 0)
            {
                yield break;
            }
            BIGVersionDonwLoaderUrl = jsonData["Url"].ToString();

            // A Ret of "0" forces a full app update before the package list is read.
            if (jsonData["Ret"].ToString() == "0")
            {
                CallUpdateTips(TipsMessage.VersionUpdateForce);
            }
            else
            {
                // CheckResUpdateList returns true on a malformed Version item, and that result is
                // reported as a config error.
                if (CheckResUpdateList(jsonData["Version"]))
                {
                    CallUpdateTips(TipsMessage.VersionUpdateFaildConfigError);
                }
                else
                {
                    string serverAllowLowVer = jsonData["AllowLowVer"].ToString();
                    string serverCurrentVer = jsonData["CurrentVer"].ToString();
                    AppVersionFormat serverLow = new AppVersionFormat(serverAllowLowVer);
                    AppVersionFormat serverCurrent = new AppVersionFormat(serverCurrentVer);

                    AppVersionFormat clientApp = new AppVersionFormat(GlobalConst.AppVersion.Substring(0, GlobalConst.AppVersion.LastIndexOf(".")));
                    if (serverCurrent.IsValide && clientApp.IsValide && serverLow.IsValide)
                    {
                        Debug.Log("clientApp.LastVer---" + clientApp.LastVer);
                        Debug.Log("serverLow.LastVer---" + serverLow.LastVer);
                        if (clientApp.LastVer < serverLow.LastVer)
                        {
                            CallUpdateTips(TipsMessage.VersionUpdateForce);
                        }
                        else
                        {                     
                            UpdateStep(UpdateStepType.CheckNetState);
                        }
                    }
                    else
                    {
                        CallUpdateTips(TipsMessage.VersionUpdateFaildConfigError);
                    }
                }
            }
        }
        else
        {
            UnityEngine.Debug.LogErrorFormat("{0} is error; {1}", url, op.Error);

            // A failed fetch is split into a restricted-network case and a general network error.
            if (ThirdPartManager.IsNetworkRestricted())
            {
                UpdateStep(UpdateStepType.NetworkRestricted, TipsMessage.NetworkRestricted);
            }
            else
                UpdateStep(UpdateStepType.ShowTipsMessage, TipsMessage.VersionUpdateFaildNetWorkError);
        }
    }


    /// <summary>
    /// 判断LitJson中是否含有对应的key值
    /// </summary>
    private bool IsJsonHasKey(LitJson.JsonData jd, string keyCheck)
    {
        // Casts to IDictionary to scan the keys, so jd is expected to be a JSON object.
        foreach (string key in (jd as System.Collections.IDictionary).Keys)
        {
            if (key == keyCheck)
                return true;
        }
        return false;
    }



    /// <summary>
    /// 检查更新信息，并且存储下来。
    /// </summary>
    /// <param name="resVersionJsonDatas"></param>
    /// <returns></returns>
    private bool CheckResUpdateList(LitJson.JsonData resVersionJsonDatas)
    {
        m_NeedLoadResVerList.Clear();
        bool retErrorConfig = false;
        // Each item's Ver must have exactly five dot segments. For example, 1.0.3.0.12 gives
        // ClientVer 3 from the third segment, ResVer 12 from the fifth, and AllVersion 103012,
        // which names the download subdirectory.
        for (int index = 0, count = resVersionJsonDatas.Count; index < count; index++)
        {
            LitJson.JsonData itemDataInfo = resVersionJsonDatas[index];                     //index为下标，
            ResVersionInfo resVersionInfo = new ResVersionInfo();
            string version = itemDataInfo["Ver"].ToString();
            resVersionInfo.AllVersion = version.Replace(".", string.Empty);
            string[] TempStrs = version.Split(new char[] { '.' });
            if ((TempStrs.Length != 5)
                || (!int.TryParse(TempStrs[2], out resVersionInfo.ClientVer))
                || (!int.TryParse(TempStrs[4], out resVersionInfo.ResVer))
                || (!long.TryParse(itemDataInfo["Size"].ToString(), out resVersionInfo.ZipSize)))
            {
                // One bad item stops the loop, and the whole list is cleared below, so no partial
                // set is ever downloaded.
                retErrorConfig = true;
                break;
            }
            resVersionInfo.Url = itemDataInfo["Url"].ToString();
            if (IsJsonHasKey(itemDataInfo, "md5"))
            {
                if (itemDataInfo["md5"] != null)
                {
                    resVersionInfo.md5Str = itemDataInfo["md5"].ToString();
                }
            }
            // Packages at or below the current resource version are skipped, so re-running the
            // check after a successful update finds nothing.
            if (resVersionInfo.ResVer > GlobalConst.ResVersion)
            {
                m_NeedLoadResVerList.Add(resVersionInfo);
            }
        }
        // Sorting makes DownLoadRes apply packages in ascending version order regardless of the
        // server's order.
        m_NeedLoadResVerList.Sort(new ResVersionInfoComparer());
        if (retErrorConfig)
        {
            m_NeedLoadResVerList.Clear();
        }
        return retErrorConfig;
    }


    public void DownLoadRes()          //热更新资源更新信息进度条
    {
        // Runs synchronously: it blocks its calling thread on each download, sleeps briefly
        // between packages, and reports failures by queuing steps rather than raising them.
        ZipContainDLL = false;
        CallChangeProgressBarGoStat(false);
        CallUpdateCheckingTips("正在检查资源更新信息...");
        if (!Directory.Exists(m_UpdateRootDirectory))
        {
            Directory.CreateDirectory(m_UpdateRootDirectory);
        }
        if (m_NeedLoadResVerList.Count > 0)
        {
            CallChangeProgressBarGoStat(true);                 //更新中，有可能要下载
            CallChangeCheckingTipsState(false);
            //下载逻辑处理
            int respVersion = GlobalConst.ResVersion;
            // Each package is fully downloaded, verified, unpacked and cleaned before the next
            // starts. Any failure queues a tip and returns, which skips OnUpdateFinished and
            // leaves m_UpdateRootDirectory on disk.
            for (int index = 0, count = m_NeedLoadResVerList.Count; index < count; index++)
            {
                #region 下载更新列表

                ResVersionInfo resVersionInfo = m_NeedLoadResVerList[index];  //下载数据包信息
                // Each package downloads into its own subdirectory named by AllVersion.
                string updateResDirectory = string.Format("{0}/{1}/", m_UpdateRootDirectory, resVersionInfo.AllVersion);
                if (!Directory.Exists(updateResDirectory))
                {
                    Directory.CreateDirectory(updateResDirectory);
                }
                Downloader downLoader = null; 
                bool downLoadResult = false;
                // An exception from the downloader is treated the same as a false result.
                try
                {
                    //* 使用已有URL创建下载实例
                    downLoader = new Downloader(resVersionInfo.Url, updateResDirectory);
                    downLoader.onDownLoadPeracent = OnDownLoadPeracentChanged;
                    downLoadResult = downLoader.Download();
                }
                catch (Exception)
                {
                    downLoadResult = false;
                }
                
                if (!downLoadResult)
                {
                    UpdateStep(UpdateStepType.ShowTipsMessage, TipsMessage.VersionUpdateFaildNetWorkError);
                    return;
                }
                UnityEngine.Debug.Log("Download over!!!");

                //* 验证文件MD5码
                if (!CheckMd5(downLoader.FilePath, resVersionInfo.md5Str))
                {
                    // A file that fails verification is deleted so it is not left in the download
                    // directory.
                    if (File.Exists(downLoader.FilePath))
                    {
                        File.Delete(downLoader.FilePath);
                    }
                    UpdateStep(UpdateStepType.ShowTipsMessage, TipsMessage.VersionUpdateFaildCheckCRCError);
                    return;
                }
                // Packages unpack straight over the persistent data path, replacing any existing
                // files.
                if (!ExtractZip(downLoader.FilePath, m_PersistentDataPath + @"/"))
                {
                    UpdateStep(UpdateStepType.ShowTipsMessage, TipsMessage.VersionUpdateFaildExtractZipError);
                    return;
                }

                // Runs after each unpack, so the deletions a package lists are applied before the
                // next package.
                DelUnUseFile();

                #endregion
                // The version is saved after every package, so a later failure keeps the packages
                // already applied and the next check only fetches the rest.
                respVersion = resVersionInfo.ResVer;
                GlobalConst.ResVersion = respVersion;
                CommonFunction.SaveResVersion();
                UpdateStep(UpdateStepType.ChangeVersionLabel, GlobalConst.ResVersion);
                System.Threading.Thread.Sleep(100);
            }
        }
        //删除临时的下载目录
        Directory.Delete(m_UpdateRootDirectory, true);
        //更新完成         
        CallUpdateFinished();
    }

    /// <summary>
    /// md5验证
    /// </summary>
    private static bool CheckMd5(string filePaht, string md5Str)
    {
        // A missing or empty expected hash passes without the file being read.
        if (string.IsNullOrEmpty(md5Str))
        {
            return true;
        }
        FileStream objFileStream = new FileStream(filePaht, FileMode.Open, FileAccess.Read, FileShare.Read);
        string md5 = PackUtils.GetMD5Str(objFileStream);
        objFileStream.Close();
        objFileStream.Dispose();
        // Plain, case-sensitive string equality, so the server value must use the same letter case
        // PackUtils produces.
        if (md5Str == md5)
        {
            return true;
        }

        return false;
    }
    private void OnDownLoadPeracentChanged(long currentSize, long totalSize)
    {

        CallDownLoadPeracent(currentSize, totalSize);
    }

    private void DelUnUseFile()
    {
        try
        {
            // Paths in dell_list.txt are one per line, relative to the platform data directory;
            // backslashes become slashes before the containment check.
            string directoryPath = string.Format("{0}/{1}/", m_PersistentDataPath, GlobalConst.GamePlatPath);
            string filePath = string.Format("{0}dell_list.txt", directoryPath);
            Debug.LogFormat("version path=>{0}", filePath);
            if (!File.Exists(filePath))
            {
                UnityEngine.Debug.Log("没有需要删除的文件!!! dell_list.txt为空！");
                return;
            }
            StreamReader sr = new StreamReader(filePath);
            try
            {
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    filePath = directoryPath + line;
                    filePath = filePath.Replace('\\', '/');
                    // Lines that resolve outside the directory, such as ../x, are skipped with a
                    // warning and not deleted.
                    if (!IsPathInside(filePath, directoryPath))
                    {
                        Debug.LogWarningFormat("file is outside of directory:{0}", filePath);
                        continue;
                    }
                    Debug.LogFormat("dell file{0}", filePath);

                    if (File.Exists(filePath))
                    {
                        File.Delete(filePath);
                    }
                    else
                    {
                        Debug.LogWarningFormat("file is not exists:{0}", filePath);
                    }
                }
            }
            catch (Exception e)
            {
                // A read error stops processing of the remaining lines; files already deleted stay
                // deleted.
                Debug.LogError(e.StackTrace);
            }
            finally
            {
                sr.Close();
                sr.Dispose();
            }
        }
        catch (Exception ex)
        {
            Debug.LogError(ex.StackTrace);
        }

    }

    private void CompletedFileHandler()
    {
        m_ZIPExtractfileCount++;
        // Fraction of entries written, e.g. 3 of 4 gives 0.75. The total comes from ZipFile.Count,
        // which also counts directory entries, and the value is capped at 1.
        float percent = (float)m_ZIPExtractfileCount / m_ZipIncludFileCount;
        if (percent > 1f)
        {
            percent = 1;
        }
        CallDecompressionPeracent(percent);
    }

    /// <summary>
    /// 解压zip包到指定的路径
    /// </summary>
    /// <param name="zipFilePath">zip文件</param>
    /// <param name="targetDirectory">解压的目录路径</param>
    private bool ExtractZip(string zipFilePath, string targetDirectory)
    {
        // Opens the archive twice: ZipFile only to get the entry count for progress, and
        // ZipInputStream to read the entries in order.
        m_ZIPExtractfileCount = 0;
        if (!File.Exists(zipFilePath))
        {
            UnityEngine.Debug.LogError("zip file is not exists!!!");
            return false;
        }

        if (!Directory.Exists(targetDirectory))
        {
            Directory.CreateDirectory(targetDirectory);
        }
        ICSharpCode.SharpZipLib.Zip.ZipInputStream zipStream = null;
        ICSharpCode.SharpZipLib.Zip.ZipEntry entry = null;
        string fileName;
        FileStream fileStream = null;
        ICSharpCode.SharpZipLib.Zip.ZipFile myZipFile = null;
        FileStream fs = null;
        try
        {
            fs = File.OpenRead(zipFilePath);
            myZipFile = new ICSharpCode.SharpZipLib.Zip.ZipFile(fs);
            m_ZipIncludFileCount = myZipFile.Count;
            zipStream = new ICSharpCode.SharpZipLib.Zip.ZipInputStream(File.OpenRead(zipFilePath));
            byte[] buffer = new byte[2048];
            while ((entry = zipStream.GetNextEntry()) != null)
            {
                if (entry.Name != string.Empty)
                {
                    // Each entry name is joined to the target and checked, so a name like ../../x
                    // aborts the whole extraction; entries written before it remain on disk.
                    fileName = Path.Combine(targetDirectory, entry.Name);
                    fileName = fileName.Replace("\\", "/");
                    if (!IsPathInside(fileName, targetDirectory))
                    {
                        UnityEngine.Debug.LogErrorFormat("zip entry is outside of target directory:{0}", entry.Name);
                        return false;
                    }
                    // A trailing slash marks a directory entry, which only creates the folder and
                    // does not count toward progress.
                    if (fileName.EndsWith("/"))
                    {
                        if (!Directory.Exists(fileName))
                        {
                            Directory.CreateDirectory(fileName);
                        }
                    }
                    else
                    {
                        if (entry.Name.Contains(CommonFunction.DLLDirPath))
                        {
                            ZipContainDLL = true;
                        }
                        string directoryName = Path.GetDirectoryName(fileName);
                        if (!Directory.Exists(directoryName))
                        {
                            Directory.CreateDirectory(directoryName);
                        }
                        // An existing file is deleted first so the new content fully replaces it.
                        if (File.Exists(fileName))
                        {
                            File.Delete(fileName);
                        }
                        fileStream = File.Create(fileName);
                        int bufferSize;
                        // Copies in 2048-byte chunks until Read returns 0 at the end of the entry.
                        while (true)
                        {
                            bufferSize = zipStream.Read(buffer, 0, buffer.Length);
                            //* 成功读取
                            if (bufferSize > 0)
                            {
                                fileStream.Write(buffer, 0, bufferSize);
                            }
                            else
                            {
                                break;
                            }
                        }
                        fileStream.Close();
                        CompletedFileHandler();
                    }
                }
            }
            // Success means every entry was written; any exception is logged and makes the method
            // return false.
            return true;
        }
        catch (Exception ex)
        {
            UnityEngine.Debug.LogErrorFormat("error:{0}", ex.ToString());
            return false;
        }
        finally
        {
            // Closes whatever streams are still open, on both the success and the failure path.
            if (fileStream != null)
            {
                fileStream.Close();
                fileStream = null;
            }
            if (entry != null)
            {
                entry = null;
            }
            if (zipStream != null)
            {
                zipStream.Close();
                zipStream = null;
            }
            if (fs != null)
            {
                fs.Close();
                fs.Dispose();
            }

            GC.Collect();
            GC.Collect(1);
        }

    }


    private static bool IsPathInside(string path, string baseDirectory)
    {
        // Both paths go through GetFullPath so that .. segments resolve before comparing. The
        // separator is appended so /data/abc is not treated as inside /data/ab, while /data/ab/c
        // passes.
        string basePath = Path.GetFullPath(baseDirectory);
        if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()) && !basePath.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
        {
            basePath += Path.DirectorySeparatorChar;
        }
        return Path.GetFullPath(path).StartsWith(basePath, StringComparison.Ordinal);
    }

    public bool IsHaveResNeedLoad()
    {
        return m_NeedLoadResVerList.Count > 0;
    }

	/// <summary>
	/// 计算得到下载的文件大小
	/// </summary>
    public float GetUpdateResSize()
    {
        long size = 0;
        if (IsHaveResNeedLoad())
        {
			int length = m_NeedLoadResVerList.Count;
            for (int i=0;i<length;i++)
            {
				size += m_NeedLoadResVerList[i].ZipSize;
            }
        }
		// Sum of the ZipSize values in megabytes: 3145728 plus 1048576 bytes gives 4.0; with
		// nothing to load it returns 0.
		float fileLength = (size/1024f/1024f);
        return fileLength;
    }

    public class StreamAssetVersionInfo
    {
        public int file_num = 0;
        public int pack_num = 0;
        public string path;

    }


    private class AppVersionFormat
    {
        public AppVersionFormat(string str)
        {
            Ver = str;
            IsValide = false;
            if (!string.IsNullOrEmpty(Ver))
            {
                string[] strArray = str.Split(new char[] { '.' });
                if (strArray.Length == 3)
                {
                    //BigVer
                    int i = Ver.LastIndexOf(".");
                    BigVer = Ver.Substring(0, i);

                    //LastVer
                    LastVer = Int32.Parse(strArray[2]);

                    IsValide = true;
                }
            }
        }

        public string Ver
        {
            get;
            private set;
        }
        public string BigVer
        {
            get;
            private set;
        }

        public int LastVer
        {
            get;
            private set;
        }

        public bool IsValide
        {
            get;
            private set;
        }
    }
}
#pragma warning restore 1591
