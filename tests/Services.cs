// A small server on 127.0.0.1 that answers, through HTTP_PROXY, as the country services, the banner's
// text page and the banner's picture would. Nothing reaches the real hosts.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace OneLevelTests
{
	/// <summary>
	/// The static answers are shared: Answer sets them on the test thread and Body reads them on
	/// each request thread.
	/// </summary>
	public static class Services
	{
		public const string BannerUrl = "https://play.google.com/store/apps/details?id=com.example.banner";
		public const string PictureUrl = "http://banner.example/banner.png";
		/// <summary>The answers: a country code, or null for a failing service; ip-api answers "" without a code.</summary>
		public static string IpApiCountry, GeoPluginCountry, BannerSwitch;
		/// <summary>How long the country services take to answer.</summary>
		public static int CountryDelayMs;
		/// <summary>
		/// Port 0 lets the system pick a free loopback port, which the static constructor reads
		/// back.
		/// </summary>
		static readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);

		static Services()
		{
			listener.Start();
			// Clients that honour HTTP_PROXY send this listener proxy requests whose request line
			// carries the absolute URL.
			Environment.SetEnvironmentVariable("HTTP_PROXY", "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
			new Thread(Serve) { IsBackground = true }.Start();
		}

		public static void Answer(string ipApi, string geoPlugin, string banner)
		{
			(IpApiCountry, GeoPluginCountry, BannerSwitch, CountryDelayMs) = (ipApi, geoPlugin, banner, 0);
		}

		static void Serve()
		{
			// The loop accepts forever on a background thread. Each connection gets its own
			// thread, so a sleeping country reply holds up no other request.
			while (true)
			{
				TcpClient accepted = listener.AcceptTcpClient();
				new Thread(() => Reply(accepted)) { IsBackground = true }.Start();
			}
		}

		static void Reply(TcpClient accepted)
		{
			using TcpClient client = accepted;
			using NetworkStream stream = client.GetStream();
			StreamReader reader = new StreamReader(stream, Encoding.ASCII);
			// Only the request line matters; the header lines are read up to the blank line and
			// dropped.
			string request = reader.ReadLine() ?? "";
			while (!string.IsNullOrEmpty(reader.ReadLine())) { }
			string url = request.Split(' ').Length > 1 ? request.Split(' ')[1] : "";
			byte[] body = Body(new Uri(url, UriKind.RelativeOrAbsolute), out string type);
			// A null body becomes a 503 with no content; otherwise the reply is a 200 with the
			// exact length, and Connection: close marks one reply per connection.
			string head = body == null ? "HTTP/1.1 503 Service Unavailable\r\nContent-Length: 0\r\nConnection: close\r\n\r\n"
				: "HTTP/1.1 200 OK\r\nContent-Type: " + type + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n";
			stream.Write(Encoding.ASCII.GetBytes(head));
			if (body != null) stream.Write(body);
		}

		static byte[] Body(Uri uri, out string type)
		{
			type = "text/plain; charset=utf-8";
			string host = uri.IsAbsoluteUri ? uri.Host : "";
			// Only the two country hosts sleep, so the banner replies are never slowed.
			if (host == "ip-api.com" || host == "www.geoplugin.net") Thread.Sleep(CountryDelayMs);
			// Order matters here: the "" case must come before the non-null case, which "" also
			// satisfies.
			string text = host switch
			{
				"ip-api.com" when IpApiCountry == "" => "yourfunction({\"status\":\"fail\",\"message\":\"reserved range\",\"query\":\"127.0.0.1\"});",
				"ip-api.com" when IpApiCountry != null => "yourfunction({\"status\":\"success\",\"country\":\"Somewhere\",\"countryCode\":\"" + IpApiCountry + "\",\"region\":\"01\",\"city\":\"Somewhere\",\"isp\":\"Example ISP\",\"query\":\"127.0.0.1\"});",
				"www.geoplugin.net" when GeoPluginCountry != null => "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<geoPlugin>\n<geoplugin_request>127.0.0.1</geoplugin_request>\n<geoplugin_countryCode>" + GeoPluginCountry + "</geoplugin_countryCode>\n</geoPlugin>",
				"pastebin.com" when BannerSwitch != null => "ONELEVELURL" + BannerUrl + "ONELEVELURL\nONELEVELIMG" + PictureUrl + "ONELEVELIMG\nZALSAVEXSTARTONELEVEL" + BannerSwitch + "ZALSAVEXSTARTONELEVEL",
				_ => null,
			};
			// The picture is a blank 320 by 50 PNG served only while a banner switch is set, and
			// LaunchTests reads those sizes back.
			if (host == "banner.example" && BannerSwitch != null)
			{
				type = "image/png";
				return new UnityEngine.Texture2D(320, 50).EncodeToPNG();
			}
			return text == null ? null : Encoding.UTF8.GetBytes(text);
		}
	}
}
