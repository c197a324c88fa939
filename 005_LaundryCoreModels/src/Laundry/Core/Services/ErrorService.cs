/*
 * Reports an exception to App Center Crashes, tagged with the method name, an optional action and
 * optional JSON, both defaulting to empty strings.
 */
using System;
using System.Collections.Generic;
using Microsoft.AppCenter.Crashes;

namespace Laundry.Core.Services
{
	public static class ErrorService
	{
		public static void CrashesTrackError(Exception exception, string method, string action = "", string json = "")
		{
			var properties = new Dictionary<string, string>
			{
				{Constants.Method, method},
				{Constants.Action, action},
				{Constants.Json, json}
			};

			Crashes.TrackError(exception, properties);
		}
	}
}
