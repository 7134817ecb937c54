namespace LightSwitchApplication
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics;
    using System.Security.Principal;
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Framework.Server;
    using Microsoft.LightSwitch.Model;
    using Microsoft.LightSwitch.Threading;
    using Microsoft.LightSwitch.Details.Framework.Base;
    using Microsoft.LightSwitch.Details.Framework.Server;
    /// <summary>
    ///  - - - - - - - - GENERATED OBJECT - - - - - - - - 
    /// This is the class that represents the application object on the server side of this LightSwitch application.
    /// </summary>
    [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    public sealed class Application : ServerApplication<Application, Application.DetailsClass, DataWorkspace>
    {
        /// <summary>
        /// Initializes a new instance of the Application class.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        public Application(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher) : 
                base(applicationDefinition, logicDispatcher)
        {
            ApplicationDetails<Application, Application.DetailsClass>.Initialize(this);
        }

        /// <summary>
        /// Provides access to the statically-typed Current instance of the Application object, which is created at application startup.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        public static new Application Current
        {
            get
            {
                return ((Application)(ServerApplication<Application, Application.DetailsClass>.Current));
            }
        }

        /// <summary>
        /// Don't use this class directly. This is just here to partition what's available on shift+space.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [DebuggerNonUserCodeAttribute()]
        [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
        public new sealed class DetailsClass : ServerApplicationDetails<Application, Application.DetailsClass, Application.DetailsClass.PropertySet, Application.DetailsClass.CommandSet, Application.DetailsClass.MethodSet>
        {
            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            private static readonly ApplicationDetails<Application, Application.DetailsClass>.Entry __ApplicationEntry = 
                    new Entry(__Application_Initialized);
            /// <summary>
            /// Initializes a new instance of the DetailsClass class.
            /// </summary>
            public DetailsClass()
            {
            }

            private static void __Application_Initialized(Application a)
            {
            }

            /// <summary>
            /// Provides access to the Application's properties.
            /// </summary>
            public new PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }

            /// <summary>
            /// Provides access to the Application's commands.
            /// </summary>
            public new CommandSet Commands
            {
                get
                {
                    return base.Commands;
                }
            }

            /// <summary>
            /// Provides access to the Application's methods.
            /// </summary>
            public new MethodSet Methods
            {
                get
                {
                    return base.Methods;
                }
            }

            /// <summary>
            /// Don't use this class directly. This is just here to partition what's available on shift+space.
            /// </summary>
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [DebuggerNonUserCodeAttribute()]
            [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            public new sealed class PropertySet : ServerApplicationPropertySet<Application, Application.DetailsClass>
            {
                public PropertySet()
                {
                }
            }

            /// <summary>
            /// Don't use this class directly. This is just here to partition what's available on shift+space.
            /// </summary>
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [DebuggerNonUserCodeAttribute()]
            [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            public new sealed class CommandSet : ServerApplicationCommandSet<Application, Application.DetailsClass>
            {
                public CommandSet()
                {
                }
            }

            /// <summary>
            /// Don't use this class directly. This is just here to partition what's available on shift+space.
            /// </summary>
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [DebuggerNonUserCodeAttribute()]
            [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            public new sealed class MethodSet : ServerApplicationMethodSet<Application, Application.DetailsClass>
            {
                public MethodSet()
                {
                }
            }

            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [DebuggerNonUserCodeAttribute()]
            [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            internal sealed class PropertySetProperties
            {
                public PropertySetProperties()
                {
                }
            }

            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [DebuggerNonUserCodeAttribute()]
            [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            internal sealed class CommandSetProperties
            {
                public CommandSetProperties()
                {
                }
            }

            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [DebuggerNonUserCodeAttribute()]
            [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
            internal sealed class MethodSetProperties
            {
                public MethodSetProperties()
                {
                }
            }
        }  
	}
}
