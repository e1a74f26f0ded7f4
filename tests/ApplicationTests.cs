/*
 * Checks the start of the server application: the host builds it from its embedded model and makes
 * it current, and a malformed model fragment stops loading with an error naming its position and
 * module. Further checks confirm that a server context holds the current application and a data
 * workspace until disposed, and that the permission list includes security administration.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Resources;
using System.Text;
using LightSwitchApplication;
using LightSwitchApplication.Implementation;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.Utilities;
using Xunit;

public class ApplicationTests
{
    sealed class BrokenLoader : IModuleDefinitionLoader
    {
        public ResourceManager GetModelResourceManager() => null;

        /// <summary>
        /// The Application element is never closed before the ModelFragment end tag, so
        /// XDocument.Load throws an XmlException on this first fragment, which ModelLoader turns
        /// into the error for fragment 1.
        /// </summary>
        public IEnumerable<Stream> LoadModelFragments() =>
            new[] { new MemoryStream(Encoding.UTF8.GetBytes("<ModelFragment><Application Name=\"A\"></ModelFragment>")) };
    }

    [Fact]
    public void StartCreatesTheApplicationFromItsModel()
    {
        var application = Host.Start(typeof(Application).Assembly);

        Assert.Same(application, Application.Current);
        Assert.Equal("LightSwitchApplication", application.Definition.Name);
        Assert.Same(application, new ModuleFactory().GetModule(application.Definition.Modules.Single()));
    }

    [Fact]
    public void MalformedModelFragmentStopsTheStart()
    {
        var error = Assert.Throws<InvalidDataException>(() => ModelLoader.Load(new BrokenLoader(), "Broken"));

        Assert.Contains("Model fragment 1 of module 'Broken'", error.Message);
    }

    [Fact]
    public void ContextHasTheApplicationAndAWorkspaceUntilDisposed()
    {
        var context = Server.Context();

        Assert.Same(Application.Current, context.Application);
        Assert.IsType<ApplicationDataService>(context.DataWorkspace.ApplicationData);
        context.Dispose();
        // Disposing clears the workspace, so this check has to come after Dispose.
        Assert.Null(context.DataWorkspace);
    }

    [Fact]
    public void PermissionsListSecurityAdministration()
    {
        Server.Start();

        Assert.Contains(Permissions.SecurityAdministration, Permissions.AllPermissions);
    }
}
