// Stand-in for the LightSwitch runtime: the model, and the host that starts the application from it.
namespace Microsoft.LightSwitch.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.IO;

    /// <summary>
    /// Gives the model fragments (.lsml) of a module.
    /// </summary>
    public interface IModuleDefinitionLoader
    {
        IEnumerable<Stream> LoadModelFragments();
    }

    /// <summary>
    /// Names the module whose fragments a loader gives.
    /// </summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ModuleDefinitionLoaderAttribute : Attribute
    {
        public ModuleDefinitionLoaderAttribute(string name)
        {
            this.Name = name;
        }

        public string Name { get; private set; }
    }

    /// <summary>
    /// Names the module whose runtime object a module factory gives.
    /// </summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ModuleFactoryAttribute : Attribute
    {
        public ModuleFactoryAttribute(string name)
        {
            this.Name = name;
        }

        public string Name { get; private set; }
    }

    /// <summary>
    /// Gives the runtime object of a module.
    /// </summary>
    public interface IModuleFactory
    {
        IModule GetModule(IModuleDefinition moduleDefinition);
    }

    /// <summary>
    /// A module of the model.
    /// </summary>
    public interface IModuleDefinition
    {
        string Name { get; }
    }

    /// <summary>
    /// The application that the model defines.
    /// </summary>
    public interface IServiceApplicationDefinition
    {
        string Name { get; }
    }

    internal sealed class Definition : IModuleDefinition, IServiceApplicationDefinition
    {
        public string Name { get; set; }
    }
}

namespace Microsoft.LightSwitch.Server
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition.Hosting;
    using System.IO;
    using System.Linq;
    using System.Xml.Linq;
    using Microsoft.LightSwitch.Model;
    using Microsoft.LightSwitch.Security;
    using Microsoft.LightSwitch.ServerGenerated;
    using Microsoft.LightSwitch.Threading;

    /// <summary>
    /// The application on the server.
    /// </summary>
    public interface IServerApplication
    {
    }

    /// <summary>
    /// Stand-in for the LightSwitch server host, which loads the application's assemblies from its folder.
    /// </summary>
    public static class ServerApplicationHost
    {
        internal static CompositionContainer Container;

        /// <summary>
        /// The runtime objects of the loaded modules, by name.
        /// </summary>
        public static Dictionary<string, IModule> Modules { get; } = new Dictionary<string, IModule>();

        /// <summary>
        /// Composes the MEF exports of the assemblies beside this one, reads the model fragments that the
        /// loaders give, creates the application through the exported factory, and gets each module whose
        /// name a module factory bears.
        /// </summary>
        public static IServerApplication Start()
        {
            Container = new CompositionContainer(new DirectoryCatalog(AppDomain.CurrentDomain.BaseDirectory));
            List<Definition> modules = new List<Definition>();
            XElement model = new XElement("Model");
            foreach (Lazy<IModuleDefinitionLoader, IDictionary<string, object>> loader in Container.GetExports<IModuleDefinitionLoader, IDictionary<string, object>>())
            {
                modules.Add(new Definition { Name = (string)loader.Metadata["Name"] });
                foreach (Stream fragment in loader.Value.LoadModelFragments())
                {
                    using (fragment)
                    {
                        model.Add(XElement.Load(fragment));
                    }
                }
            }
            ApplicationPermissions.AllPermissions = model.Descendants("Permission").Select(p => (string)p.Attribute("Name")).ToList().AsReadOnly();
            Definition application = new Definition { Name = (string)model.Descendants("Application").Single().Attribute("Name") };
            IServerApplication result = Container.GetExportedValue<IServerApplicationFactory>().CreateApplication(application, new LogicDispatcher());
            Modules.Clear();
            foreach (Lazy<IModuleFactory, IDictionary<string, object>> factory in Container.GetExports<IModuleFactory, IDictionary<string, object>>())
            {
                foreach (Definition module in modules.Where(m => m.Name == (string)factory.Metadata["Name"]))
                {
                    Modules[module.Name] = factory.Value.GetModule(module);
                }
            }
            return result;
        }

        private sealed class LogicDispatcher : IDispatcher
        {
        }
    }
}
