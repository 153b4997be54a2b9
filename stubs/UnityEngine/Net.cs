// Stand-in of the Unity engine (not Unity's code): WWW as an HTTP GET through .NET's HttpClient,
// which honours HTTP_PROXY. The request is made at once; an unreachable address gives empty text.
using System;
using System.Net.Http;

namespace UnityEngine
{
	public class WWW
	{
		static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
		public readonly byte[] bytes = new byte[0];

		public WWW(string url)
		{
			try
			{
				// sent synchronously, so that the answer needs no thread of the pool
				using HttpResponseMessage answer = client.Send(new HttpRequestMessage(HttpMethod.Get, url)).EnsureSuccessStatusCode();
				bytes = answer.Content.ReadAsByteArrayAsync().GetAwaiter().GetResult();
			}
			catch (Exception e) when (e is HttpRequestException || e is System.Threading.Tasks.TaskCanceledException || e is InvalidOperationException)
			{
				// no answer: empty text, as in Unity
			}
		}

		public bool isDone => true;
		public string text => System.Text.Encoding.UTF8.GetString(bytes);
		public Texture2D texture
		{
			get
			{
				Texture2D picture = new Texture2D(8, 8);
				picture.LoadImage(bytes);
				return picture;
			}
		}
	}
}
