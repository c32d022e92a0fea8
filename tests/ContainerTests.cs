/*
 * Each test works on the database whose connection string Database.NewConnectionString returns. It
 * writes rows in one container and reads them back in a new one, so the reads come from the
 * database and not from objects the first container still tracks. Together the tests cover the
 * three ways to open a container, filters, ordering, counts and paging, store-generated ids and
 * values, and explicit Load against Include on both ends of the Activity–ActivityType
 * relationship.
 */
using System;
using System.Data.Common;
using System.Data.EntityClient;
using System.Linq;
using MvcLoggingDemo.Models.Entities;
using Xunit;

// A test for each use of the container, each on a fresh database file, then the rules those uses rest on.
public class ContainerTests
{
    /// <summary>
    /// A fixed instant that every row is stamped from, so expected orders and counts can be worked
    /// out from the offsets added to it.
    /// </summary>
    private static readonly DateTime Noon = new DateTime(2026, 12, 1, 12, 0, 0);

    [Fact]
    public void OpensThroughTheConfiguredNameAConnectionStringAndAConnection()
    {
        // The parameterless constructor uses the configured connection, so its file is deleted and
        // rebuilt with Database.CreateSchema, as the example's CreateDatabase does.
        using (var db = new MvcLoggingDemoContainer())
        {
            var store = ((EntityConnection)db.Connection).StoreConnection;
            System.IO.File.Delete((string)new DbConnectionStringBuilder { ConnectionString = store.ConnectionString }["Data Source"]);
            Database.CreateSchema(store);
            Assert.Equal(0, db.ELMAH_Error.Count());
            // Lazy loading is off, so the other tests must call Load or Include before they read
            // navigation properties.
            Assert.False(db.ContextOptions.LazyLoadingEnabled);
        }
        var connectionString = Database.NewConnectionString();
        using (var db = new MvcLoggingDemoContainer(connectionString))
        {
            db.AddToActivityTypes(ActivityType.CreateActivityType(0, "Museum"));
            db.SaveChanges();
        }
        // Reads through an EntityConnection the row that the string constructor wrote to the same
        // database.
        using (var db = new MvcLoggingDemoContainer(new EntityConnection(connectionString)))
        {
            Assert.Equal("Museum", db.ActivityTypes.Single().Name);
        }
    }

    [Fact]
    public void ReadsElmahErrorsFilteredOrderedAndCounted()
    {
        var connectionString = Database.NewConnectionString();
        using (var db = new MvcLoggingDemoContainer(connectionString))
        {
            db.AddToELMAH_Error(Database.Elmah(1, 500, Noon));
            db.AddToELMAH_Error(Database.Elmah(2, 404, Noon.AddHours(1)));
            db.AddToELMAH_Error(Database.Elmah(3, 500, Noon.AddHours(2)));
            db.SaveChanges();
        }
        using (var db = new MvcLoggingDemoContainer(connectionString))
        {
            // Because status is a captured local rather than a literal, the query gets it as a
            // parameter and not as a constant.
            var status = 500;
            var errors = db.ELMAH_Error.Where(e => e.StatusCode == status).OrderByDescending(e => e.TimeUtc).ToList();
            // Rows 1 (noon) and 3 (noon + 2h) have status 500, and newest first gives 3 and then
            // 1.
            Assert.Equal(new[] { 3, 1 }, errors.Select(e => e.Sequence));
            Assert.Equal(Noon.AddHours(2), errors[0].TimeUtc);
            // The comparison is strict, so the noon row is left out and rows 2 and 3 count.
            Assert.Equal(2, db.ELMAH_Error.Count(e => e.TimeUtc > Noon));
        }
    }

    [Fact]
    public void ReadsLog4NetEntries()
    {
        var connectionString = Database.NewConnectionString();
        using (var db = new MvcLoggingDemoContainer(connectionString))
        {
            db.AddToLog4Net_Error(Log4Net_Error.CreateLog4Net_Error(0, Noon, "7", "ERROR", "Home", "failed"));
            var info = Log4Net_Error.CreateLog4Net_Error(0, Noon, "8", "INFO", "Home", "started");
            // Only the INFO row gets an Exception, so the ERROR row read at 634 must come back
            // with null there.
            info.Exception = "none";
            db.AddToLog4Net_Error(info);
            db.SaveChanges();
        }
        using (var db = new MvcLoggingDemoContainer(connectionString))
        {
            // Single also checks that only one row has level ERROR.
            var entry = db.Log4Net_Error.Where(e => e.Level == "ERROR").OrderBy(e => e.Id).Single();
            Assert.Equal(new object[] { Noon, "7", "Home", "failed", null }, new object[] { entry.Date, entry.Thread, entry.Logger, entry.Message, entry.Exception });
        }
    }

