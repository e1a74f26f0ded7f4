#pragma warning disable 1591

namespace ApplicationData.Implementation {
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// There are no comments for ApplicationDataObjectContext in the schema.
    /// </summary>
    public class ApplicationDataObjectContext : ObjectContext {
        /// <summary>
        /// Initializes a new ApplicationDataObjectContext object using the connection string found in the 'ApplicationDataObjectContext' section of the application configuration file.
        /// </summary>
        public ApplicationDataObjectContext() : 
                base("name=ApplicationDataObjectContext", "ApplicationDataObjectContext") {
        }

        /// <summary>
        /// Initialize a new ApplicationDataObjectContext object.
        /// </summary>
        public ApplicationDataObjectContext(string connectionString) : 
                base(connectionString, "ApplicationDataObjectContext") {
        }
        
        /// <summary>
        /// Initialize a new ApplicationDataObjectContext object.
        /// </summary>
        public ApplicationDataObjectContext(EntityConnection connection) : 
                base(connection, "ApplicationDataObjectContext") {
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Inventory> Inventories
        {
            get
            {
                if ((this._Inventories == null))
                {
                    // The name "Inventories" must match the entity set name in the model's
                    // container, or CreateObjectSet throws; it is created once on first read and
                    // then reused.
                    this._Inventories = base.CreateObjectSet<Inventory>("Inventories");
                }
                return this._Inventories;
            }
        }
        /// <summary>
        /// Stays null until Inventories is first read, so every later read returns the same set for
        /// this context.
        /// </summary>
        private ObjectSet<Inventory> _Inventories;
        
        /// <summary>
        /// Adds an object to the Inventories EntitySet.
        /// </summary>
        public void AddToInventories(Inventory inventory) {
            // Uses the same set name as Inventories. The object is only attached to the context as
            // added; the database row is written when SaveChanges is called.
            base.AddObject("Inventories", inventory);
        }
    }
}

#pragma warning restore 1591
