/*
 * Exported through MEF as the module factory for the name LightSwitchServiceApplication. As
 * shared, a container keeps one instance.
 */
using System.ComponentModel.Composition;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Model;

namespace LightSwitchApplication.Implementation
{
    /// <summary>
    /// Factory class to produce instances of LightSwitchApplication module.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
    [System.Diagnostics.DebuggerNonUserCode()]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.ComponentModel.Composition.PartCreationPolicy(System.ComponentModel.Composition.CreationPolicy.Shared)]
    [Export(typeof(Microsoft.LightSwitch.IModuleFactory))]
    [ModuleFactory(@"LightSwitchServiceApplication")]
    public sealed class ModuleFactory : Microsoft.LightSwitch.Framework.Base.ModuleFactory
    {
        /// <summary>
        /// Gets the requested LightSwitchApplication module.
        /// </summary>
        /// <returns>The <see cref="LightSwitchApplication.Application"/> instance.</returns>
        public override Microsoft.LightSwitch.IModule GetModule(Microsoft.LightSwitch.Model.IModuleDefinition moduleDefinition)
        {
            // Ignores moduleDefinition and returns the static current Application, so every
            // request gets the same instance whatever definition is passed.
            return LightSwitchApplication.Application.Current;
        }
    }
}
