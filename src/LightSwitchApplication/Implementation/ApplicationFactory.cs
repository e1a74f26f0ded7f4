/*
 * Provides the single shared factory, exported through MEF as IServerApplicationFactory, that
 * builds this application's concrete server types. The shared creation policy means a composition
 * container hands out one instance. It constructs the Application from the definition and
 * dispatcher it is given, and constructs a new ServerApplicationContext on each CreateContext
 * call.
 */
using System.ComponentModel.Composition;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.ServerGenerated;
using Microsoft.LightSwitch.ServerGenerated.Implementation;
using Microsoft.LightSwitch.Threading;
using Microsoft.LightSwitch.Server;

namespace LightSwitchApplication.Implementation
{
    /// <summary>
    /// Factory class to produce instances of <see cref="global::LightSwitchApplication.Application"/>.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
    [System.Diagnostics.DebuggerNonUserCode()]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.ComponentModel.Composition.PartCreationPolicy(System.ComponentModel.Composition.CreationPolicy.Shared)]
    [Export(typeof(Microsoft.LightSwitch.ServerGenerated.IServerApplicationFactory))]
    public sealed class ApplicationFactory : Microsoft.LightSwitch.ServerGenerated.Implementation.ServerApplicationFactory
    {
        #region IServerApplicationFactory Members

        /// <summary>
        /// Create instance of the <see cref="global::LightSwitchApplication.Application"/> class.
        /// </summary>
        protected override Microsoft.LightSwitch.Server.IServerApplication CreateApplication(Microsoft.LightSwitch.Model.IServiceApplicationDefinition applicationDefinition, Microsoft.LightSwitch.Threading.IDispatcher logicDispatcher)
        {
            // Passes both arguments through unchanged. The Application constructor then
            // initializes its details for the new instance.
            return new global::LightSwitchApplication.Application(applicationDefinition, logicDispatcher);
        }

        /// <inheritdoc/>
        public override Microsoft.LightSwitch.Server.IServerApplicationContext CreateContext()
        {
            // Returns a fresh context on every call. Application.CreateContext casts the result to
            // ServerApplicationContext, so the type built here must stay that class.
            return new global::LightSwitchApplication.ServerApplicationContext();
        }
        #endregion
    }
}
