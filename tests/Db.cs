using System;
using Common;
using Hospital;
using WinClient.AppCode;
using Xunit;

namespace Tests
{
    /// <summary>Starts the server once on the test database that run.sh makes (TRIPS_DB overrides it).</summary>
    public class Db : IDisposable
    {
        public static readonly string ConnectionString = Environment.GetEnvironmentVariable("TRIPS_DB")
            ?? "server = 127.0.0.1; port = 3306; user id = trips; pooling = true; password=trips;database=trips_test";

        /// <summary>The MySql connection as frmConnection makes it.</summary>
        public static Connection Connection()
        {
            return new Connection
            {
                DataBaseKind = WinClient.AppCode.Connection.DataBaseKinds.MySql,
                Dialect = "NHibernate.Dialect.MySQL5Dialect",
                Driver = "NHibernate.Driver.MySqlDataDriver",
                ConnectionString = ConnectionString
            };
        }

        public Db()
        {
            if (AppServer.Current != null) return;
            new HospitalApplication().Application_Start(Connection(), null);
            AppServer.Current.DoSchemaUpdate();
        }

        /// <summary>
        /// Disposes what the tests left open while the runtime can still free it: fonts finalized
        /// when the test domain unloads crash Mono's libgdiplus.
        /// </summary>
        public void Dispose()
        {
            foreach (System.Windows.Forms.Form form in System.Linq.Enumerable.ToList(System.Linq.Enumerable.Cast<System.Windows.Forms.Form>(System.Windows.Forms.Application.OpenForms)))
                form.Dispose();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>The row as the database holds it, read through a session of its own.</summary>
        public static T Fresh<T>(int id)
        {
            using (var session = AppServer.Current.OpenNewSession())
                return session.Get<T>(id);
        }

        /// <summary>Empties a mapped table through HQL.</summary>
        public static void Clear(string entity)
        {
            AppServer.Current.Session.CreateQuery("delete from " + entity).ExecuteUpdate();
            AppServer.Current.Session.Clear();
        }
    }

    [CollectionDefinition("db")]
    public class DbCollection : ICollectionFixture<Db> { }
}
