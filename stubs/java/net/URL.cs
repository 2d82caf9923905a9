// Stands in for the J# runtime (java.net), which can't be had here: URL and HTTP connections for
// http, https and file URLs, over System.Net.Http. Failures are java.io.IOException.
using Uri = global::System.Uri;

namespace java.net
{
	/// <summary> Thrown for URL text without a protocol, with an unknown protocol, or that does not parse.</summary>
	public class MalformedURLException : java.io.IOException
	{
		public MalformedURLException(string message) : base(message)
		{
		}
	}

	/// <summary> An http, https or file URL.</summary>
	public class URL
	{
		private readonly string spec;
		private readonly string protocol;
		internal readonly Uri uri;

		/// <exception cref="MalformedURLException">If the text has no protocol, an unknown one, or does not parse.</exception>
		public URL(string spec)
		{
			if (spec == null)
			{
				throw new MalformedURLException(null);
			}
			this.spec = spec.Trim();
			int colon = this.spec.IndexOf(':');
			if (colon < 1 || !Uri.CheckSchemeName(this.spec.Substring(0, colon)))
			{
				throw new MalformedURLException("no protocol: " + this.spec);
			}
			protocol = this.spec.Substring(0, colon).ToLowerInvariant();
			if (protocol != "http" && protocol != "https" && protocol != "file")
			{
				throw new MalformedURLException("unknown protocol: " + protocol);
			}
			if (!Uri.TryCreate(this.spec, global::System.UriKind.Absolute, out uri))
			{
				throw new MalformedURLException(this.spec);
			}
		}

		public virtual string getProtocol()
		{
			return protocol;
		}

		/// <summary> An HttpURLConnection for http and https URLs, a plain URLConnection otherwise. Nothing
		/// is sent yet.
		/// </summary>
		public virtual URLConnection openConnection()
		{
			if (protocol == "file")
			{
				return new URLConnection(this);
			}
			return new HttpURLConnection(this);
		}

		/// <summary> Opens the resource for reading: the file, or the body of an HTTP GET.</summary>
		/// <exception cref="java.io.IOException">If it cannot be opened.</exception>
		public virtual java.io.InputStream openStream()
		{
			if (protocol == "file")
			{
				return new java.io.FileInputStream(uri.LocalPath);
			}
			return new HttpURLConnection(this).getInputStream();
		}

		/// <summary> The URL text as given.</summary>
		public override string ToString()
		{
			return spec;
		}
	}

	/// <summary> A connection to the resource of a URL.</summary>
	public class URLConnection
	{
		protected URL url;

		protected internal URLConnection(URL url)
		{
			this.url = url;
		}
	}

	/// <summary> An HTTP GET of a URL, sent when the response code or the body is first asked for.</summary>
	public class HttpURLConnection : URLConnection
	{
		private static readonly global::System.Net.Http.HttpClient client = new global::System.Net.Http.HttpClient();
		private global::System.Net.Http.HttpResponseMessage response;

		protected internal HttpURLConnection(URL url) : base(url)
		{
		}

		private global::System.Net.Http.HttpResponseMessage connect()
		{
			if (response == null)
			{
				try
				{
					global::System.Net.Http.HttpRequestMessage request = new global::System.Net.Http.HttpRequestMessage(global::System.Net.Http.HttpMethod.Get, url.uri);
					response = client.Send(request, global::System.Net.Http.HttpCompletionOption.ResponseHeadersRead);
				}
				catch (global::System.Net.Http.HttpRequestException e)
				{
					throw new java.io.IOException(e.Message);
				}
				catch (global::System.Threading.Tasks.TaskCanceledException e)
				{
					throw new java.io.IOException(e.Message);
				}
			}
			return response;
		}

		/// <summary> The HTTP status code, e.g. 200.</summary>
		/// <exception cref="java.io.IOException">If the server cannot be reached.</exception>
		public virtual int getResponseCode()
		{
			return (int) connect().StatusCode;
		}

		/// <summary> The body of the response; closing it closes the connection.</summary>
		/// <exception cref="java.io.FileNotFoundException">If the status is 404 or 410.</exception>
		/// <exception cref="java.io.IOException">If the server cannot be reached or the status is another error.</exception>
		public virtual java.io.InputStream getInputStream()
		{
			global::System.Net.Http.HttpResponseMessage r = connect();
			int code = (int) r.StatusCode;
			if (code == 404 || code == 410)
			{
				throw new java.io.FileNotFoundException(url.ToString());
			}
			if (code >= 400)
			{
				throw new java.io.IOException("Server returned HTTP response code: " + code + " for URL: " + url);
			}
			return new ResponseInputStream(r);
		}
	}

	/// <summary> The body stream of an HTTP response.</summary>
	internal sealed class ResponseInputStream : java.io.InputStream
	{
		private readonly global::System.Net.Http.HttpResponseMessage response;
		private readonly global::System.IO.Stream body;

		internal ResponseInputStream(global::System.Net.Http.HttpResponseMessage response)
		{
			this.response = response;
			this.body = response.Content.ReadAsStream();
		}

		public override int Read(byte[] buffer, int offset, int count)
		{
			try
			{
				return body.Read(buffer, offset, count);
			}
			catch (global::System.IO.IOException e)
			{
				throw new java.io.IOException(e.Message);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				body.Dispose();
				response.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
