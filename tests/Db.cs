using System;
using Common;
using Data.VO.Employee;
using NHibernate.Mapping.Attributes;
using Xunit;

namespace Tests
{
    /// <summary>Starts the server once on the test database that run.sh makes (TRIPS_DB overrides it).</summary>
    public class Db
    {
        public static readonly string ConnectionString = Environment.GetEnvironmentVariable("TRIPS_DB")
            ?? "Server=127.0.0.1;Port=3306;Database=trips_test;Uid=trips;Pwd=trips;SslMode=none;CharSet=utf8";

        public Db()
        {
            if (AppServer.Current != null) return;
            HbmSerializer.Default.HbmDefaultAccess = typeof(Common.VO.PropertyAccessor).FullName + ",Common";
            var server = new AppServer { Dialect = "NHibernate.Dialect.MySQL5Dialect", Driver = "NHibernate.Driver.MySqlDataDriver" };
            server.StartRealServerSQL(ConnectionString, ".", false, typeof(tblEmployeeVO).Assembly, null);
            server.DoSchemaUpdate();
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
