using System;
using System.Collections;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using System.Globalization;

namespace Outlook.ProfileConfiguration
{
	/// <summary>
	/// Simple HTTP client on top of WebRequest which provides basic GET and POST behavior.
	/// </summary>
	public static class SimpleWeb
	{
		// Convenience method for those willing to manage param collection and serialization themselves.
		public static string Get(String uri, IDictionary getParameters)
		{
			return Get(uri, getParameters, null);
		}

		// Performs a GET against the server using the query parameters in the Dictionary.
		public static string Get(String uri, IDictionary getParameters, NetworkCredential credentials)
		{
			return Get(new Uri(uri), getParameters, credentials);
		}

		// Convenience method for those willing to manage param collection and serialization themselves.
		public static string Get(Uri uri, IDictionary getParameters)
		{
			return Get(uri, getParameters, null);
		}

		// Performs a GET against the server using the query parameters in the Dictionary.
		public static string Get(Uri uri, IDictionary getParameters, NetworkCredential credentials)
		{
			String getData = BuildQueryString(getParameters);

			// The query is appended even when empty, giving a URI that ends in "?".
			return Get(new Uri(uri + "?" + getData), credentials);
		}

		// Performs a GET against the server by supplying the GET parameters as a pre-formatted String.
		public static string Get(String uri, String getData)
		{
			return Get(uri, getData, null);
		}

		// Performs a GET against the server by supplying the GET parameters as a pre-formatted String.
		public static string Get(String uri, String getData, NetworkCredential credentials)
		{
			return Get(new Uri(uri + "?" + getData), credentials);
		}

		// Performs a GET against the server for a specific URI.
		public static string Get(Uri uri)
		{
			return Get(uri, (NetworkCredential)null);
		}

		// Performs a GET against the server for a specific URI.
		public static string Get(Uri uri, NetworkCredential credentials)
		{
			return Request(uri, HttpMethod.Get, credentials);
		}

		// Performs an HTTP method invocation without a body.
		public static string Request(Uri uri, HttpMethod method)
		{
			return Request(uri, method, null);
		}

		// Performs an HTTP method invocation without a body.
		public static string Request(Uri uri, HttpMethod method, NetworkCredential credentials)
		{
			WebRequest req = HttpWebRequest.Create(uri);
			req.Method = method.ToString().ToUpper(CultureInfo.InvariantCulture);

			if (credentials != null)
				req.Credentials = credentials;

			return ReadResponse(req);
		}

		// Performs a Post against the server using post data and full URL parameters in the Dictionary
		public static string Post(String uri, IDictionary getParameters, IDictionary postParameters)
		{
			return Post(new Uri(uri), getParameters, postParameters);
		}

		// Performs a POST against the server using post data and full URL parameters in the Dictionary
		public static string Post(String uri, IDictionary getParameters, IDictionary postParameters, NetworkCredential credentials)
		{
			return Post(new Uri(uri), getParameters, postParameters, credentials);
		}

		// Performs a Post against the server using post data and full URL parameters in the Dictionary
		public static string Post(Uri uri, IDictionary getParameters, IDictionary postParameters)
		{
			return Post(uri, getParameters, postParameters, null);
		}

		// Performs a POST against the server using post data and full URL parameters in the Dictionary
		public static string Post(Uri uri, IDictionary getParameters, IDictionary postParameters, NetworkCredential credentials)
		{
			String getData = BuildQueryString(getParameters);

			return Post(new Uri(uri + "?" + getData), postParameters, credentials);
		}

		// Performs a POST against the server using Dictionary as param collection 
		public static string Post(Uri uri, IDictionary postParameters)
		{
			return Post(uri, postParameters, (NetworkCredential)null);
		}

		// Performs a POST against the server using Dictionary as param collection 
		public static string Post(Uri uri, IDictionary postParameters, NetworkCredential credentials)
		{
			String postData = BuildQueryString(postParameters);

			return Post(uri, postData, credentials);
		}

