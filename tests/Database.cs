/*
 * Builds a throwaway database per call. NewConnectionString takes the configured
 * MvcLoggingDemoContainer entity string, points its provider part at a new file in the temp
 * folder, runs the embedded schema script on it through CreateSchema, and returns the rewritten
 * entity string. The remaining helpers return entities filled with fixed filler values, so a test
 * sets only the fields it checks.
 */
using System;
using System.Configuration;
using System.Data.Common;
using System.Data.EntityClient;
using System.IO;
using MvcLoggingDemo.Models.Entities;

// Fresh database files made from the schema the library ships, reached through the connection string
// and provider registration in App.config.
static class Database
{
    internal static string NewConnectionString()
    {
        var builder = new EntityConnectionStringBuilder(ConfigurationManager.ConnectionStrings["MvcLoggingDemoContainer"].ConnectionString);
        // The Guid gives each call its own file path, so no two databases share rows.
        builder.ProviderConnectionString = "Data Source=" + Path.Combine(Path.GetTempPath(), "MvcLoggingDemo-" + Guid.NewGuid() + ".db");
        using (var connection = DbProviderFactories.GetFactory(builder.Provider).CreateConnection())
        {
            connection.ConnectionString = builder.ProviderConnectionString;
            CreateSchema(connection);
        }
        // The metadata and provider parts still come from App.config; only the provider connection
        // string differs.
        return builder.ToString();
    }

    /// <summary>
    /// Opens and closes the connection itself, so callers pass it unopened; the whole embedded
    /// script goes to the provider as one command.
    /// </summary>
    internal static void CreateSchema(DbConnection connection)
    {
        connection.Open();
        using (var command = connection.CreateCommand())
        using (var schema = new StreamReader(typeof(MvcLoggingDemoContainer).Assembly.GetManifestResourceStream("MvcLoggingDemo.sqlite.sql")))
        {
            command.CommandText = schema.ReadToEnd();
            command.ExecuteNonQuery();
        }
        connection.Close();
    }

    /// <summary>
    /// sequence goes into both the message text and the Sequence column, so 3 gives "message 3"
    /// with Sequence 3 and rows stay distinguishable.
    /// </summary>
    internal static ELMAH_Error Elmah(int sequence, int statusCode, DateTime timeUtc)
    {
        return ELMAH_Error.CreateELMAH_Error(Guid.NewGuid(), "app", "web01", "System.Exception", "source", "message " + sequence, "user", statusCode, timeUtc, sequence, "<error />");
    }

    internal static Activity Activity(string name, ActivityType type)
    {
        var activity = MvcLoggingDemo.Models.Entities.Activity.CreateActivity(0, name, new DateTime(2026, 12, 1), "1 High St", "Carlton", "VIC", "555 0100", 0);
        activity.ActivityType = type;
        return activity;
    }

    internal static vw_aspnet_WebEvents_extended WebEvent(string eventId, int eventCode)
    {
        var time = new DateTime(2026, 12, 1, 12, 0, 0);
        return vw_aspnet_WebEvents_extended.Createvw_aspnet_WebEvents_extended(eventId, time, time, "WebEvent", 1, 1, eventCode, 0, "web01", "-");
    }
}
