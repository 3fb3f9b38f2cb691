// Update server stand-in: serves the files of one folder over HTTP on loopback (the resource list
// JSON and the update packages).
using System;
using System.IO;
using System.Net;
using System.Threading;

public class UpdateServer : IDisposable
{
    readonly HttpListener m_listener = new HttpListener();
    readonly string m_root;

    public UpdateServer(string folder, int port)
    {
        m_root = Path.GetFullPath(folder);
        m_listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
    }

    public void Start()
    {
        m_listener.Start();
        new Thread(Serve) { IsBackground = true }.Start();
    }

    void Serve()
    {
        while (m_listener.IsListening)
        {
            HttpListenerContext context;
            try { context = m_listener.GetContext(); }
            catch (Exception) { return; }
            try
            {
                Respond(context);
            }
            catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException || e is IOException)
            {
                // The client went, or the server was stopped while answering.
            }
        }
    }

    void Respond(HttpListenerContext context)
    {
        string path = Path.GetFullPath(Path.Combine(m_root, Uri.UnescapeDataString(context.Request.Url.AbsolutePath).TrimStart('/')));
        using (var response = context.Response)
        {
            if (!path.StartsWith(m_root + Path.DirectorySeparatorChar) || !File.Exists(path))
            {
                response.StatusCode = 404;
                return;
            }
            byte[] bytes = File.ReadAllBytes(path);
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
        }
    }

    public void Dispose()
    {
        m_listener.Close();
    }
}
