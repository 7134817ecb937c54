// Replacement for the Entity Framework 4 metadata: what it reads of the .csdl, .ssdl and .msl resources.
namespace System.Data.Metadata.Edm
{
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Xml.Linq;

    /// <summary>
    /// The entity sets of the conceptual model with their keys and their mapping to the store's tables, and
    /// the store's tables with their columns.
    /// </summary>
    public sealed class MetadataWorkspace
    {
        internal readonly Dictionary<string, EntitySetMapping> EntitySets = new Dictionary<string, EntitySetMapping>();

        internal readonly Dictionary<string, List<StoreColumn>> Tables = new Dictionary<string, List<StoreColumn>>();

        /// <param name="paths">The res://assembly/resource paths of the .csdl, .ssdl and .msl resources.</param>
        internal MetadataWorkspace(IEnumerable<string> paths)
        {
            // This stub takes one resource per extension, and a second .csdl fails on the
            // duplicate key. Entity Framework merges several.
            Dictionary<string, XElement> schemas = paths.ToDictionary(p => Path.GetExtension(p), p => Load(p));
            XElement conceptual = schemas[".csdl"], store = schemas[".ssdl"], mapping = schemas[".msl"];
            foreach (XElement set in Elements(store, "EntitySet"))
            {
                this.Tables[(string)set.Attribute("Name")] = Elements(EntityType(store, set), "Property").Select(p => new StoreColumn
                {
                    Name = (string)p.Attribute("Name"),
                    Nullable = (string)p.Attribute("Nullable") != "false",
                    Identity = (string)p.Attribute("StoreGeneratedPattern") == "Identity",
                    RowVersion = (string)p.Attribute("Type") == "rowversion"
                }).ToList();
            }
            foreach (XElement setMapping in Elements(mapping, "EntitySetMapping"))
            {
                string name = (string)setMapping.Attribute("Name");
                XElement fragment = Elements(setMapping, "MappingFragment").Single();
                XElement set = Elements(conceptual, "EntitySet").Single(s => (string)s.Attribute("Name") == name);
                this.EntitySets[name] = new EntitySetMapping
                {
                    Table = (string)fragment.Attribute("StoreEntitySet"),
                    Keys = Elements(EntityType(conceptual, set), "PropertyRef").Select(k => (string)k.Attribute("Name")).ToList(),
                    ConcurrencyTokens = Elements(EntityType(conceptual, set), "Property").Where(p => (string)p.Attribute("ConcurrencyMode") == "Fixed").Select(p => (string)p.Attribute("Name")).ToList(),
                    Columns = Elements(fragment, "ScalarProperty").ToDictionary(p => (string)p.Attribute("Name"), p => (string)p.Attribute("ColumnName"))
                };
            }
        }

        private static XElement Load(string path)
        {
            string[] parts = path.Substring("res://".Length).Split('/');
            Stream stream = Assembly.Load(parts[0]).GetManifestResourceStream(parts[1]);
            if (stream == null)
            {
                throw new FileNotFoundException("Unable to load the specified metadata resource.", path);
            }
            using (stream)
            {
                return XElement.Load(stream);
            }
        }

        private static IEnumerable<XElement> Elements(XElement parent, string name)
        {
            return parent.Descendants().Where(e => e.Name.LocalName == name);
        }

        private static XElement EntityType(XElement schema, XElement set)
        {
            return Elements(schema, "EntityType").Single(t => ((string)set.Attribute("EntityType")).EndsWith("." + (string)t.Attribute("Name")));
        }
    }

    /// <summary>
    /// An entity set: its table, its key properties, the properties whose stored value an update or delete
    /// must still find, and the column of each of its properties.
    /// </summary>
    internal sealed class EntitySetMapping
    {
        public string Table;
        public List<string> Keys;
        public List<string> ConcurrencyTokens;
        public Dictionary<string, string> Columns;
    }

    /// <summary>
    /// A column of the store: whether it takes a null, and whether the database generates its value.
    /// </summary>
    internal sealed class StoreColumn
    {
        public string Name;
        public bool Nullable;
        public bool Identity;
        public bool RowVersion;
    }
}
