namespace MvcLoggingDemo.Models.Entities
{
    public class MvcLoggingDemoContainer : global::System.Data.Objects.ObjectContext
    {
        private global::System.Data.Objects.ObjectSet<ELMAH_Error> _ELMAH_Error;
        private global::System.Data.Objects.ObjectSet<Log4Net_Error> _Log4Net_Error;
        private global::System.Data.Objects.ObjectSet<NLog_Error> _NLog_Error;
        private global::System.Data.Objects.ObjectSet<vw_aspnet_WebEvents_extended> _vw_aspnet_WebEvents_extended;
    
        public MvcLoggingDemoContainer() : 
            base("name=MvcLoggingDemoContainer", "MvcLoggingDemoContainer")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        public MvcLoggingDemoContainer(string connectionString) : 
            base(connectionString, "MvcLoggingDemoContainer")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        public MvcLoggingDemoContainer(global::System.Data.EntityClient.EntityConnection connection) : 
            base(connection, "MvcLoggingDemoContainer")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        
        public global::System.Data.Objects.ObjectSet<ELMAH_Error> ELMAH_Error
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
        
        public global::System.Data.Objects.ObjectSet<Log4Net_Error> Log4Net_Error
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
        
        public global::System.Data.Objects.ObjectSet<NLog_Error> NLog_Error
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
        
        public global::System.Data.Objects.ObjectSet<vw_aspnet_WebEvents_extended> vw_aspnet_WebEvents_extended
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
        
        public void AddToELMAH_Error(ELMAH_Error eLMAH_Error)
        {
            base.AddObject("ELMAH_Error", eLMAH_Error);
        }
        
        public void AddToLog4Net_Error(Log4Net_Error log4Net_Error)
        {
            base.AddObject("Log4Net_Error", log4Net_Error);
        }
        
        public void AddToNLog_Error(NLog_Error nLog_Error)
        {
            base.AddObject("NLog_Error", nLog_Error);
        }
        
