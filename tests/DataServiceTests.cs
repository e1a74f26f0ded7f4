/*
 * Tests run inventory items through the application's data workspace and through Program.Serve,
 * the text-command entry point. Each test opens contexts through Server, which starts the host
 * once on a new database directory. The database is shared by all tests, so rows from other tests
 * stay in it, and each test checks only its own ids or counts. The tests cover adding, reading,
 * single lookups, updates guarded by the row version, deleting, refusing an item without a name,
 * and the add, find, update and delete commands.
 */
using System;
using System.Data.Entity.Core;
using System.Linq;
using LightSwitchApplication;
using Xunit;

/// <summary>Inventory items through the workspace's data service, as the start's requests use it.</summary>
public class DataServiceTests
{
    [Fact]
    public void AddedItemIsStoredWithIdAndRowVersion()
    {
        using (var context = Server.Context())
        {
            var data = context.DataWorkspace.ApplicationData;
            var item = data.Inventories.AddNew();
            item.ItemName = "Added";
            item.ItemQuantity = 2;
            item.ItemLocation = "Dock";
            // The Local kind is set on purpose, so the test can check that after saving the value
            // has an Unspecified kind.
            item.DateUpdated = new DateTime(2026, 5, 6, 7, 8, 9, DateTimeKind.Local);
            data.SaveChanges();

            Assert.True(item.Id > 0);
            // The save fills in the row version, and the test expects it to be eight bytes long.
            Assert.Equal(8, item.RowVersion.Length);
            Assert.Equal(DateTimeKind.Unspecified, item.DateUpdated.Kind);
        }
    }

    [Fact]
    public void ListReadsTheStoredItems()
    {
        // The item is added and saved in a context of its own, so this read comes from the
        // database and not from objects this context already tracks.
        int id = Server.Add("Listed", 4, "Yard");
        using (var context = Server.Context())
        {
            var item = context.DataWorkspace.ApplicationData.Inventories.Single(i => i.Id == id);

            Assert.Equal(("Listed", 4, "Yard"), (item.ItemName, item.ItemQuantity, item.ItemLocation));
        }
    }

    [Fact]
    public void SingleFailsAndSingleOrDefaultGivesNullForAnUnknownId()
    {
        int id = Server.Add("Found");
        using (var context = Server.Context())
        {
            var data = context.DataWorkspace.ApplicationData;

            Assert.Equal("Found", data.Inventories_Single(id).ItemName);
            // Within one context both lookups return the same tracked object, not two copies.
            Assert.Same(data.Inventories_Single(id), data.Inventories_SingleOrDefault(id));
            Assert.Throws<InvalidOperationException>(() => data.Inventories_Single(-1));
            Assert.Null(data.Inventories_SingleOrDefault(-1));
            Assert.Null(data.Inventories_SingleOrDefault(null));
        }
    }

    [Fact]
    public void UpdateIsSavedAndAStaleCopyIsRefused()
    {
        int id = Server.Add("Updated", 1);
        // Both contexts load the row before any change, so each holds the same original row
        // version.
        using (var stale = Server.Context())
        using (var context = Server.Context())
        {
            var staleItem = stale.DataWorkspace.ApplicationData.Inventories_Single(id);
            var item = context.DataWorkspace.ApplicationData.Inventories_Single(id);
            var version = item.RowVersion;
            item.ItemQuantity = 10;
            context.DataWorkspace.ApplicationData.SaveChanges();
            // Saving the quantity gives the row a new row version, and the stale copy still holds
            // the old one.
            Assert.NotEqual(version, item.RowVersion);

            staleItem.ItemQuantity = 20;
            // The stale context sends the old row version with its update, so the save is refused.
            Assert.Throws<OptimisticConcurrencyException>(() => stale.DataWorkspace.ApplicationData.SaveChanges());
        }
        // A new context shows that the first save's quantity of 10 was kept.
        using (var context = Server.Context())
            Assert.Equal(10, context.DataWorkspace.ApplicationData.Inventories_Single(id).ItemQuantity);
    }

    [Fact]
    public void DeletedItemIsRemoved()
    {
        int id = Server.Add("Deleted");
        using (var context = Server.Context())
        {
            context.DataWorkspace.ApplicationData.Inventories_Single(id).Delete();
            context.DataWorkspace.ApplicationData.SaveChanges();
        }
        // The check uses a new context, so it reads the database instead of the deleting context's
        // state.
        using (var context = Server.Context())
            Assert.Null(context.DataWorkspace.ApplicationData.Inventories_SingleOrDefault(id));
    }

    [Fact]
    public void ItemWithoutNameIsRefusedAndNothingIsStored()
    {
        using (var context = Server.Context())
        {
            var data = context.DataWorkspace.ApplicationData;
            // The count is taken first because the database also holds rows from other tests.
            int before = data.Inventories.Count();
            var item = data.Inventories.AddNew();
            item.ItemQuantity = 1;
            item.ItemLocation = "Nowhere";

            // ItemName is never set, so the save fails with an UpdateException, and a separate
            // context confirms the row count is unchanged.
            Assert.Throws<UpdateException>(() => data.SaveChanges());
            using (var other = Server.Context())
                Assert.Equal(before, other.DataWorkspace.ApplicationData.Inventories.Count());
        }
    }

    [Fact]
    public void EndpointServesTheStartsRequests()
    {
        Server.Start();
        // "add" returns tab-separated fields: the new id, then the name, quantity and location.
        var added = Program.Serve(new[] { "add", "Served", "6", "Rack 2" }).Split('\t');

        Assert.Equal(new[] { "Served", "6", "Rack 2" }, added.Skip(1).Take(3));
        Assert.StartsWith(added[0] + "\tServed\t6", Program.Serve(new[] { "find", added[0] }));
        // "update" takes the id, a new quantity and a new location, and its line keeps the name
        // and has another field after the location.
        Assert.Contains("\tServed\t8\tRack 3\t", Program.Serve(new[] { "update", added[0], "8", "Rack 3" }));
        Assert.Equal($"Deleted item {added[0]}.", Program.Serve(new[] { "delete", added[0] }));
        // After the delete, "find" for the same id reports that there is no such item.
        Assert.Equal($"No item {added[0]}.", Program.Serve(new[] { "find", added[0] }));
    }
}
