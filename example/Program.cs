// The library's example: makes a fresh SQLite database from the shipped schema, then opens the container
// through the connection string in App.config to add, edit and read a few rows of every set.
using System;
using System.Data;
using System.Data.Common;
using System.Data.EntityClient;
using System.IO;
using System.Linq;
using MvcLoggingDemo.Models.Entities;

class Program
{
    /// <summary>
    /// Uses three separate containers, so the reads in the second and third come from the database
    /// and not from objects still tracked since the inserts.
    /// </summary>
    static void Main()
    {
        // Every row is stamped at or after this instant, so the `>= opened` filters below find
        // them all.
        var opened = new DateTime(2026, 12, 1, 9, 30, 0);
        using (var db = new MvcLoggingDemoContainer())
        {
            // Must run before any insert. It deletes the database file, so every run starts from
            // an empty database.
            CreateDatabase(db);

            var museum = ActivityType.CreateActivityType(0, "Museum");
            var park = ActivityType.CreateActivityType(0, "Park");
            db.AddToActivityTypes(museum);
            db.AddToActivityTypes(park);
            foreach (var activity in new[]
            {
                Activity.CreateActivity(0, "City Museum", opened, "1 High St", "Carlton", "VIC", "03 9000 0001", 0),
                Activity.CreateActivity(0, "Botanic Gardens", opened.AddDays(1), "2 Park Rd", "South Yarra", "VIC", "03 9000 0002", 0),
                Activity.CreateActivity(0, "Maritime Museum", opened.AddDays(2), "3 Dock Ln", "Docklands", "VIC", "03 9000 0003", 0),
            })
            {
                // City Museum and Maritime Museum contain "Museum" and get museum; Botanic Gardens
                // gets park. SaveChanges fills each activity's foreign key from the linked type.
                activity.ActivityType = activity.Name.Contains("Museum") ? museum : park;
                db.AddToActivities(activity);
            }
            db.AddToELMAH_Error(ELMAH_Error.CreateELMAH_Error(Guid.NewGuid(), "/LM/W3SVC/1/ROOT", "web01", "System.InvalidOperationException", "MvcLoggingDemo", "Sequence contains no elements", "alice", 500, opened, 1, "<error />"));
            db.AddToELMAH_Error(ELMAH_Error.CreateELMAH_Error(Guid.NewGuid(), "/LM/W3SVC/1/ROOT", "web02", "System.Web.HttpException", "System.Web", "File does not exist", "bob", 404, opened.AddHours(1), 2, "<error />"));
            db.AddToLog4Net_Error(Log4Net_Error.CreateLog4Net_Error(0, opened, "7", "ERROR", "MvcLoggingDemo.Controllers.HomeController", "Could not load the home page"));
            db.AddToLog4Net_Error(Log4Net_Error.CreateLog4Net_Error(0, opened.AddMinutes(5), "9", "INFO", "MvcLoggingDemo.Global", "Application started"));
            db.AddToNLog_Error(NLog_Error.CreateNLog_Error(0, opened, "web01", "System.NullReferenceException", "MvcLoggingDemo", "Object reference not set", "Error", "HomeController", "at Index()", "<error />"));
            db.AddToNLog_Error(NLog_Error.CreateNLog_Error(0, opened.AddMinutes(10), "web02", "", "MvcLoggingDemo", "Cache warmed", "Info", "CacheService", "", "<info />"));
            db.AddTovw_aspnet_WebEvents_extended(vw_aspnet_WebEvents_extended.Createvw_aspnet_WebEvents_extended("e1", opened, opened, "System.Web.Management.WebRequestErrorEvent", 1, 1, 3005, 0, "web01", "-"));
            db.AddTovw_aspnet_WebEvents_extended(vw_aspnet_WebEvents_extended.Createvw_aspnet_WebEvents_extended("e2", opened.AddMinutes(1), opened.AddMinutes(1), "System.Web.Management.WebApplicationLifetimeEvent", 2, 1, 1001, 0, "web01", "-"));
            // Arguments are evaluated left to right, so SaveChanges runs before museum.Id and
            // park.Id are read, and they show the generated ids. Thirteen entities were added: 2
            // types, 3 activities and 2 of each of the four logs.
            Console.WriteLine("Saved {0} rows; ActivityType ids {1}, {2}", db.SaveChanges(), museum.Id, park.Id);

            // Single throws unless exactly one row matches; only one 404 row was added.
            var notFound = db.ELMAH_Error.Single(e => e.StatusCode == 404);
            notFound.Message = "File does not exist: /favicon.ico";
            // Only the Message change is pending, so this prints 1.
            Console.WriteLine("Edited {0} row", db.SaveChanges());
        }

        using (var db = new MvcLoggingDemoContainer())
        {
            Console.WriteLine("ELMAH errors since {0:yyyy-MM-dd HH:mm}, newest first:", opened);
            // The 404 row (09:30 + 1h) comes before the 500 row (09:30).
            foreach (var e in db.ELMAH_Error.Where(e => e.TimeUtc >= opened).OrderByDescending(e => e.TimeUtc))
                Console.WriteLine("  {0:yyyy-MM-dd HH:mm} {1} {2} {3}", e.TimeUtc, e.StatusCode, e.Type, e.Message);
            Console.WriteLine("ELMAH errors with status 500: {0}", db.ELMAH_Error.Count(e => e.StatusCode == 500));
            Console.WriteLine("log4net entries, second page of one:");
            // The log4net rows are at 09:30 and 09:35; Skip(1).Take(1) leaves the 09:35
            // "Application started" row.
            foreach (var e in db.Log4Net_Error.Where(e => e.Date >= opened).OrderBy(e => e.Date).Skip(1).Take(1))
                Console.WriteLine("  {0} {1:yyyy-MM-dd HH:mm} [{2}] {3} {4}", e.Id, e.Date, e.Level, e.Logger, e.Message);
            Console.WriteLine("NLog errors:");
            // Only the first NLog row has level "Error".
            foreach (var e in db.NLog_Error.Where(e => e.level == "Error").OrderBy(e => e.Id))
                Console.WriteLine("  {0} {1:yyyy-MM-dd HH:mm} {2} {3} {4}", e.Id, e.time_stamp, e.level, e.logger, e.message);
            Console.WriteLine("Web events:");
            // Both events are on web01, ordered 1001 then 3005.
            foreach (var e in db.vw_aspnet_WebEvents_extended.Where(e => e.MachineName == "web01").OrderBy(e => e.EventCode))
                Console.WriteLine("  {0} {1} {2} {3}", e.EventId, e.EventCode, e.Level, e.EventType);

            var first = db.Activities.OrderBy(a => a.Id).First();
            // Lazy loading is off in this container, so the type has to be loaded explicitly
            // before ActivityType is read.
            first.ActivityTypeReference.Load();
            Console.WriteLine("Load: activity {0} is a {1}", first.Name, first.ActivityType.Name);
            var museums = db.ActivityTypes.Single(t => t.Name == "Museum");
            museums.Activities.Load();
            Console.WriteLine("Load: {0} has {1}", museums.Name, string.Join(", ", museums.Activities.Select(a => a.Name)));
        }

        using (var db = new MvcLoggingDemoContainer())
        {
            // Include fetches each type in the same query. Carlton drops City Museum, leaving
            // Botanic Gardens and Maritime Museum in name order.
            foreach (var a in db.Activities.Include("ActivityType").Where(a => a.Suburb != "Carlton").OrderBy(a => a.Name))
                Console.WriteLine("Include: activity {0} is a {1}", a.Name, a.ActivityType.Name);
            // No type is named "Zoo", so both types come back, Museum before Park.
            foreach (var t in db.ActivityTypes.Include("Activities").Where(t => t.Name != "Zoo").OrderBy(t => t.Name))
                Console.WriteLine("Include: {0} has {1}", t.Name, string.Join(", ", t.Activities.Select(a => a.Name)));
        }

        try
        {
            // Runs with no container: the catch expects the factory itself to reject a null Name,
            // before anything reaches a database.
            ActivityType.CreateActivityType(0, null);
        }
        catch (ConstraintException e)
        {
            Console.WriteLine("A null Name: {0}: {1}", e.GetType().Name, e.Message);
        }
    }

    // Deletes the database file the connection string names and makes it anew from the shipped schema.
    static void CreateDatabase(MvcLoggingDemoContainer db)
    {
        // StoreConnection is the SQLite connection wrapped by the container's EntityConnection;
        // its "Data Source" names the database file.
        var store = ((EntityConnection)db.Connection).StoreConnection;
        // File.Delete does nothing when the file is missing, so the first run works too.
        File.Delete((string)new DbConnectionStringBuilder { ConnectionString = store.ConnectionString }["Data Source"]);
        store.Open();
        using (var command = store.CreateCommand())
        using (var schema = new StreamReader(typeof(MvcLoggingDemoContainer).Assembly.GetManifestResourceStream("MvcLoggingDemo.sqlite.sql")))
        {
            // The whole schema script goes in as a single command text and runs in one call.
            command.CommandText = schema.ReadToEnd();
            command.ExecuteNonQuery();
        }
        // Closed again, so the connection is left in the state the container found it in.
        store.Close();
    }
}
