/*
 * Binds the base context to this application's Application and DataWorkspace types.
 * ApplicationFactory.CreateContext creates it, and Application.CreateContext casts its result to
 * this type.
 */
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.ServerGenerated;
using Microsoft.LightSwitch.Threading;
using Microsoft.LightSwitch.Framework.Server;
using System.Diagnostics;
using Microsoft.LightSwitch.Server;

namespace LightSwitchApplication
{
    /// <summary>
    /// Application context class for 'LightSwitchApplication'.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
    [DebuggerNonUserCode()]
    public sealed class ServerApplicationContext : ServerApplicationContextBase<global::LightSwitchApplication.Application, global::LightSwitchApplication.DataWorkspace>
    {
        /// <summary>
        /// Public and parameterless so that ApplicationFactory can construct it directly.
        /// </summary>
        public ServerApplicationContext()
        {
        }
    }
}
