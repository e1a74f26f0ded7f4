// Lets Entity Framework map the attributed implementation classes (ApplicationData.Implementation).
[assembly: System.Data.Entity.Core.Objects.DataClasses.EdmSchema]
