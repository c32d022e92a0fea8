using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace MvcLoggingDemo.Models.Entities
{
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class MvcLoggingDemoContainer : ObjectContext
    {
        #region Private Fields

        private ObjectSet<ELMAH_Error> _ELMAH_Error;
        private ObjectSet<NLog_Error> _NLog_Error;
        private ObjectSet<vw_aspnet_WebEvents_extended> _vw_aspnet_WebEvents_extended;
        private ObjectSet<Activity> _Activities;
        private ObjectSet<ActivityType> _ActivityTypes;
        private ObjectSet<Log4Net_Error> _Log4Net_Error;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new MvcLoggingDemoContainer object using the connection string found in the 'MvcLoggingDemoContainer' section of the application configuration file.
        /// </summary>
        public MvcLoggingDemoContainer()
            : base("name=MvcLoggingDemoContainer", "MvcLoggingDemoContainer")
        {
            this.ContextOptions.LazyLoadingEnabled = false;
        }
        
        /// <summary>
        /// Initialize a new MvcLoggingDemoContainer object.
        /// </summary>
        public MvcLoggingDemoContainer(string connectionString)
            : base(connectionString, "MvcLoggingDemoContainer")
        {
            this.ContextOptions.LazyLoadingEnabled = false;
        }
        
        /// <summary>
        /// Initialize a new MvcLoggingDemoContainer object.
        /// </summary>
        public MvcLoggingDemoContainer(EntityConnection connection)
            : base(connection, "MvcLoggingDemoContainer")
        {
            this.ContextOptions.LazyLoadingEnabled = false;
        }

        #endregion

        public ObjectSet<ELMAH_Error> ELMAH_Error
        {
            get  
            {
                if ((_ELMAH_Error == null))
                {
                    _ELMAH_Error = base.CreateObjectSet<ELMAH_Error>("ELMAH_Error");
                }
                return _ELMAH_Error;
            }
        }
        public ObjectSet<NLog_Error> NLog_Error
        {
            get  
            {
                if ((_NLog_Error == null))
                {
                    _NLog_Error = base.CreateObjectSet<NLog_Error>("NLog_Error");
                }
                return _NLog_Error;
            }
        }
        public ObjectSet<vw_aspnet_WebEvents_extended> vw_aspnet_WebEvents_extended
        {
            get  
            {
                if ((_vw_aspnet_WebEvents_extended == null))
                {
                    _vw_aspnet_WebEvents_extended = base.CreateObjectSet<vw_aspnet_WebEvents_extended>("vw_aspnet_WebEvents_extended");
                }
                return _vw_aspnet_WebEvents_extended;
            }
        }
        public ObjectSet<Activity> Activities
        {
            get  
            {
                if ((_Activities == null))
                {
                    _Activities = base.CreateObjectSet<Activity>("Activities");
                }
                return _Activities;
            }
        }
        public ObjectSet<ActivityType> ActivityTypes
        {
            get  
            {
                if ((_ActivityTypes == null))
                {
                    _ActivityTypes = base.CreateObjectSet<ActivityType>("ActivityTypes");
                }
                return _ActivityTypes;
            }
        }
        public ObjectSet<Log4Net_Error> Log4Net_Error
        {
            get  
            {
                if ((_Log4Net_Error == null))
                {
                    _Log4Net_Error = base.CreateObjectSet<Log4Net_Error>("Log4Net_Error");
                }
                return _Log4Net_Error;
            }
        }

        /// <summary>
        /// There are no comments for ELMAH_Error in the schema.
        /// </summary>
        public void AddToELMAH_Error(ELMAH_Error eLMAH_Error)
        {
            base.AddObject("ELMAH_Error", eLMAH_Error);
        }

        /// <summary>
        /// There are no comments for NLog_Error in the schema.
        /// </summary>
        public void AddToNLog_Error(NLog_Error nLog_Error)
        {
            base.AddObject("NLog_Error", nLog_Error);
        }

        /// <summary>
        /// There are no comments for vw_aspnet_WebEvents_extended in the schema.
        /// </summary>
        public void AddTovw_aspnet_WebEvents_extended(vw_aspnet_WebEvents_extended vw_aspnet_WebEvents_extended)
        {
            base.AddObject("vw_aspnet_WebEvents_extended", vw_aspnet_WebEvents_extended);
        }

        /// <summary>
        /// There are no comments for Activities in the schema.
        /// </summary>
        public void AddToActivities(Activity activity)
        {
            base.AddObject("Activities", activity);
        }

        /// <summary>
        /// There are no comments for ActivityTypes in the schema.
        /// </summary>
        public void AddToActivityTypes(ActivityType activityType)
        {
            base.AddObject("ActivityTypes", activityType);
        }

        /// <summary>
        /// There are no comments for Log4Net_Error in the schema.
        /// </summary>
        public void AddToLog4Net_Error(Log4Net_Error log4Net_Error)
        {
            base.AddObject("Log4Net_Error", log4Net_Error);
        }
    }

    #endregion

    #region Entities
    
    /// <summary>
    /// There are no comments for ELMAH_Error in the schema.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="MvcLoggingDemo.Model.Entities", Name="ELMAH_Error")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ELMAH_Error : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new ELMAH_Error object.
        /// </summary>
        /// <param name="errorId">Initial value of the ErrorId property.</param>
        /// <param name="application">Initial value of the Application property.</param>
        /// <param name="host">Initial value of the Host property.</param>
        /// <param name="type">Initial value of the Type property.</param>
        /// <param name="source">Initial value of the Source property.</param>
        /// <param name="message">Initial value of the Message property.</param>
        /// <param name="user">Initial value of the User property.</param>
        /// <param name="statusCode">Initial value of the StatusCode property.</param>
        /// <param name="timeUtc">Initial value of the TimeUtc property.</param>
        /// <param name="sequence">Initial value of the Sequence property.</param>
        /// <param name="allXml">Initial value of the AllXml property.</param>
        public static ELMAH_Error CreateELMAH_Error(global::System.Guid errorId, global::System.String application, global::System.String host, global::System.String type, global::System.String source, global::System.String message, global::System.String user, global::System.Int32 statusCode, global::System.DateTime timeUtc, global::System.Int32 sequence, global::System.String allXml)
        {
            ELMAH_Error eLMAH_Error = new ELMAH_Error();
            eLMAH_Error.ErrorId = errorId;
            eLMAH_Error.Application = application;
            eLMAH_Error.Host = host;
            eLMAH_Error.Type = type;
            eLMAH_Error.Source = source;
            eLMAH_Error.Message = message;
            eLMAH_Error.User = user;
            eLMAH_Error.StatusCode = statusCode;
            eLMAH_Error.TimeUtc = timeUtc;
            eLMAH_Error.Sequence = sequence;
            eLMAH_Error.AllXml = allXml;
            return eLMAH_Error;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// There are no comments for Property ErrorId in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ErrorId
        {
            get
            {
                return _ErrorId;
            }
            set
            {
                if (_ErrorId != value)
                {
                    ReportPropertyChanging("ErrorId");
                    _ErrorId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ErrorId");
                }
            }
        }
        private global::System.Guid _ErrorId;
        
        /// <summary>
        /// There are no comments for Property Application in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Application
        {
            get
            {
                return _Application;
            }
            set
            {
                ReportPropertyChanging("Application");
                _Application = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Application");
            }
        }
        private global::System.String _Application;
        
        /// <summary>
        /// There are no comments for Property Host in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Host
        {
            get
            {
                return _Host;
            }
            set
            {
                ReportPropertyChanging("Host");
                _Host = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Host");
            }
        }
        private global::System.String _Host;
        
        /// <summary>
        /// There are no comments for Property Type in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Type
        {
            get
            {
                return _Type;
            }
            set
            {
                ReportPropertyChanging("Type");
                _Type = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Type");
            }
        }
        private global::System.String _Type;
        
        /// <summary>
        /// There are no comments for Property Source in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Source
        {
            get
            {
                return _Source;
            }
            set
            {
                ReportPropertyChanging("Source");
                _Source = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Source");
            }
        }
        private global::System.String _Source;
        
        /// <summary>
        /// There are no comments for Property Message in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Message
        {
            get
            {
                return _Message;
            }
            set
            {
                ReportPropertyChanging("Message");
                _Message = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Message");
            }
        }
        private global::System.String _Message;
        
        /// <summary>
        /// There are no comments for Property User in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String User
        {
            get
            {
                return _User;
            }
            set
            {
                ReportPropertyChanging("User");
                _User = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("User");
            }
        }
        private global::System.String _User;
        
        /// <summary>
        /// There are no comments for Property StatusCode in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 StatusCode
        {
            get
            {
                return _StatusCode;
            }
            set
            {
                ReportPropertyChanging("StatusCode");
                _StatusCode = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StatusCode");
            }
        }
        private global::System.Int32 _StatusCode;
        
        /// <summary>
        /// There are no comments for Property TimeUtc in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime TimeUtc
        {
            get
            {
                return _TimeUtc;
            }
            set
            {
                ReportPropertyChanging("TimeUtc");
                _TimeUtc = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TimeUtc");
            }
        }
        private global::System.DateTime _TimeUtc;
        
        /// <summary>
        /// There are no comments for Property Sequence in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Sequence
        {
            get
            {
                return _Sequence;
            }
            set
            {
                ReportPropertyChanging("Sequence");
                _Sequence = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Sequence");
            }
        }
        private global::System.Int32 _Sequence;
        
        /// <summary>
        /// There are no comments for Property AllXml in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String AllXml
        {
            get
            {
                return _AllXml;
            }
            set
            {
                ReportPropertyChanging("AllXml");
                _AllXml = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("AllXml");
            }
        }
        private global::System.String _AllXml;

        #endregion

    
    }
    
    /// <summary>
    /// There are no comments for Log4Net_Error in the schema.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="MvcLoggingDemo.Model.Entities", Name="Log4Net_Error")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Log4Net_Error : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Log4Net_Error object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="date">Initial value of the Date property.</param>
        /// <param name="thread">Initial value of the Thread property.</param>
        /// <param name="level">Initial value of the Level property.</param>
        /// <param name="logger">Initial value of the Logger property.</param>
        /// <param name="message">Initial value of the Message property.</param>
        public static Log4Net_Error CreateLog4Net_Error(global::System.Int32 id, global::System.DateTime date, global::System.String thread, global::System.String level, global::System.String logger, global::System.String message)
        {
            Log4Net_Error log4Net_Error = new Log4Net_Error();
            log4Net_Error.Id = id;
            log4Net_Error.Date = date;
            log4Net_Error.Thread = thread;
            log4Net_Error.Level = level;
            log4Net_Error.Logger = logger;
            log4Net_Error.Message = message;
            return log4Net_Error;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// There are no comments for Property Id in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Int32 _Id;
        
        /// <summary>
        /// There are no comments for Property Date in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Date
        {
            get
            {
                return _Date;
            }
            set
            {
                if (_Date != value)
                {
                    ReportPropertyChanging("Date");
                    _Date = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Date");
                }
            }
        }
        private global::System.DateTime _Date;
        
        /// <summary>
        /// There are no comments for Property Thread in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Thread
        {
            get
            {
                return _Thread;
            }
            set
            {
                if (_Thread != value)
                {
                    ReportPropertyChanging("Thread");
                    _Thread = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Thread");
                }
            }
        }
        private global::System.String _Thread;
        
        /// <summary>
        /// There are no comments for Property Level in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Level
        {
            get
            {
                return _Level;
            }
            set
            {
                if (_Level != value)
                {
                    ReportPropertyChanging("Level");
                    _Level = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Level");
                }
            }
        }
        private global::System.String _Level;
        
        /// <summary>
        /// There are no comments for Property Logger in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Logger
        {
            get
            {
                return _Logger;
            }
            set
            {
                if (_Logger != value)
                {
                    ReportPropertyChanging("Logger");
                    _Logger = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Logger");
                }
            }
        }
        private global::System.String _Logger;
        
        /// <summary>
        /// There are no comments for Property Message in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Message
        {
            get
            {
                return _Message;
            }
            set
            {
                if (_Message != value)
                {
                    ReportPropertyChanging("Message");
                    _Message = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Message");
                }
            }
        }
        private global::System.String _Message;
        
        /// <summary>
        /// There are no comments for Property Exception in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Exception
        {
            get
            {
                return _Exception;
            }
            set
            {
                ReportPropertyChanging("Exception");
                _Exception = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Exception");
            }
        }
        private global::System.String _Exception;

        #endregion

    
    }
    
    /// <summary>
    /// There are no comments for dbo.NLog_Error in the schema.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="MvcLoggingDemo.Model.Entities", Name="NLog_Error")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class NLog_Error : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new NLog_Error object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="time_stamp">Initial value of the time_stamp property.</param>
        /// <param name="host">Initial value of the host property.</param>
        /// <param name="type">Initial value of the type property.</param>
        /// <param name="source">Initial value of the source property.</param>
        /// <param name="message">Initial value of the message property.</param>
        /// <param name="level">Initial value of the level property.</param>
        /// <param name="logger">Initial value of the logger property.</param>
        /// <param name="stacktrace">Initial value of the stacktrace property.</param>
        /// <param name="allxml">Initial value of the allxml property.</param>
        public static NLog_Error CreateNLog_Error(global::System.Int32 id, global::System.DateTime time_stamp, global::System.String host, global::System.String type, global::System.String source, global::System.String message, global::System.String level, global::System.String logger, global::System.String stacktrace, global::System.String allxml)
        {
            NLog_Error nLog_Error = new NLog_Error();
            nLog_Error.Id = id;
            nLog_Error.time_stamp = time_stamp;
            nLog_Error.host = host;
            nLog_Error.type = type;
            nLog_Error.source = source;
            nLog_Error.message = message;
            nLog_Error.level = level;
            nLog_Error.logger = logger;
            nLog_Error.stacktrace = stacktrace;
            nLog_Error.allxml = allxml;
            return nLog_Error;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// There are no comments for Property Id in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Int32 _Id;
        
        /// <summary>
        /// There are no comments for Property time_stamp in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime time_stamp
        {
            get
            {
                return _time_stamp;
            }
            set
            {
                ReportPropertyChanging("time_stamp");
                _time_stamp = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("time_stamp");
            }
        }
        private global::System.DateTime _time_stamp;
        
        /// <summary>
        /// There are no comments for Property host in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String host
        {
            get
            {
                return _host;
            }
            set
            {
                ReportPropertyChanging("host");
                _host = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("host");
            }
        }
        private global::System.String _host;
        
        /// <summary>
        /// There are no comments for Property type in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String type
        {
            get
            {
                return _type;
            }
            set
            {
                ReportPropertyChanging("type");
                _type = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("type");
            }
        }
        private global::System.String _type;
        
        /// <summary>
        /// There are no comments for Property source in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String source
        {
            get
            {
                return _source;
            }
            set
            {
                ReportPropertyChanging("source");
                _source = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("source");
            }
        }
        private global::System.String _source;
        
        /// <summary>
        /// There are no comments for Property message in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String message
        {
            get
            {
                return _message;
            }
            set
            {
                ReportPropertyChanging("message");
                _message = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("message");
            }
        }
        private global::System.String _message;
        
        /// <summary>
        /// There are no comments for Property level in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String level
        {
            get
            {
                return _level;
            }
            set
            {
                ReportPropertyChanging("level");
                _level = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("level");
            }
        }
        private global::System.String _level;
        
        /// <summary>
        /// There are no comments for Property logger in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String logger
        {
            get
            {
                return _logger;
            }
            set
            {
                ReportPropertyChanging("logger");
                _logger = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("logger");
            }
        }
        private global::System.String _logger;
        
        /// <summary>
        /// There are no comments for Property stacktrace in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String stacktrace
        {
            get
            {
                return _stacktrace;
            }
            set
            {
                ReportPropertyChanging("stacktrace");
                _stacktrace = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("stacktrace");
            }
        }
        private global::System.String _stacktrace;
        
        /// <summary>
        /// There are no comments for Property allxml in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String allxml
        {
            get
            {
                return _allxml;
            }
            set
            {
                ReportPropertyChanging("allxml");
                _allxml = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("allxml");
            }
        }
        private global::System.String _allxml;

        #endregion

    
    }

    #endregion

    
}