		// Performs a full-force POST against the server.
		public static string Post(Uri uri, string postData)
		{
			return Post(uri, postData, null);
		}

		// Performs a full-force POST against the server.
		public static string Post(Uri uri, String postData, NetworkCredential credentials)
		{
			HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(uri);
			req.Method = HttpMethod.Post.ToString().ToUpper(CultureInfo.InvariantCulture);
			req.ContentType = "application/x-www-form-urlencoded";

			if (credentials != null)
				req.Credentials = credentials;

			// Convert POST data to a byte array.
			byte[] data = Encoding.UTF8.GetBytes(postData);
			// Length is the UTF-8 byte count, not the character count, so non-ASCII data is sent
			// whole.
			req.ContentLength = data.Length;

			// Write data into the request stream.
			using (Stream stream = req.GetRequestStream())
				stream.Write(data, 0, (int)req.ContentLength);

			return ReadResponse(req);
		}

		// Reads the whole body of the response to a sent request, closing the response.
		private static string ReadResponse(WebRequest req)
		{
			// GetResponse throws a WebException for error status codes, so callers only ever
			// receive a body from a successful response.
			using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
			{
				// Decodes using the charset the server declares, falling back to UTF-8 when it is
				// blank or unknown.
				Encoding enc = GetEncoding(resp.CharacterSet);
				Stream stream = resp.GetResponseStream();
				using (StreamReader reader = new StreamReader(stream, enc))
					return reader.ReadToEnd();
			}
		}

		// Builds a query string from a Dictionary of key and value pairs.
		public static string BuildQueryString(IDictionary parameters)
		{
			return ToQueryString(ToNameValueCollection(parameters));
		}

		// Builds a query string from a collection of key and value pairs.
		public static string BuildQueryString(NameValueCollection parameters)
		{
			return ToQueryString(parameters);
		}

		// Parses the query string of its component key/value pairs.
		public static NameValueCollection ParseQueryString(String queryString)
		{
			return HttpUtility.ParseQueryString(queryString);
		}

		/// <summary>
		/// Gets the encoding identified by the encoding name or returns UTF-8 if no encoding could be found.
		/// </summary>
		/// <param name="encodingName"></param>
		/// <returns></returns>
		private static Encoding GetEncoding(string encodingName)
		{
			try
			{
				// A null name also lands in the ArgumentException handler, because
				// ArgumentNullException derives from it.
				return Encoding.GetEncoding(encodingName);
			}
			catch (ArgumentException) // Gracefully handle accept encodings which are blank or otherwise invalid.
			{
				return Encoding.UTF8;
			}
		}

		/// <summary>
		/// Converts a NameValueCollection to a query string.
		/// </summary>
		/// <param name="self"></param>
		/// <returns></returns>
		public static string ToQueryString(NameValueCollection self)
		{
			// A null collection is rejected here; an empty one yields an empty string.
			if (self == null)
				throw new NullReferenceException();

			if (self.Count == 0)
				return String.Empty;

			StringBuilder sb = new StringBuilder();

			// Keys and values are joined without URL encoding, so callers must pass
			// already-encoded text; a key with several values is written once with its values
			// comma-joined, e.g. a=1,2.
			foreach (string parameter in self.Keys)
				sb.Append(parameter + "=" + self[parameter] + "&");

			// Remove last & for cleanliness.
			sb.Remove(sb.Length - 1, 1);

			return sb.ToString();
		}

		/// <summary>
		/// Converts an IDictionary to a NameValueCollection.
		/// </summary>
		/// <param name="self"></param>
		/// <returns></returns>
		public static NameValueCollection ToNameValueCollection(IDictionary self)
		{
			NameValueCollection coll = new NameValueCollection();

			// A null value makes ToString throw; every key and value is turned into text with
			// ToString.
			foreach (var key in self.Keys)
				coll.Add(key.ToString(), self[key].ToString());

			return coll;
		}
	}
}
