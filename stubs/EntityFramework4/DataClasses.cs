// Replacement for the Entity Framework 4 entity classes that HelloWorld's implementation entities derive from.
namespace System.Data
{
    /// <summary>
    /// The state of an entity object in the object context that tracks it.
    /// </summary>
    internal enum EntityState
    {
        /// <summary>
        /// Numbered 0 to 4 here. Entity Framework's public flags enum runs from Detached = 1 to
        /// Modified = 16.
        /// </summary>
        Detached,
        Unchanged,
        Added,
        Modified,
        Deleted
    }
}

namespace System.Data.Objects.DataClasses
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Maps a class to an entity type of the conceptual model.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class EdmEntityTypeAttribute : Attribute
    {
        public string NamespaceName { get; set; }

        public string Name { get; set; }
    }

    /// <summary>
    /// Maps a property to a scalar property of the conceptual model.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class EdmScalarPropertyAttribute : Attribute
    {
        public bool EntityKeyProperty { get; set; }

        public bool IsNullable { get; set; }
    }

    /// <summary>
    /// Base of the classes whose property changes are reported.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable]
    public abstract class StructuralObject
    {
        protected virtual void ReportPropertyChanging(string property)
        {
        }

        protected virtual void ReportPropertyChanged(string property)
        {
            this.OnPropertyChanged(property);
        }

        /// <summary>
        /// This stub raises no PropertyChanged, unlike Entity Framework.
        /// </summary>
        protected virtual void OnPropertyChanged(string property)
        {
        }

        /// <summary>
        /// Returns a copy of the bytes, so that the caller can't change the entity's own.
        /// </summary>
        protected static byte[] GetValidValue(byte[] currentValue)
        {
            return currentValue == null ? null : (byte[])currentValue.Clone();
        }
    }

    /// <summary>
    /// Base of the entity types; a changed property marks a tracked, unchanged entity as modified.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable]
    public abstract class EntityObject : StructuralObject
    {
        internal EntityState EntityState;

        internal string EntitySetName;

        protected override void ReportPropertyChanged(string property)
        {
            if (this.EntityState == EntityState.Unchanged)
            {
                this.EntityState = EntityState.Modified;
            }
            base.ReportPropertyChanged(property);
        }
    }
}
