using System;
using System.IO;
using DataLayer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RenviTec.Tests
{
    /// <summary>
    /// Gives each test a store of its own: a fresh SQLite file made from the shipped schema and
    /// seed, in a new folder that the dbModel connection string's |DataDirectory| points at.
    /// </summary>
    public abstract class Store
    {
        protected Store()
        {
            NewStore();
        }

        protected static void NewStore()
        {
            string folder = Path.Combine(Path.GetTempPath(), "renvitec-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            AppDomain.CurrentDomain.SetData("DataDirectory", folder);
            LocalStore.EnsureCreated();
        }
    }
}
