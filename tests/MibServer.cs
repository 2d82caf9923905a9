using System;
using System.IO;
using System.Net;
using System.Threading;

/// <summary>Serves the files of tests/data over HTTP on 127.0.0.1 only, for the URL loading tests.</summary>
public sealed class MibServer : IDisposable
{
	readonly HttpListener listener = new HttpListener();
	public readonly string Url;

	public MibServer()
	{
		int port = new Random().Next(20000, 60000);
		Url = "http://127.0.0.1:" + port + "/";
		listener.Prefixes.Add(Url);
		listener.Start();
		new Thread(Serve) { IsBackground = true }.Start();
	}

	void Serve()
	{
		while (listener.IsListening)
		{
			HttpListenerContext context;
			try
			{
				context = listener.GetContext();
			}
			catch (Exception)
			{
				return;
			}
			// The leading slash is trimmed so the URL path maps onto the tests/data folder through
			// Mibs.Data.
			string path = Mibs.Data(context.Request.Url.AbsolutePath.TrimStart('/'));
			if (File.Exists(path))
			{
				byte[] body = File.ReadAllBytes(path);
				context.Response.OutputStream.Write(body, 0, body.Length);
			}
			else
				context.Response.StatusCode = 404;
			context.Response.Close();
		}
	}

	public void Dispose()
	{
		listener.Close();
	}
}