    [Fact]
    public void ReadsNLogEntries()
    {
        var connectionString = Database.NewConnectionString();
        using (var db = new MvcLoggingDemoContainer(connectionString))
        {
            db.AddToNLog_Error(NLog_Error.CreateNLog_Error(0, Noon, "web01", "System.Exception", "app", "failed", "Error", "Home", "at Index()", "<error />"));
            db.AddToNLog_Error(NLog_Error.CreateNLog_Error(0, Noon, "web02", "", "app", "started", "Info", "Global", "", "<info />"));
            db.SaveChanges();
        }
        using (var db = new MvcLoggingDemoContainer(connectionString))
        {
            // Only the web01 row has a level other than "Info", so Single succeeds.
            var entry = db.NLog_Error.Where(e => e.level != "Info").OrderBy(e => e.time_stamp).Single();
            Assert.Equal(new object[] { "web01", "failed", "Home", "at Index()" }, new object[] { entry.host, entry.message, entry.logger, entry.stacktrace });
        }
    }

    [Fact]
    public void ReadsWebEventsWithTheLevelTheViewComputes()
    {
        var connectionString = Database.NewConnectionString();
        using (var db = new MvcLoggingDemoContainer(connectionString))
        {
            foreach (var code in new[] { 2999, 3000, 3999, 4000 })
            {
                db.AddTovw_aspnet_WebEvents_extended(Database.WebEvent("e" + code, code));
            }
            db.SaveChanges();
        }
        using (var db = new MvcLoggingDemoContainer(connectionString))
        {
            var events = db.vw_aspnet_WebEvents_extended.OrderBy(e => e.EventCode).ToList();
            Assert.Equal(new[] { "Info", "Error", "Error", "Info" }, events.Select(e => e.Level));
            Assert.Equal(new[] { "e3000", "e3999" }, db.vw_aspnet_WebEvents_extended.Where(e => e.Level == "Error").OrderBy(e => e.EventId).Select(e => e.EventId));
            // EventSequence is a decimal, hence 1m.
            Assert.Equal(1m, events[0].EventSequence);
        }
    }

    [Fact]
    public void FollowsActivitiesAndTheirTypesBothWays()
    {
        var connectionString = Database.NewConnectionString();
        using (var db = new MvcLoggingDemoContainer(connectionString))
        {
            var museum = ActivityType.CreateActivityType(0, "Museum");
            var park = ActivityType.CreateActivityType(0, "Park");
            // The types are never added on their own. Adding an activity adds the type it points
            // to as well, and SaveChanges inserts the types first.
            var cityMuseum = Database.Activity("City Museum", museum);
            db.AddToActivities(cityMuseum);
            db.AddToActivities(Database.Activity("Gardens", park));
            db.AddToActivities(Database.Activity("Maritime Museum", museum));
            db.SaveChanges();
            // After the save, the activity's foreign key holds the id the store generated for its
            // type.
            Assert.Equal(museum.Id, cityMuseum.ActivityType_Id);
        }
        using (var db = new MvcLoggingDemoContainer(connectionString))
        {
            var gardens = db.Activities.Single(a => a.Name == "Gardens");
            // The new container has loaded only the activity row, and with lazy loading off its
            // ActivityType stays null until Load.
            Assert.Null(gardens.ActivityType);
            gardens.ActivityTypeReference.Load();
            Assert.Equal("Park", gardens.ActivityType.Name);
            var museum = db.ActivityTypes.Single(t => t.Name == "Museum");
            museum.Activities.Load();
            // Sorted here so the assertion does not depend on the order Load returns rows in.
            Assert.Equal(new[] { "City Museum", "Maritime Museum" }, museum.Activities.Select(a => a.Name).OrderBy(n => n));
        }
        using (var db = new MvcLoggingDemoContainer(connectionString))
        {
            // By name the activities run City Museum, Gardens, Maritime Museum, giving Museum,
            // Park, Museum. ToList ends the query before the included types are read in memory.
            Assert.Equal(new[] { "Museum", "Park", "Museum" }, db.Activities.Include("ActivityType").OrderBy(a => a.Name).ToList().Select(a => a.ActivityType.Name));
        }
        using (var db = new MvcLoggingDemoContainer(connectionString))
        {
            var types = db.ActivityTypes.Include("Activities").OrderBy(t => t.Name).ToList();
            // Museum comes first by name and has 2 activities; Park has 1.
            Assert.Equal(new[] { 2, 1 }, types.Select(t => t.Activities.Count));
        }
    }

