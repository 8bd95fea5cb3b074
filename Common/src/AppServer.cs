/*
 * Builds the NHibernate setup for a SQL connection and holds the one app-wide session.
 * StartRealServerSQL must run first. It sets the configuration and builds the session factory that
 * every open call uses. It then publishes the instance as Current and can update the schema.
 * Session reopens lazily through OpenSession, which closes the previous session and applies the
 * interceptor given at startup, while OpenNewSession hands out separate sessions that the caller
 * owns. A post-load listener sets each loaded BaseVO to Unchanged.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Common.VO;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Event;
using NHibernate.Mapping.Attributes;
using NHibernate.Tool.hbm2ddl;

namespace Common
{
    /// <summary>
    /// The running application server: the NHibernate configuration built from the mapping attributes
    /// and the app-wide session that the DAOs and BEs share.
    /// </summary>
    public class AppServer
    {
        private ISessionFactory _sessionFactory;
        private ISession _session;
        private IInterceptor _interceptor;

        public static AppServer Current { get; protected set; }

        public Configuration NHibernateCfg { get; protected set; }

        public string Dialect { get; set; } = "NHibernate.Dialect.MsSql2005Dialect";

        public string Driver { get; set; } = "NHibernate.Driver.SqlClientDriver";

        public string StartupPath { get; private set; }

        public AppServer()
        {
            // The empty configuration keeps NHibernateCfg non-null before startup;
            // StartRealServerSQL replaces it.
            NHibernateCfg = new Configuration();
        }

        public void StartRealServerSQL(string connectionString, string startupPath, bool updateSchema, Assembly mappingAssembly, IInterceptor interceptor)
        {
            StartupPath = startupPath;
            _interceptor = interceptor;
            Configuration cfg = new Configuration();
            cfg.SetProperty(NHibernate.Cfg.Environment.Dialect, Dialect);
            cfg.SetProperty(NHibernate.Cfg.Environment.ConnectionDriver, Driver);
            cfg.SetProperty(NHibernate.Cfg.Environment.ConnectionString, connectionString);
            // The mappings come from the NHibernate mapping attributes on the types of
            // mappingAssembly, serialized to XML and read back as a stream.
            cfg.AddInputStream(HbmSerializer.Default.Serialize(mappingAssembly));
            cfg.AppendListeners(ListenerType.PostLoad, new IPostLoadEventListener[] { new LoadedStateListener() });
            NHibernateCfg = cfg;
            _sessionFactory = cfg.BuildSessionFactory();
            // Current is set only after the factory is built, so a failed build leaves the
            // previous Current in place; the schema update then reads NHibernateCfg.
            Current = this;
            if (updateSchema)
                DoSchemaUpdate();
        }

        /// <summary>The app-wide session, opened when it is first needed.</summary>
        public ISession Session
        {
            get
            {
                // A session closed elsewhere is replaced on the next read instead of being
                // returned.
                if (_session == null || !_session.IsOpen)
                    OpenSession();
                return _session;
            }
        }

        public ISession OpenSession()
        {
            CloseSession();
            // Only sessions opened here get the interceptor; those from OpenNewSession don't.
            _session = _interceptor == null ? _sessionFactory.OpenSession() : _sessionFactory.WithOptions().Interceptor(_interceptor).OpenSession();
            return _session;
        }

        public ISession OpenNewSession()
        {
            // Not stored here, so the caller must close it; SessionManager keeps these per form.
            return _sessionFactory.OpenSession();
        }

        public void CloseSession()
        {
            if (_session != null && _session.IsOpen)
                _session.Close();
            _session = null;
        }

        public void DoSchemaUpdate()
        {
            // Execute(false, true) applies the update script to the database without echoing it to
            // the console.
            new SchemaUpdate(NHibernateCfg).Execute(false, true);
        }

        public virtual T GetConfigValue<T>(string key)
        {
            // The base store holds nothing: every key reads as default(T) and SetConfigValue drops
            // the value unless a subclass overrides them.
            return default(T);
        }

        public virtual void SetConfigValue<T>(string key, T value)
        {
        }

        public virtual void UpdateStatistics(List<BaseVO> updates, List<BaseVO> insertions, List<BaseVO> deletions)
        {
        }

        /// <summary>An entity that NHibernate has just loaded starts Unchanged.</summary>
        private class LoadedStateListener : IPostLoadEventListener
        {
            public void OnPostLoad(PostLoadEvent @event)
            {
                // Entities that are not BaseVO pass through untouched.
                BaseVO vo = @event.Entity as BaseVO;
                if (vo != null)
                    vo.SetState(VOState.Unchanged);
            }
        }
    }
}
