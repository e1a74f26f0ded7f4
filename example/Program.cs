// The start: does the host's part for the server application, then serves the one request given on
// the command line through the data service endpoint and prints the result.
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Data.Entity;
using System.Linq;
using System.Reflection;
using LightSwitchApplication;
using LightSwitchApplication.Implementation;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.Server;
using Microsoft.LightSwitch.ServerGenerated;
using Microsoft.LightSwitch.Threading;
using Microsoft.LightSwitch.Utilities;

public static class Host
{
    sealed class Dispatcher : IDispatcher
    {
    }

    /// <summary>
    /// Starts the application that the server assembly holds: its parts are found by MEF composition,
    /// its definition is read from its model fragments, and the module that the model loader is named
    /// for is started by the module factory of that name.
    /// </summary>
    public static IServerApplication Start(Assembly serverAssembly)
    {
        DbConfiguration.LoadConfiguration(typeof(Host).Assembly);
        var container = new CompositionContainer(new AssemblyCatalog(serverAssembly));
        var loader = container.GetExports<IModuleDefinitionLoader, IDictionary<string, object>>().Single();
        var name = (string)loader.Metadata["Name"];
        var definition = ModelLoader.Load(loader.Value, name);
        var application = container.GetExportedValue<IServerApplicationFactory>().CreateApplication(definition, new Dispatcher());
        container.SatisfyImportsOnce(application);
        container.GetExports<IModuleFactory, IDictionary<string, object>>().Single(f => name.Equals(f.Metadata["Name"]))
            .Value.GetModule(definition.Modules.Single(m => m.Name == name));
        return application;
    }
}

public static class Program
{
    const string Usage = "usage: add NAME QUANTITY LOCATION | list | get ID | find ID | update ID QUANTITY LOCATION | delete ID | permissions";

    public static int Main(string[] args)
    {
        AppDomain.CurrentDomain.SetData("DataDirectory", Environment.CurrentDirectory);
        try
        {
            Host.Start(typeof(Application).Assembly);
            Console.WriteLine(Serve(args));
            return 0;
        }
        catch (Exception e)
        {
            for (var error = e; error != null; error = error.InnerException)
                Console.Error.WriteLine(error.Message);
            return 1;
        }
    }

    /// <summary>Serves one command; the data commands go through the data service endpoint.</summary>
    public static string Serve(string[] args)
    {
        int Id() => int.Parse(args[1]);
        switch (args.FirstOrDefault())
        {
            case "permissions":
                return string.Join(Environment.NewLine, Permissions.AllPermissions);
            case "add":
                return Request(data =>
                {
                    var item = data.Inventories.AddNew();
                    item.ItemName = args[1];
                    return Save(data, item, args);
                });
            case "list":
                return Request(data => string.Join(Environment.NewLine, data.Inventories.Select(Show)));
            case "get":
                return Request(data => Show(data.Inventories_Single(Id())));
            case "find":
                return Request(data => data.Inventories_SingleOrDefault(Id()) is Inventory item ? Show(item) : $"No item {Id()}.");
            case "update":
                return Request(data => Save(data, data.Inventories_Single(Id()), args));
            case "delete":
                return Request(data =>
                {
                    data.Inventories_Single(Id()).Delete();
                    data.SaveChanges();
                    return $"Deleted item {Id()}.";
                });
            default:
                throw new ArgumentException(Usage);
        }
    }

    static string Request(Func<ApplicationDataService, string> request) =>
        new ApplicationDataDataService().Execute(service => request((ApplicationDataService)service));

    /// <summary>Sets the quantity and location given after the name or id, and saves.</summary>
    static string Save(ApplicationDataService data, Inventory item, string[] args)
    {
        item.ItemQuantity = int.Parse(args[2]);
        item.ItemLocation = args[3];
        item.DateUpdated = DateTime.Now;
        data.SaveChanges();
        return Show(item);
    }

    static string Show(Inventory item) =>
        $"{item.Id}\t{item.ItemName}\t{item.ItemQuantity}\t{item.ItemLocation}\t{item.DateUpdated:yyyy-MM-dd HH:mm:ss}";
}
