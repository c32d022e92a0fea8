using System.Data.Metadata.Edm;
using System.Data.Objects.DataClasses;
using MvcLoggingDemo.Models.Entities;

[assembly: EdmSchema]
[assembly: EdmRelationship("MvcLoggingDemoModel", "FK_ActivityActivityType", "ActivityTypes", RelationshipMultiplicity.One, typeof(ActivityType), "Activity", RelationshipMultiplicity.Many, typeof(Activity), true)]
