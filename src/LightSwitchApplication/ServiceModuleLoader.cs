using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.IO;
using System.Collections;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Model;
using System.Diagnostics;
using System.Resources;
using System.Reflection;
using Microsoft.LightSwitch.Utilities;

namespace LightSwitchApplication
{
    /// <summary>
    /// This class is used to load this service application's model from embedded streams.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DebuggerNonUserCode()]
    [Export(typeof(IModuleDefinitionLoader))]
    [ModuleDefinitionLoaderAttribute(@"LightSwitchServiceApplication")]
    public class ServiceModuleLoader : IModuleDefinitionLoader
    {
        /// <summary>
        /// The embedded application does not have localized strings.
        /// </summary>
        public ResourceManager GetModelResourceManager()
        {
            // Null tells the loader there are no localized model strings, so model text is used as
            // embedded.
            return null;
        }
        /// <summary>
        /// Create readers for model fragment streams.
        /// </summary>
        public IEnumerable<Stream> LoadModelFragments()
        {
            // Reads resources from this assembly only, so model files must be embedded here to be
            // found.
            var asm = Assembly.GetExecutingAssembly();
            List<Stream> streams = new List<Stream>();
            // Every embedded resource name is checked; resources that are not model files are
            // skipped.
            foreach (string resourceName in asm.GetManifestResourceNames())
            {
                // The .lsml extension match ignores case, so "Data.LSML" and "data.lsml" both
                // load; an assembly with no such resources yields an empty list.
                if (resourceName.EndsWith(@".lsml", StringComparison.OrdinalIgnoreCase))
                {
                    // Streams are opened here and handed to the caller unread; the caller owns
                    // them and must dispose them.
                    streams.Add(asm.GetManifestResourceStream(resourceName));
                }
            }
            // Returned as a full list rather than lazily, so all streams are open at once when
            // this method returns.
            return streams;
        }
    }
}
