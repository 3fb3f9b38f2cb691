/*
 * Builds file-system and WWW paths for AssetBundles and converts between resource paths and bundle
 * names. Bundles live under persistentDataPath/Android/, where resource path "ui/login" maps to
 * bundle "ui/login.ab". IS_DEV makes GetResFullPath return the path unchanged.
 */
using System;
using System.IO;
using UnityEngine;

namespace Loader
{
    public static class CCommonPath
    {

        public static bool IS_DEV = true;

        /// <summary>
        /// 资源根目录
        /// </summary>
        [NoToLuaAttribute]
        public static readonly string AB_ROOT_DIR = Application.persistentDataPath + "/" + AB_MANIFEST_NAME + "/";

        /// <summary>
        /// 资源 manifest 绝对地址
        /// </summary>
        [NoToLuaAttribute]
        public static readonly string AB_MANIFEST_PATH = AB_ROOT_DIR + AB_MANIFEST_NAME;

        /// <summary>
        /// 资源 manifest 文件名
        /// </summary>
        [NoToLuaAttribute]
        public static string AB_MANIFEST_NAME
        {
            get { 
                return "Android";
            }
        }

        /// <summary>
        /// 返回资源绝对地址 路径格式： AB_ROOT_DIR/res.ab
        /// </summary>
        /// <param name="path">英文全小写如： ui/windows/loginwindow</param>
        /// <returns></returns>
        [NoToLuaAttribute]
        public static string GetResFullPath(string path)
        {
            // Example: with IS_DEV false, "UI/Login" becomes AB_ROOT_DIR + "ui/login.ab".
            if (IS_DEV)
            {
                return path;
            }
            return AB_ROOT_DIR + path.ToLower() + ".ab";
        }

        /// <summary>
        /// 回去bundle的路径
        /// </summary>
        /// <param name="name">Name.</param>
        /// <param name="persistent">If set to <c>true</c> persistent.</param>
        [NoToLuaAttribute]
        public static string GetBundlePath(string name, bool persistent = true)
        {
            string path = string.Empty;
            // The persistent and streaming roots use the same Android subfolder, and only the name
            // is lowercased: "Lua.ab" becomes persistentDataPath + "/Android/lua.ab".
            if (persistent)
            {
                path = Application.persistentDataPath + "/" + AB_MANIFEST_NAME + "/" + name.ToLower();
            }
            else
            {
                path = Application.streamingAssetsPath + "/" + AB_MANIFEST_NAME + "/" + name.ToLower();
            }

            return path;
        }

        [NoToLuaAttribute]
        public static string GetResPathFromAbPath(string abPath)
        {
            string extension = System.IO.Path.GetExtension(abPath);
            // Example: "ui/windows.ab" becomes "ui/windows", and a path without an extension is
            // returned as is.
            if (!string.IsNullOrEmpty(extension))
            {
                return abPath.Substring(0, abPath.Length - extension.Length);
            }
            return abPath;
        }

        /// <summary>
        /// 根据ab的相对路径解析出ab的绝对路径（AB_ROOT_DIR/ab对应的相对路径）
        /// ider/uiwindows.ab ==> AB_ROOT_DIR/ider/uiwindows.ab
        /// </summary>
        /// <param name="path">ider/uiwindows.ab</param>
        /// <returns>AB_ROOT_DIR/ider/uiwindows.ab 打包后都放在这个路径下</returns>
        [NoToLuaAttribute]
        public static string GetAbFullPath(string path)
        {
            // Unlike the other builders, this neither lowercases nor appends ".ab", because
            // manifest dependency names already carry the extension.
            return Path.Combine(AB_ROOT_DIR, path);
        }

        /// <summary>
        /// 根据资源相对路径解析出WWW读取ab使用的路径
        /// ider/uiwindows ==> file:///AB_ROOT_DIR/ider/uiwindows.ab
        /// </summary>
        /// <param name="path">ider/uiwindows</param>
        /// <returns>file:///AB_ROOT_DIR/ider/uiwindows.ab 打包后都放在这个路径下</returns>
        [NoToLuaAttribute]
        public static string GetResFullPathWWW(string path)
        {
            return "file:///" + AB_ROOT_DIR + path.ToLower() + ".ab";
        }

        /// <summary>
        /// 解析出ab名
        /// ider/uiwindows/loginbtn ==> ider/uiwindows/loginbtn.ab
        /// </summary>
        /// <param name="path">资源的相对路径: ider/uiwindows/loginbtn</param>
        /// <returns></returns>
        [NoToLuaAttribute]
        public static string GetAbName(string path)
        {
            return path.ToLower() + ".ab";
        }

        /// <summary>
        /// 返回资源名（去掉目录和扩展名）
        /// </summary>
        /// <param name="path">格式如：LoginWindow</param>
        /// <returns></returns>
        [NoToLuaAttribute]
        public static string GetResName(string path)
        {
            string name = System.IO.Path.GetFileName(path);
            string extension = System.IO.Path.GetExtension(path);

            string resName = name;
            // Example: "ui/windows/loginbtn.prefab" and "ui/windows/loginbtn" both give
            // "loginbtn".
            if (!string.IsNullOrEmpty(extension))
            {
                resName = name.Substring(0, name.Length - extension.Length);
            }

            return resName;
        }

        /// <summary>
        /// 判断一个文件是否存在
        /// </summary>
        /// <param name="path">完整的绝对路径</param>
        /// <returns></returns>
        [NoToLuaAttribute]
        public static bool Exists(string path)
        {
            return File.Exists(path);
        }
    }

}