        public void AddTovw_aspnet_WebEvents_extended(vw_aspnet_WebEvents_extended vw_aspnet_WebEvents_extended)
        {
            base.AddObject("vw_aspnet_WebEvents_extended", vw_aspnet_WebEvents_extended);
        }
    }
    
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="MvcLoggingDemoModel", Name="ELMAH_Error")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class ELMAH_Error : global::System.Data.Objects.DataClasses.EntityObject
    {
        public static ELMAH_Error CreateELMAH_Error(global::System.Guid errorId, string application, string host, string type, string source, string message, string user, int statusCode, global::System.DateTime timeUtc, int sequence, string allXml)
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
        private global::System.Guid _ErrorId;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    this.ReportPropertyChanging("ErrorId");
                    _ErrorId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ErrorId");
                }
            }
        }
        private string _Application;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Application
        {
            get
            {
                return _Application;
            }
            set
            {
                this.ReportPropertyChanging("Application");
                _Application = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Application");
            }
        }
        private string _Host;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Host
        {
            get
            {
                return _Host;
            }
            set
            {
                this.ReportPropertyChanging("Host");
                _Host = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Host");
            }
        }
        private string _Type;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Type
        {
            get
            {
                return _Type;
            }
            set
            {
                this.ReportPropertyChanging("Type");
                _Type = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Type");
            }
        }
        private string _Source;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Source
        {
            get
            {
                return _Source;
            }
            set
            {
                this.ReportPropertyChanging("Source");
                _Source = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Source");
            }
        }
        private string _Message;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Message
        {
            get
            {
                return _Message;
            }
            set
            {
                this.ReportPropertyChanging("Message");
                _Message = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Message");
            }
        }
        private string _User;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string User
        {
            get
            {
                return _User;
            }
            set
            {
                this.ReportPropertyChanging("User");
                _User = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("User");
            }
        }
        private int _StatusCode;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int StatusCode
        {
            get
            {
                return _StatusCode;
            }
            set
            {
                this.ReportPropertyChanging("StatusCode");
                _StatusCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("StatusCode");
            }
        }
        private global::System.DateTime _TimeUtc;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime TimeUtc
        {
            get
            {
                return _TimeUtc;
            }
            set
            {
                this.ReportPropertyChanging("TimeUtc");
                _TimeUtc = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TimeUtc");
            }
        }
        private int _Sequence;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Sequence
        {
            get
            {
                return _Sequence;
            }
            set
            {
                this.ReportPropertyChanging("Sequence");
                _Sequence = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Sequence");
            }
        }
        private string _AllXml;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AllXml
        {
            get
            {
                return _AllXml;
            }
            set
            {
                this.ReportPropertyChanging("AllXml");
                _AllXml = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("AllXml");
            }
        }
    }
    
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="MvcLoggingDemoModel", Name="Log4Net_Error")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class Log4Net_Error : global::System.Data.Objects.DataClasses.EntityObject
    {
        public static Log4Net_Error CreateLog4Net_Error(int id, global::System.DateTime date, string thread, string level, string logger, string message)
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
        private int _Id;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    _Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.DateTime _Date;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    this.ReportPropertyChanging("Date");
                    _Date = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Date");
                }
            }
        }
        private string _Thread;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Thread
        {
            get
            {
                return _Thread;
            }
            set
            {
                if (_Thread != value)
                {
                    this.ReportPropertyChanging("Thread");
                    _Thread = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("Thread");
                }
            }
        }
        private string _Level;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Level
        {
            get
            {
                return _Level;
            }
            set
            {
                if (_Level != value)
                {
                    this.ReportPropertyChanging("Level");
                    _Level = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("Level");
                }
            }
        }
        private string _Logger;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Logger
        {
            get
            {
                return _Logger;
            }
            set
            {
                if (_Logger != value)
                {
                    this.ReportPropertyChanging("Logger");
                    _Logger = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("Logger");
                }
            }
        }
        private string _Message;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Message
        {
            get
            {
                return _Message;
            }
            set
            {
                if (_Message != value)
                {
                    this.ReportPropertyChanging("Message");
                    _Message = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("Message");
                }
            }
        }
        private string _Exception;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Exception
        {
            get
            {
                return _Exception;
            }
            set
            {
                this.ReportPropertyChanging("Exception");
                _Exception = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Exception");
            }
        }
    }
    
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="MvcLoggingDemoModel", Name="NLog_Error")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class NLog_Error : global::System.Data.Objects.DataClasses.EntityObject
    {
        public static NLog_Error CreateNLog_Error(int id, global::System.DateTime time_stamp, string host, string type, string source, string message, string level, string logger, string stacktrace, string allxml)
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
        private int _Id;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    _Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.DateTime _time_stamp;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime time_stamp
        {
            get
            {
                return _time_stamp;
            }
            set
            {
                this.ReportPropertyChanging("time_stamp");
                _time_stamp = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("time_stamp");
            }
        }
        private string _host;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string host
        {
            get
            {
                return _host;
            }
            set
            {
                this.ReportPropertyChanging("host");
                _host = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("host");
            }
        }
        private string _type;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string type
        {
            get
            {
                return _type;
            }
            set
            {
                this.ReportPropertyChanging("type");
                _type = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("type");
            }
        }
        private string _source;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string source
        {
            get
            {
                return _source;
            }
            set
            {
                this.ReportPropertyChanging("source");
                _source = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("source");
            }
        }
        private string _message;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string message
        {
            get
            {
                return _message;
            }
            set
            {
                this.ReportPropertyChanging("message");
                _message = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("message");
            }
        }
        private string _level;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string level
        {
            get
            {
                return _level;
            }
            set
            {
                this.ReportPropertyChanging("level");
                _level = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("level");
            }
        }
        private string _logger;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string logger
        {
            get
            {
                return _logger;
            }
            set
            {
                this.ReportPropertyChanging("logger");
                _logger = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("logger");
            }
        }
        private string _stacktrace;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string stacktrace
        {
            get
            {
                return _stacktrace;
            }
            set
            {
                this.ReportPropertyChanging("stacktrace");
                _stacktrace = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("stacktrace");
            }
        }
        private string _allxml;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string allxml
        {
            get
            {
                return _allxml;
            }
            set
            {
                this.ReportPropertyChanging("allxml");
                _allxml = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("allxml");
            }
        }
    }
}
