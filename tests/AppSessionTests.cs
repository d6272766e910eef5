/*
 * Tests of the two jobs of AppSession: opening a session and swapping in results and logs.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Obsalin
{
    public class AppSessionTests
    {
        [Fact]
        public void NewSessionHoldsItsStartingValues()
        {
            var cfg = new AppSettings();
            // Taking the clock before construction gives the lower bound of the window that
            // LastUpdate must fall in.
            var before = DateTime.UtcNow;
            var s = new AppSession("c1", "Session", cfg);

            // Each tuple groups related members, so one assertion checks them together and a
            // failure shows the whole tuple.
            Assert.Equal(("c1", "Session"), (s.Code, s.Name));
            Assert.Same(cfg, s.Cfg);
            Assert.Equal(("", "", ""), (s.LastProcess, s.SearchKeyword, s.Category));
            Assert.Equal((10, 1, 1), (s.TargetLimit, s.Page, s.ScrollKe));
            // Any flag that is true fails this single check, though the message does not say which
            // flag it was.
            Assert.False(s.IsDebug || s.IsLoadImage || s.IsProcessing || s.IsStopScroll);
            Assert.Empty(s.Targets);
            Assert.Empty(s.Results);
            Assert.Empty(s.Logs);
            Assert.Empty(s.ListIds);
            Assert.Empty(s.ListIdsStr);
            Assert.Equal((0, 0, 0), (s.JmlInsert, s.JmlUpdate, s.JmlIgnored));
            Assert.Equal(DateTimeKind.Utc, s.LastUpdate.Kind);
            Assert.InRange(s.LastUpdate, before, DateTime.UtcNow);
        }

        [Fact]
        public void SetDataStoresTheListsAndLeavesTheRest()
        {
            var s = new AppSession("c1", "Session", new AppSettings());
            s.Targets.Add(new LeadTarget());
            s.ListIds.Add("1");
            s.ListIdsStr.Add("a");
            (s.JmlInsert, s.JmlUpdate, s.JmlIgnored) = (2, 3, 4);
            // MinValue has an Unspecified Kind and lies far outside the checked window, so both
            // later checks pass only if SetData writes a new UTC time.
            s.LastUpdate = DateTime.MinValue;
            var results = new List<Lead> { new Lead() };
            var logs = new List<Log> { new Log() };

            s.SetData(results, logs);

            // Assert.Same demands the very instances handed in, not copies of them.
            Assert.Same(results, s.Results);
            Assert.Same(logs, s.Logs);
            Assert.Equal(DateTimeKind.Utc, s.LastUpdate.Kind);
            Assert.InRange(s.LastUpdate, DateTime.UtcNow.AddMinutes(-1), DateTime.UtcNow);
            Assert.Single(s.Targets);
            Assert.Equal(new[] { "1" }, s.ListIds);
            Assert.Equal(new[] { "a" }, s.ListIdsStr);
            Assert.Equal((2, 3, 4), (s.JmlInsert, s.JmlUpdate, s.JmlIgnored));
        }
    }
}
