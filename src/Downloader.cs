using System;
using System.IO;
using System.Net.Http;

/// <summary>Downloads one url into a folder, reporting progress; FilePath is the file written.</summary>
public class Downloader
{
    static readonly HttpClient s_client = new HttpClient { Timeout = TimeSpan.FromMinutes(5) };
    readonly string m_url;
    public Action<long, long> onDownLoadPeracent;

    public Downloader(string url, string folder)
    {
        m_url = url;
        FilePath = Path.Combine(folder, Path.GetFileName(new Uri(url).LocalPath));
    }

    public string FilePath { get; private set; }

    /// <summary>Blocks until the file is written; false when the server does not answer with it.</summary>
    public bool Download()
    {
        using (var response = s_client.GetAsync(m_url, HttpCompletionOption.ResponseHeadersRead).Result)
        {
            if (!response.IsSuccessStatusCode)
            {
                return false;
            }
            long total = response.Content.Headers.ContentLength ?? -1;
            using (var input = response.Content.ReadAsStreamAsync().Result)
            using (var output = File.Create(FilePath))
            {
                var buffer = new byte[8192];
                long done = 0;
                int read;
                while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                {
                    output.Write(buffer, 0, read);
                    done += read;
                    if (onDownLoadPeracent != null)
                    {
                        onDownLoadPeracent(done, total > 0 ? total : done);
                    }
                }
            }
        }
        return true;
    }

    /// <summary>A size for people: bytes, KB or MB.</summary>
    public static string GetSizeStr(long size)
    {
        if (size < 1024)
        {
            return size + "B";
        }
        if (size < 1024 * 1024)
        {
            return (size / 1024f).ToString("0.00") + "KB";
        }
        return (size / 1024f / 1024f).ToString("0.00") + "MB";
    }
}

public static class PackUtils
{
    /// <summary>The MD5 of a stream's bytes, as 32 lowercase hex characters.</summary>
    public static string GetMD5Str(Stream stream)
    {
        using (var md5 = System.Security.Cryptography.MD5.Create())
        {
            return BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", "").ToLowerInvariant();
        }
    }
}
