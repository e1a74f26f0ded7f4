using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Security.Principal;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Security;

namespace LightSwitchApplication
{
    /// <summary>
    /// Permissions class for 'LightSwitchApplication'.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.3.0.0")]
    [DebuggerNonUserCode()]
    public static class Permissions
    {
        /// <summary>
        /// Permission Administrators for ‘LightSwitchApplication’: member of the LightSwitchApplication.SecurityAdministration system-defined role. 
        /// Provides the ability to administer security-related data.
        /// </summary>
        public const string SecurityAdministration = "Microsoft.LightSwitch.Security:SecurityAdministration";
        
        /// <summary> Gets the complete list of permissions defined in this application. </summary>
        public static ReadOnlyCollection<string> AllPermissions
        {
            // Delegates to ApplicationPermissions, so the list reflects whatever that type
            // defines, including SecurityAdministration.
            get
            {
                // Returned as a ReadOnlyCollection, so callers cannot add or remove permissions
                // through it.
                return ApplicationPermissions.AllPermissions;
            }
        }
    }
}
