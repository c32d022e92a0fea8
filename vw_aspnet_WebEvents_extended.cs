/*
 * Maps one row of the model entity vw_aspnet_WebEvents_extended onto an Entity Framework
 * EntityObject with sixteen scalar properties and no navigation properties. Ten properties are
 * non-nullable and each is marked as an entity-key member, so an instance's identity is the
 * combination of all ten; the other six are nullable and lie outside the key. The static factory
 * fills exactly the ten key properties through their setters and leaves the six nullable ones
 * null. Every setter wraps its field write in ReportPropertyChanging and ReportPropertyChanged so
 * the base class's change tracking sees it.
 */
namespace MvcLoggingDemo.Models.Entities
{
    /// <summary>
    /// The EDM attribute ties this class to the entity type of that name in the MvcLoggingDemoModel
    /// namespace; DataContract with IsReference=true keeps object identity when a graph is
    /// serialized, and Serializable allows binary serialization.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="MvcLoggingDemoModel", Name="vw_aspnet_WebEvents_extended")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class vw_aspnet_WebEvents_extended : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Takes one argument per key property, in the same order the setters below run. Because it
        /// goes through the public setters, the null and equality rules of each setter apply here
        /// too.
        /// </summary>
        public static vw_aspnet_WebEvents_extended Createvw_aspnet_WebEvents_extended(string eventId, global::System.DateTime eventTimeUtc, global::System.DateTime eventTime, string eventType, decimal eventSequence, decimal eventOccurrence, int eventCode, int eventDetailCode, string machineName, string level)
        {
            // The local variable shares the class name; every assignment below writes to this new
            // instance.
            vw_aspnet_WebEvents_extended vw_aspnet_WebEvents_extended = new vw_aspnet_WebEvents_extended();
            vw_aspnet_WebEvents_extended.EventId = eventId;
            vw_aspnet_WebEvents_extended.EventTimeUtc = eventTimeUtc;
            vw_aspnet_WebEvents_extended.EventTime = eventTime;
            vw_aspnet_WebEvents_extended.EventType = eventType;
            vw_aspnet_WebEvents_extended.EventSequence = eventSequence;
            vw_aspnet_WebEvents_extended.EventOccurrence = eventOccurrence;
            vw_aspnet_WebEvents_extended.EventCode = eventCode;
            vw_aspnet_WebEvents_extended.EventDetailCode = eventDetailCode;
            vw_aspnet_WebEvents_extended.MachineName = machineName;
            // Level is the last key property; Message, ApplicationPath, ApplicationVirtualPath,
            // RequestUrl, ExceptionType and Details are not set and stay null.
            vw_aspnet_WebEvents_extended.Level = level;
            return vw_aspnet_WebEvents_extended;
        }
        /// <summary>
        /// Backing field for the first key member; it starts null on a new instance.
        /// </summary>
        private string _EventId;
        /// <summary>
        /// EntityKeyProperty=true puts this property in the composite key, and IsNullable=false
        /// makes the model reject a null value for it.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EventId
        {
            get
            {
                return _EventId;
            }
            set
            {
                // The guard skips the notifications and the write when the same value is set
                // again. On a new instance the field is still null, so passing null skips the
                // block and SetValidValue never runs; a null reaches the check only once the field
                // holds a string.
                if (_EventId != value)
                {
                    // Must come before the field changes so the tracker can record the old value;
                    // ReportPropertyChanged after the write completes the pair.
                    this.ReportPropertyChanging("EventId");
                    // The false argument marks the string as non-nullable, so a null that gets
                    // this far throws ConstraintException instead of being stored.
                    _EventId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("EventId");
                }
            }
        }
        /// <summary>
        /// Backing field for the UTC event time; it starts at DateTime.MinValue, so setting that
        /// value on a new instance skips the setter body.
        /// </summary>
        private global::System.DateTime _EventTimeUtc;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime EventTimeUtc
        {
            get
            {
                return _EventTimeUtc;
            }
            set
            {
                if (_EventTimeUtc != value)
                {
                    this.ReportPropertyChanging("EventTimeUtc");
                    // DateTime can't be null, so this overload has no null check to make; the call
                    // keeps the same pattern as the string setters.
                    _EventTimeUtc = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("EventTimeUtc");
                }
            }
        }
        /// <summary>
        /// Second key timestamp; Database.WebEvent passes the same DateTime for this and
        /// EventTimeUtc.
        /// </summary>
        private global::System.DateTime _EventTime;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime EventTime
        {
            get
            {
                return _EventTime;
            }
            set
            {
                if (_EventTime != value)
                {
                    this.ReportPropertyChanging("EventTime");
                    _EventTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("EventTime");
                }
            }
        }
        private string _EventType;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EventType
        {
            get
            {
                return _EventType;
            }
            set
            {
                if (_EventType != value)
                {
                    this.ReportPropertyChanging("EventType");
                    // Same non-nullable string rule as EventId: a null that gets past the equality
                    // guard throws ConstraintException.
                    _EventType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("EventType");
                }
            }
        }
        /// <summary>
        /// Decimal, not int, so values such as 1 and 1.0 compare equal in the guard and don't raise
        /// a change.
        /// </summary>
        private decimal _EventSequence;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal EventSequence
        {
            get
            {
                return _EventSequence;
            }
            set
            {
                if (_EventSequence != value)
                {
                    this.ReportPropertyChanging("EventSequence");
                    _EventSequence = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("EventSequence");
                }
            }
        }
        /// <summary>
        /// Another decimal key member; Database.WebEvent passes 1 for both this and EventSequence.
        /// </summary>
        private decimal _EventOccurrence;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal EventOccurrence
        {
            get
            {
                return _EventOccurrence;
            }
            set
            {
                if (_EventOccurrence != value)
                {
                    this.ReportPropertyChanging("EventOccurrence");
                    _EventOccurrence = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("EventOccurrence");
                }
            }
        }
        /// <summary>
        /// Key member holding the event code; Database.WebEvent passes its eventCode argument
        /// straight through to the factory, which lands here.
        /// </summary>
        private int _EventCode;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int EventCode
        {
            get
            {
                return _EventCode;
            }
            set
            {
                if (_EventCode != value)
                {
                    this.ReportPropertyChanging("EventCode");
                    _EventCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("EventCode");
                }
            }
        }
        /// <summary>
        /// Last of the integer key members; Database.WebEvent always passes 0 here.
        /// </summary>
        private int _EventDetailCode;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int EventDetailCode
        {
            get
            {
                return _EventDetailCode;
            }
            set
            {
                if (_EventDetailCode != value)
                {
                    this.ReportPropertyChanging("EventDetailCode");
                    _EventDetailCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("EventDetailCode");
                }
            }
        }
        /// <summary>
        /// Backing field for the first nullable, non-key property; the factory never sets it.
        /// </summary>
        private string _Message;
        /// <summary>
        /// EntityKeyProperty=false and IsNullable=true put this property outside the key and let it
        /// hold null.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Message
        {
            get
            {
                return _Message;
            }
            set
            {
                // Nullable setters have no equality guard, so assigning the current value, null
                // included, still raises both change notifications.
                this.ReportPropertyChanging("Message");
                // The true argument allows null, so this call stores whatever string is passed.
                _Message = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Message");
            }
        }
        private string _ApplicationPath;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ApplicationPath
        {
            get
            {
                return _ApplicationPath;
            }
            set
            {
                this.ReportPropertyChanging("ApplicationPath");
                // Same nullable pattern as Message: notifications on every assignment, null
                // accepted.
                _ApplicationPath = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ApplicationPath");
            }
        }
        private string _ApplicationVirtualPath;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ApplicationVirtualPath
        {
            get
            {
                return _ApplicationVirtualPath;
            }
            set
            {
                this.ReportPropertyChanging("ApplicationVirtualPath");
                // Nullable, non-key, and always notified, as with ApplicationPath.
                _ApplicationVirtualPath = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ApplicationVirtualPath");
            }
        }
        /// <summary>
        /// Key member for the machine name; Database.WebEvent passes "web01".
        /// </summary>
        private string _MachineName;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MachineName
        {
            get
            {
                return _MachineName;
            }
            set
            {
                if (_MachineName != value)
                {
                    this.ReportPropertyChanging("MachineName");
                    // Non-nullable like EventId, so only a null that differs from the current
                    // field value throws ConstraintException.
                    _MachineName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("MachineName");
                }
            }
        }
        private string _RequestUrl;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RequestUrl
        {
            get
            {
                return _RequestUrl;
            }
            set
            {
                this.ReportPropertyChanging("RequestUrl");
                // Nullable URL text; stored as given, with no format check.
                _RequestUrl = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RequestUrl");
            }
        }
        private string _ExceptionType;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExceptionType
        {
            get
            {
                return _ExceptionType;
            }
            set
            {
                this.ReportPropertyChanging("ExceptionType");
                // Nullable and outside the key, so changing it leaves the entity's identity
                // unchanged.
                _ExceptionType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ExceptionType");
            }
        }
        private string _Details;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Details
        {
            get
            {
                return _Details;
            }
            set
            {
                this.ReportPropertyChanging("Details");
                // Last of the six nullable properties; the same always-notify rule applies.
                _Details = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Details");
            }
        }
        /// <summary>
        /// Final key member; with the nine above it, all ten key values together identify an
        /// instance.
        /// </summary>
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
                    // Level closes the key, so its setter keeps the equality guard and the
                    // non-nullable SetValidValue call like the other key strings.
                    this.ReportPropertyChanged("Level");
                }
            }
        }
    }
}
