/*
 * Checks that ELMAH_Error's factory rejects a null application and otherwise stores each of its
 * eleven arguments in the matching property.
 */
using System;
using System.Data;
using MvcLoggingDemo.Models.Entities;
using Xunit;

public class EntityTests
{
    [Fact]
    public void CreateELMAH_Error_RequiresApplication_AndKeepsTheValues()
    {
        var id = Guid.NewGuid();
        var time = new DateTime(2026, 12, 13, 10, 0, 0);
        // The factory itself raises the ConstraintException here, with no database or context
        // involved.
        Assert.Throws<ConstraintException>(() =>
            ELMAH_Error.CreateELMAH_Error(id, null, "host", "type", "source", "message", "user", 500, time, 1, "<error/>"));

        var error = ELMAH_Error.CreateELMAH_Error(id, "app", "host", "type", "source", "message", "user", 500, time, 1, "<error/>");
        // Comparing two ordered arrays checks all eleven properties against their arguments in one
        // assertion.
        Assert.Equal(new object[] { id, "app", "host", "type", "source", "message", "user", 500, time, 1, "<error/>" },
            new object[] { error.ErrorId, error.Application, error.Host, error.Type, error.Source, error.Message, error.User, error.StatusCode, error.TimeUtc, error.Sequence, error.AllXml });
    }
}
