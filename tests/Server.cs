using System;
using System.IO;
using LightSwitchApplication;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the application once for the tests, as the start does, on a new database file.</summary>
static class Server
{
    static readonly Lazy<bool> started = new Lazy<bool>(() =>
    {
        var directory = Path.Combine(Path.GetTempPath(), "inventory-tests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(directory);
        AppDomain.CurrentDomain.SetData("DataDirectory", directory);
        Host.Start(typeof(Application).Assembly);
        return true;
    });

    public static void Start() => _ = started.Value;

    public static ServerApplicationContext Context()
    {
        Start();
        return Application.CreateContext();
    }

    /// <summary>Adds and saves one item in a context of its own.</summary>
    public static int Add(string name, int quantity = 1, string location = "Shelf")
    {
        using (var context = Context())
        {
            var item = context.DataWorkspace.ApplicationData.Inventories.AddNew();
            item.ItemName = name;
            item.ItemQuantity = quantity;
            item.ItemLocation = location;
            item.DateUpdated = DateTime.Now;
            context.DataWorkspace.ApplicationData.SaveChanges();
            return item.Id;
        }
    }
}
