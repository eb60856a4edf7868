/*
 * One test for each job: start a session, swap in new data, wrap a user record.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Xunit;

namespace Obsalin.Tests
{
	/// <summary>
	/// Checks AppSession from three sides: the values a new session starts with, how SetData
	/// replaces results and logs, and that an OlxUser reads its record from the data key.
	/// </summary>
	public class AppSessionTests
	{
		[Fact]
		public void StartFillsDefaults()
		{
			var cfg = new AppSettings();
			var s = new AppSession("c", "n", cfg);
			// The insert, update and ignored counters are checked through their sum.
			Assert.Equal(("c", "n", cfg, "", 1, 1, 10, 0), (s.Code, s.Name, s.Cfg, s.LastProcess, s.Page, s.ScrollKe, s.TargetLimit, s.JmlInsert + s.JmlUpdate + s.JmlIgnored));
			Assert.Empty(s.Targets); Assert.Empty(s.Results); Assert.Empty(s.Logs); Assert.Empty(s.ListIds); Assert.Empty(s.ListIdsStr);
			Assert.Equal(DateTimeKind.Utc, s.LastUpdate.Kind);
		}//StartFillsDefaults

		[Fact]
		public void SetDataKeepsListsByReference()
		{
			// Setting LastUpdate to MinValue lets the later check show that SetData stamps a newer
			// time.
			var s = new AppSession("c", "n", new AppSettings()) { JmlInsert = 2, LastUpdate = DateTime.MinValue };
			s.Targets.Add(new LeadTarget());
			var results = new List<Lead>();
			var logs = new List<Log>();
			s.SetData(results, logs);
			// Same checks identity, so the session holds the caller's lists, not copies.
			Assert.Same(results, s.Results); Assert.Same(logs, s.Logs);
			Assert.True(s.LastUpdate > DateTime.MinValue);
			// Targets and counters stay as they were before SetData.
			Assert.Single(s.Targets); Assert.Equal(2, s.JmlInsert);
		}//SetDataKeepsListsByReference

		[Fact]
		public void UserRecordBindsUnderData()
		{
			Assert.NotNull(JsonSerializer.Deserialize<OlxUser>("{\"data\":{}}").data);
		}//UserRecordBindsUnderData
	}//Class
}//Namespace
