using System.ComponentModel;
using System.Diagnostics;
using Microsoft.LightSwitch.Threading;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.Framework.Server;
using Microsoft.LightSwitch.Details.Framework.Server;

namespace LightSwitchApplication
{
    /// <summary>
    /// Application class for 'LightSwitchApplication'.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
    public sealed class Application : ServerApplication<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass, LightSwitchApplication.DataWorkspace>
    {
        /// <summary>
        /// Built by the ApplicationFactory with the definition and dispatcher the host supplies;
        /// application code reaches the instance through Current rather than constructing one.
        /// </summary>
        [DebuggerNonUserCode()]
        public Application(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher) : 
                base(applicationDefinition, logicDispatcher)
        {
            // Registers this instance with the details framework before anything else can touch
            // it, so Details, Properties, Commands and Methods resolve to the typed DetailsClass
            // sets below.
            global::Microsoft.LightSwitch.Details.Framework.Base.ApplicationDetails<global::LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Initialize(this);
        }

        /// <summary>
        /// Hides the base Current with this Application type, the only one the factory creates.
        /// </summary>
        [DebuggerNonUserCode()]
        public new static global::LightSwitchApplication.Application Current
        {
            get
            {
                // Returns whatever instance the hosting framework holds as current, so it reflects
                // the application the host created, not a new one.
                return ServerApplication<LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Current;
            }
        }

        /// <summary>
        /// Hides the base CreateContext so callers get the typed ServerApplicationContext, with
        /// DataWorkspace typed to this application's workspace.
        /// </summary>
        [DebuggerNonUserCode()]
        public static new global::LightSwitchApplication.ServerApplicationContext CreateContext()
        {
            // The cast relies on ApplicationFactory.CreateContext returning
            // LightSwitchApplication.ServerApplicationContext; if that factory produced another
            // type, this cast would throw InvalidCastException.
            return ((global::LightSwitchApplication.ServerApplicationContext)(global::Microsoft.LightSwitch.ServerGenerated.ServerApplicationContext.CreateContext()));
        }
    
        /// <summary>
        /// Details class for <see cref="Application"/>.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
        [DebuggerNonUserCode()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed class DetailsClass : ServerApplicationDetails<global::LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass, LightSwitchApplication.Application.DetailsClass.PropertySet, LightSwitchApplication.Application.DetailsClass.CommandSet, LightSwitchApplication.Application.DetailsClass.MethodSet>
        {
            /// <summary>
            /// One entry per application type, created once in the static constructor and hidden
            /// from the debugger.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            static readonly global::Microsoft.LightSwitch.Details.Framework.Base.ApplicationDetails<global::LightSwitchApplication.Application, Application.DetailsClass>.Entry __ApplicationEntry;
            
            /// <summary>
            /// Static construction builds the entry that ties the Initialized hook to the details
            /// framework; it runs before any DetailsClass instance exists.
            /// </summary>
            static DetailsClass()
            {
                __ApplicationEntry = new global::Microsoft.LightSwitch.Details.Framework.Server.ServerApplicationDetails<global::LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>.Entry(__Application_Initialized);
            }

            /// <summary>
            /// Initialization hook called once the application is set up; empty, so no extra setup
            /// runs.
            /// </summary>
            private static void __Application_Initialized(global::LightSwitchApplication.Application a)
            {
            }

            /// <summary>
            /// Parameterless constructor so the framework can create the details object itself.
            /// </summary>
            public DetailsClass()
            {
            }

            /// <summary>
            /// Typed view of base.Properties: PropertySet is the type argument given to ServerApplicationDetails.
            /// </summary>
            public new DetailsClass.PropertySet Properties
            {
                get
                {
                    return base.Properties;
                }
            }
        
            /// <summary>
            /// Typed view of base.Commands: CommandSet is the type argument given to ServerApplicationDetails.
            /// </summary>
            public new DetailsClass.CommandSet Commands
            {
                get
                {
                    return base.Commands;
                }
            }
        
            /// <summary>
            /// Typed view of base.Methods: MethodSet is the type argument given to ServerApplicationDetails.
            /// </summary>
            public new DetailsClass.MethodSet Methods
            {
                get
                {
                    return base.Methods;
                }
            }

            /// <summary>
            /// Implementation of the data source for <see cref="global::LightSwitchApplication.Application.Details.Properties"/>.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
            [DebuggerNonUserCode()]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public sealed class PropertySet : ServerApplicationPropertySet<global::LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>
            {
                /// <summary>
                ///  This constructor is for internal use only.
                /// </summary>
                public PropertySet()
                {
                }
            }
        
            /// <summary>
            /// Implementation of the data source for <see cref="global::LightSwitchApplication.Application.Details.Commands"/>.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
            [DebuggerNonUserCode()]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public sealed class CommandSet : ServerApplicationCommandSet<global::LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>
            {
                /// <summary>
                ///  This constructor is for internal use only.
                /// </summary>
                public CommandSet()
                {
                }
            }
        
            /// <summary>
            /// Implementation of the data source for <see cref="global::LightSwitchApplication.Application.Details.Methods"/>.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
            [DebuggerNonUserCode()]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public sealed class MethodSet : ServerApplicationMethodSet<global::LightSwitchApplication.Application, LightSwitchApplication.Application.DetailsClass>
            {
                /// <summary>
                ///  This constructor is for internal use only.
                /// </summary>
                public MethodSet()
                {
                }
            }

            /// <summary>
            /// Container for <see cref="global::System.Reflection.BindingFlags.Static"/> property name values. For internal use only.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
            [DebuggerNonUserCode()]
            [EditorBrowsable(EditorBrowsableState.Never)]
            internal sealed class PropertySetProperties
            {
                /// <summary>
                /// Holds no static property entries because the application declares no properties.
                /// </summary>
                public PropertySetProperties()
                {
                }
            }

            /// <summary>
            /// Container for <see cref="global::System.Reflection.BindingFlags.Static"/> property name values. For internal use only.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
            [DebuggerNonUserCode()]
            [EditorBrowsable(EditorBrowsableState.Never)]
            internal sealed class CommandSetProperties
            {
                /// <summary>
                /// Holds no static command entries because the application declares no commands.
                /// </summary>
                public CommandSetProperties()
                {
                }
            }

            /// <summary>
            /// Container for <see cref="global::System.Reflection.BindingFlags.Static"/> property name values. For internal use only.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
            [DebuggerNonUserCode()]
            [EditorBrowsable(EditorBrowsableState.Never)]
            internal sealed class MethodSetProperties
            {
                /// <summary>
                /// Holds no static method entries because the application declares no methods.
                /// </summary>
                public MethodSetProperties()
                {
                }
            }
        }
    }
}
