/*
 * Creates DAOs and BEs through their non-public constructors, optionally bound to a given session,
 * and keeps per-form sessions keyed by Guid. With a null session the object falls back to
 * AppServer.Current.Session. Otherwise a BaseBE gets the session through its internal setter, and
 * any other type through a non-public instance property named Session found by reflection.
 * SessionManager opens a new session from AppServer for an id on first use or after the stored one
 * closed, and Close and Reset close and forget it.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Common.BE;
using NHibernate;

namespace Common.DAO
{
    /// <summary>Makes DAOs and BEs (their constructors are protected) bound to a session.</summary>
    public static class SessionHolder
    {
        public static T Create<T>() where T : class
        {
            return Create<T>(null);
        }

        public static T Create<T>(ISession session) where T : class
        {
            // The true argument lets Activator use a non-public parameterless constructor, such as
            // BaseDAO's protected one.
            T created = (T)Activator.CreateInstance(typeof(T), true);
            if (session != null)
            {
                BaseBE be = created as BaseBE;
                if (be != null)
                    be.Session = session;
                else
                    typeof(T).GetProperty("Session", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(created, session, null);
            }
            return created;
        }
    }

    /// <summary>Marks the methods that run in the managed (app-wide) session.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class ManagedSessionAttribute : Attribute
    {
    }

    /// <summary>The sessions that forms own, by the form's id.</summary>
    public class SessionManager
    {
        private static readonly SessionManager _instance = new SessionManager();
        private readonly Dictionary<Guid, ISession> _sessions = new Dictionary<Guid, ISession>();

        public static SessionManager Instance
        {
            get { return _instance; }
        }

        public ISession this[Guid id]
        {
            get
            {
                ISession session;
                // A stored session that was closed elsewhere is also replaced here.
                if (!_sessions.TryGetValue(id, out session) || !session.IsOpen)
                    _sessions[id] = session = AppServer.Current.OpenNewSession();
                return session;
            }
        }

        public void Reset(Guid id)
        {
            Close(id);
        }

        public void Close(Guid id)
        {
            ISession session;
            if (_sessions.TryGetValue(id, out session))
            {
                session.Close();
                _sessions.Remove(id);
            }
        }
    }
}
