/*
 * A short example of what a caller does with a session and a user.
 */
using System;
using System.Collections.Generic;

namespace Obsalin
{
    public static class Program
    {
        /// <summary>
        /// Main seeds a session with two targets and then hands it three leads and one log through
        /// SetData, so the printed counts should read 2, 3 and 1.
        /// </summary>
        public static void Main()
        {
            var session = new AppSession("s1", "Phones", new AppSettings());
            session.SearchKeyword = "iphone";
            session.Category = "phones";
            session.Targets.Add(new LeadTarget());
            session.Targets.Add(new LeadTarget());
            session.SetData(new List<Lead> { new Lead(), new Lead(), new Lead() }, new List<Log> { new Log() });
            var user = new OlxUser { data = new OlxUserData() };

            Console.WriteLine($"keyword {session.SearchKeyword}, category {session.Category}");
            // Page, ScrollKe and TargetLimit are never set here, so this prints the starting
            // values the tests expect: 1, 1 and 10.
            Console.WriteLine($"page {session.Page}, scroll {session.ScrollKe}, target limit {session.TargetLimit}");
            Console.WriteLine($"targets {session.Targets.Count}, results {session.Results.Count}, logs {session.Logs.Count}");
            // The round-trip O format ends a UTC value with Z, and Kind prints Utc, which is what
            // the tests check after SetData.
            Console.WriteLine($"last update {session.LastUpdate:O} ({session.LastUpdate.Kind})");
            Console.WriteLine($"user data set: {user.data != null}");
        }
    }
}
