/*
 * Plain data holder for one log entry read from JSON: id, description, notes and creation time.
 * CreatedAt is a DateTimeOffset, so the offset given in the timestamp is kept with the value.
 */
using Newtonsoft.Json;
using System;

namespace Laundry.Core.Models.Iugu
{
    public class Log
    {
		private string _id;
		private string _description;
		private string _notes;
		private DateTimeOffset _createdAt;

		[JsonProperty("id")]
		public string Id
		{
			get => _id;
			set => _id = value;
		}

		[JsonProperty("description")]
		public string Description
		{
			get => _description;
			set => _description = value;
		}

		[JsonProperty("notes")]
		public string Notes
		{
			get => _notes;
			set => _notes = value;
		}

		[JsonProperty("created_at")]
		public DateTimeOffset CreatedAt
		{
			get => _createdAt;
			set => _createdAt = value;
		}
	}
}
