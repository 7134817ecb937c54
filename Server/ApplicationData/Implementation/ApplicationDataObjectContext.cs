namespace ApplicationData.Implementation
{
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Metadata.Edm;
    using global::LightSwitchApplication;
    /// <summary>
    ///  - - - - - - - - GENERATED OBJECT - - - - - - - - 
    /// The Entity Framework object context of the ApplicationData data source.
    /// </summary>
    public class ApplicationDataObjectContext : System.Data.Objects.ObjectContext
    {
        /// <summary>
        /// Initializes a new instance of the ApplicationDataObjectContext class using data from the ConnectionString.
        /// It is recommended that you use the data service, rather than interacting directly with the context.
        /// </summary>
        public ApplicationDataObjectContext() : 
                base("name=ApplicationDataObjectContext", "ApplicationDataObjectContext")
        {
        }

        /// <summary>
        /// Initializes a new instance of the ApplicationDataObjectContext class using the specified ConnectionString.
        /// It is recommended that you use the data service, rather than interacting directly with the context.
        /// </summary>
        /// <param name="connectionString">Specifies the ConnectionString to use in connecting to the database.</param>
        public ApplicationDataObjectContext(string connectionString) : 
                base(connectionString, "ApplicationDataObjectContext")
        {
        }

        /// <summary>
        /// Initializes a new instance of the ApplicationDataObjectContext class using the specified EntityConnection instance.
        /// It is recommended that you use the data service, rather than interacting directly with the context.
        /// </summary>
        /// <param name="connection">Specifies the EntityConnection instance to use in connecting to the database.</param>
        public ApplicationDataObjectContext(EntityConnection connection) : 
                base(connection, "ApplicationDataObjectContext")
        {
        }

        /// <summary>
        /// Provides access to the ObjectSet for this context.
        /// </summary>
        public System.Data.Objects.ObjectSet<Text1> Texts
        {
            get
            {
                // Created on first read and cached, so every later read on this context returns
                // the same ObjectSet; the null check keeps that to a single creation.
                if ((this._Texts == null))
                {
                    // "Texts" must match the entity set name in the context's model; Entity
                    // Framework throws if no such set exists.
                    this._Texts = base.CreateObjectSet<Text1>("Texts");
                }
                return this._Texts;
            }
        }
        private System.Data.Objects.ObjectSet<Text1> _Texts;

        /// <summary>
        /// This method provides a strongly typed wrapper for use with the AddObject methods generated on the context.
        /// </summary>
        public void AddToTexts(Text1 text1)
        {
            // Uses the same "Texts" entity set name as the property above. The object is only
            // marked as added; nothing reaches the database until SaveChanges runs on this
            // context.
            this.AddObject("Texts", text1);
        }
    }
}