    [Fact]
    public void RecordsRowsInEverySetAndSavesAnEdit()
    {
        var connectionString = Database.NewConnectionString();
        var errorId = Guid.NewGuid();
        using (var db = new MvcLoggingDemoContainer(connectionString))
        {
            var type = ActivityType.CreateActivityType(0, "Museum");
            db.AddToActivityTypes(type);
            var activity = Database.Activity("City Museum", type);
            db.AddToActivities(activity);
            db.AddToELMAH_Error(ELMAH_Error.CreateELMAH_Error(errorId, "app", "web01", "System.Exception", "source", "failed", "user", 500, Noon, 1, "<error />"));
            var log4Net = Log4Net_Error.CreateLog4Net_Error(0, Noon, "7", "ERROR", "Home", "failed");
            db.AddToLog4Net_Error(log4Net);
            var nLog = NLog_Error.CreateNLog_Error(0, Noon, "web01", "System.Exception", "app", "failed", "Error", "Home", "", "<error />");
            db.AddToNLog_Error(nLog);
            var webEvent = Database.WebEvent("e1", 3005);
            db.AddTovw_aspnet_WebEvents_extended(webEvent);
            // Six entities were added, one in each of the six sets.
            Assert.Equal(6, db.SaveChanges());
            // Each table got its first row, so each generated Id is 1, and Level was read back
            // from the store after the insert.
            Assert.Equal(new object[] { 1, 1, 1, 1, "Error" }, new object[] { type.Id, activity.Id, log4Net.Id, nLog.Id, webEvent.Level });

            // Single queries the database but hands back the instance this container already
            // tracks, so changing Message marks it modified and the next save writes one row.
            db.ELMAH_Error.Single().Message = "edited";
            Assert.Equal(1, db.SaveChanges());
        }
        using (var db = new MvcLoggingDemoContainer(connectionString))
        {
            Assert.Equal("edited", db.ELMAH_Error.Single(e => e.ErrorId == errorId).Message);
            Assert.Equal(new object[] { 1, 1, 1, 1, 1 }, new object[] { db.ActivityTypes.Count(), db.Activities.Count(), db.Log4Net_Error.Count(), db.NLog_Error.Count(), db.vw_aspnet_WebEvents_extended.Count() });
        }
    }

    [Fact]
    public void IdentityIdsComeBackForRowsThatAreOtherwiseEqual()
    {
        var connectionString = Database.NewConnectionString();
        using (var db = new MvcLoggingDemoContainer(connectionString))
        {
            // The three rows are equal in every column but the generated key. Each Id therefore
            // has to come from the row just inserted, not from a match on the other values.
            var rows = Enumerable.Range(0, 3).Select(i => Log4Net_Error.CreateLog4Net_Error(0, Noon, "7", "ERROR", "Home", "failed")).ToList();
            rows.ForEach(db.AddToLog4Net_Error);
            db.SaveChanges();
            Assert.Equal(new[] { 1, 2, 3 }, rows.Select(r => r.Id).OrderBy(id => id));
        }
    }

    [Fact]
    public void SkipAndTakeReturnAPageInOrder()
    {
        var connectionString = Database.NewConnectionString();
        using (var db = new MvcLoggingDemoContainer(connectionString))
        {
            // Rows go in out of order, each dated sequence minutes after noon. Newest first gives
            // 5, 4, 3, 2, 1; skipping one and taking two leaves 4 and 3.
            foreach (var sequence in new[] { 3, 1, 5, 2, 4 })
            {
                db.AddToELMAH_Error(Database.Elmah(sequence, 500, Noon.AddMinutes(sequence)));
            }
            db.SaveChanges();
        }
        using (var db = new MvcLoggingDemoContainer(connectionString))
        {
            Assert.Equal(new[] { 4, 3 }, db.ELMAH_Error.OrderByDescending(e => e.TimeUtc).Skip(1).Take(2).Select(e => e.Sequence));
        }
    }

    [Fact]
    public void LoadsNoActivitiesForATypeThatHasNone()
    {
        var connectionString = Database.NewConnectionString();
        using (var db = new MvcLoggingDemoContainer(connectionString))
        {
            db.AddToActivities(Database.Activity("City Museum", ActivityType.CreateActivityType(0, "Museum")));
            // Park is saved with no activities, while Museum goes in through its activity.
            db.AddToActivityTypes(ActivityType.CreateActivityType(0, "Park"));
            db.SaveChanges();
        }
        using (var db = new MvcLoggingDemoContainer(connectionString))
        {
            var park = db.ActivityTypes.Single(t => t.Name == "Park");
            park.Activities.Load();
            // Load marks the collection as loaded even when no rows match.
            Assert.True(park.Activities.IsLoaded);
            Assert.Empty(park.Activities);
        }
    }
}
