-- SQLite schema of the logging database that Model/MvcLoggingDemo.ssdl describes.
CREATE TABLE ELMAH_Error (
    ErrorId uniqueidentifier NOT NULL PRIMARY KEY,
    Application nvarchar(60) NOT NULL,
    Host nvarchar(50) NOT NULL,
    Type nvarchar(100) NOT NULL,
    Source nvarchar(60) NOT NULL,
    Message nvarchar(500) NOT NULL,
    "User" nvarchar(50) NOT NULL,
    StatusCode int NOT NULL,
    TimeUtc datetime NOT NULL,
    Sequence int NOT NULL,
    AllXml ntext NOT NULL
);

CREATE TABLE Log4Net_Error (
    Id INTEGER PRIMARY KEY,
    Date datetime NOT NULL,
    Thread nvarchar(255) NOT NULL,
    Level nvarchar(50) NOT NULL,
    Logger nvarchar(255) NOT NULL,
    Message nvarchar(4000) NOT NULL,
    Exception nvarchar(2000) NULL
);

CREATE TABLE NLog_Error (
    Id INTEGER PRIMARY KEY,
    time_stamp datetime NOT NULL,
    host ntext NOT NULL,
    type nvarchar(50) NOT NULL,
    source nvarchar(50) NOT NULL,
    message nvarchar(50) NOT NULL,
    level nvarchar(50) NOT NULL,
    logger nvarchar(50) NOT NULL,
    stacktrace ntext NOT NULL,
    allxml ntext NOT NULL
);

CREATE TABLE ActivityTypes (
    Id INTEGER PRIMARY KEY,
    Name nvarchar(100) NOT NULL
);

CREATE TABLE Activities (
    Id INTEGER PRIMARY KEY,
    Name nvarchar(100) NOT NULL,
    DateOpened datetime NOT NULL,
    StreetAddress1 nvarchar(100) NOT NULL,
    Suburb nvarchar(100) NOT NULL,
    State nvarchar(50) NOT NULL,
    Phone nvarchar(50) NOT NULL,
    ActivityType_Id int NOT NULL REFERENCES ActivityTypes (Id)
);

CREATE TABLE aspnet_WebEvent_Events (
    EventId char(32) NOT NULL PRIMARY KEY,
    EventTimeUtc datetime NOT NULL,
    EventTime datetime NOT NULL,
    EventType nvarchar(256) NOT NULL,
    EventSequence decimal(19, 0) NOT NULL,
    EventOccurrence decimal(19, 0) NOT NULL,
    EventCode int NOT NULL,
    EventDetailCode int NOT NULL,
    Message nvarchar(1024) NULL,
    ApplicationPath nvarchar(256) NULL,
    ApplicationVirtualPath nvarchar(256) NULL,
    MachineName nvarchar(256) NOT NULL,
    RequestUrl nvarchar(1024) NULL,
    ExceptionType nvarchar(256) NULL,
    Details ntext NULL
);

CREATE VIEW vw_aspnet_WebEvents_extended AS
SELECT EventId, EventTimeUtc, EventTime, EventType, EventSequence, EventOccurrence, EventCode, EventDetailCode,
       Message, ApplicationPath, ApplicationVirtualPath, MachineName, RequestUrl, ExceptionType, Details,
       CASE WHEN EventCode BETWEEN 3000 AND 3999 THEN 'Error' ELSE 'Info' END AS Level
FROM aspnet_WebEvent_Events;

CREATE TRIGGER vw_aspnet_WebEvents_extended_insert INSTEAD OF INSERT ON vw_aspnet_WebEvents_extended
BEGIN
    INSERT INTO aspnet_WebEvent_Events (EventId, EventTimeUtc, EventTime, EventType, EventSequence, EventOccurrence,
        EventCode, EventDetailCode, Message, ApplicationPath, ApplicationVirtualPath, MachineName, RequestUrl, ExceptionType, Details)
    VALUES (NEW.EventId, NEW.EventTimeUtc, NEW.EventTime, NEW.EventType, NEW.EventSequence, NEW.EventOccurrence,
        NEW.EventCode, NEW.EventDetailCode, NEW.Message, NEW.ApplicationPath, NEW.ApplicationVirtualPath, NEW.MachineName, NEW.RequestUrl, NEW.ExceptionType, NEW.Details);
END;
