using System;
using System.Net;
using System.Text;
using NLog;
using NLog.Targets;

namespace daltebex.DABOX.Loggers
{
	/// <summary>
	/// NLog target that posts each log event as JSON to the web API's log endpoint
	/// ({apiHost}/api/Log), signed with the API access id and key. A failed post is reported
	/// to NLog's internal logger and the event is dropped.
	/// </summary>
	[Target("LoggingApi")]
	public sealed class LoggingApiTarget : TargetWithLayout
	{
		private readonly string _accessId;
		private readonly string _apiKey;
		private readonly string _apiHost;

		public LoggingApiTarget(string accessId, string apiKey, string apiHost)
		{
			_accessId = accessId;
			_apiKey = apiKey;
			_apiHost = apiHost;
			Layout = "${message} ${exception:format=message}";
		}

		public string NameCompany { get; set; }

		public string SiteID { get; set; }

		protected override void Write(LogEventInfo logEvent)
		{
			if (string.IsNullOrEmpty(_apiHost))
				return;
			var json = new StringBuilder("{");
			AddJson(json, "Company", NameCompany).Append(',');
			AddJson(json, "SiteID", SiteID).Append(',');
			AddJson(json, "Machine", Environment.MachineName).Append(',');
			AddJson(json, "Logger", logEvent.LoggerName).Append(',');
			AddJson(json, "Level", logEvent.Level.Name).Append(',');
			AddJson(json, "TimeUtc", logEvent.TimeStamp.ToUniversalTime().ToString("o")).Append(',');
			AddJson(json, "Message", Layout.Render(logEvent)).Append('}');

			using (var client = new WebClient()) {
				client.Encoding = Encoding.UTF8;
				client.Headers[HttpRequestHeader.ContentType] = "application/json";
				client.Headers["AccessID"] = _accessId ?? string.Empty;
				client.Headers["ApiKey"] = _apiKey ?? string.Empty;
				client.UploadString(_apiHost.TrimEnd('/') + "/api/Log", json.ToString());
			}
		}

		private static StringBuilder AddJson(StringBuilder json, string name, string value)
		{
			json.Append('"').Append(name).Append("\":\"");
			foreach (char c in value ?? string.Empty) {
				if (c == '"' || c == '\\') json.Append('\\').Append(c);
				else if (c < ' ') json.AppendFormat("\\u{0:x4}", (int)c);
				else json.Append(c);
			}
			return json.Append('"');
		}
	}
}
