/*
 * Tests the object context taken straight from the data service implementation, outside the
 * workspace, after Server.Start has made sure the host and its database are running. Names carry a
 * new Guid, so queries match only the rows each test wrote to the shared database.
 */
using System;
using System.Data.Entity.Core;
using System.Linq;
using ApplicationData.Implementation;
using LightSwitchApplication.Implementation;
using Xunit;

/// <summary>The object context as the data service implementation builds it, on the SQL Server stand-in.</summary>
public class ObjectContextTests
{
    /// <summary>
    /// Each call gives a new context, so a save made in one context is read back through another.
    /// </summary>
    static ApplicationDataObjectContext Open()
    {
        Server.Start();
        return new ApplicationDataServiceImplementation(null).ObjectContext;
    }

    /// <summary>
    /// Every item gets a quantity of 3, the location "Bin" and a fixed DateUpdated, which the first
    /// test reads back unchanged.
    /// </summary>
    static Inventory Item(string name) => Inventory.CreateInventory(0, null, name, 3, "Bin", new DateTime(2026, 1, 2, 3, 4, 5));

    [Fact]
    public void StoresReadsUpdatesAndDeletesRows()
    {
        string first = "First " + Guid.NewGuid(), second = "Second " + Guid.NewGuid();
        using (var context = Open())
        {
            context.AddToInventories(Item(first));
            context.AddToInventories(Item(second));
            context.SaveChanges();
        }
        using (var context = Open())
        {
            // Ordering by Id puts the two rows in the order they were added.
            var found = context.Inventories.Where(i => (i.ItemName == first || i.ItemName == second) && i.ItemLocation != null).OrderBy(i => i.Id).ToList();
            Assert.Equal(new[] { first, second }, found.Select(i => i.ItemName));
            // The two rows were saved together, and the test expects the second id to be one more
            // than the first.
            Assert.True(found[0].Id > 0 && found[1].Id == found[0].Id + 1);
            Assert.Equal(new DateTime(2026, 1, 2, 3, 4, 5), found[0].DateUpdated);
            var version = found[0].RowVersion;
            found[0].ItemQuantity = 9;
            context.DeleteObject(found[1]);
            context.SaveChanges();
            // The update gives the row a new row version, and the next context checks both the
            // update and the deletion.
            Assert.NotEqual(version, found[0].RowVersion);
        }
        using (var context = Open())
        {
            Assert.Equal(9, context.Inventories.Single(i => i.ItemName == first).ItemQuantity);
            Assert.Empty(context.Inventories.Where(i => i.ItemName == second).ToList());
        }
    }

    [Fact]
    public void UpdateFromAStaleRowVersionFails()
    {
        string name = "Stale " + Guid.NewGuid();
        using (var context = Open())
        {
            context.AddToInventories(Item(name));
            context.SaveChanges();
        }
        using (var fresh = Open())
        using (var stale = Open())
        {
            var staleItem = stale.Inventories.Single(i => i.ItemName == name);
            // The fresh context saves first, which changes the row version that the stale
            // context's copy still holds.
            fresh.Inventories.Single(i => i.ItemName == name).ItemQuantity = 4;
            fresh.SaveChanges();
            staleItem.ItemQuantity = 5;

            // The stale context's update sends the old row version, so the save fails.
            Assert.Throws<OptimisticConcurrencyException>(() => stale.SaveChanges());
        }
    }
}
