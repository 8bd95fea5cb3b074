using System.Collections.Generic;
using Common.VO;
using NHibernate;

namespace Common.DAO
{
    /// <summary>
    /// Base of the DAOs: queries and persistence of one VO type over a session, the app-wide one
    /// unless SessionHolder hands in another.
    /// </summary>
    public class BaseDAO<T> where T : BaseVO
    {
        private ISession _session;

        protected BaseDAO()
        {
        }

        protected BaseDAO(ISession session)
        {
            _session = session;
        }

        protected internal ISession Session
        {
            get { return _session ?? AppServer.Current.Session; }
            internal set { _session = value; }
        }

        protected IQuery CreateQuery(string hql)
        {
            return Session.CreateQuery(hql);
        }

        protected IQuery CreateQuery(string hql, object[] args)
        {
            IQuery query = Session.CreateQuery(hql);
            for (int i = 0; i < args.Length; i++)
                query.SetParameter(i, args[i]);
            return query;
        }

        protected IQuery CreateQuery(bool cacheable, string hql)
        {
            return Session.CreateQuery(hql).SetCacheable(cacheable);
        }

        public virtual T Get(int id)
        {
            return Session.Get<T>(id);
        }

        public virtual IList<T> GetAll()
        {
            return Session.CreateCriteria(typeof(T)).List<T>();
        }

        /// <summary>Inserts, updates or deletes the VO by its State, flushes, and leaves it Unchanged.</summary>
        public void Persist(T vo)
        {
            Store(vo);
            Session.Flush();
            if (vo.State != VOState.Deleted)
                vo.SetState(VOState.Unchanged);
        }

        public void Persist(IList<T> vos)
        {
            foreach (T vo in vos)
                Store(vo);
            Session.Flush();
            foreach (T vo in vos)
                if (vo.State != VOState.Deleted)
                    vo.SetState(VOState.Unchanged);
        }

        private void Store(T vo)
        {
            switch (vo.State)
            {
                case VOState.New:
                    Session.Save(vo);
                    break;
                case VOState.Deleted:
                    Session.Delete(Attached(vo));
                    break;
                default:
                    Attached(vo);
                    break;
            }
        }

        // The VO itself when the session holds it or can take it back; else the session's own
        // copy with the VO's values (another instance of the same row is already loaded).
        private object Attached(T vo)
        {
            if (Session.Contains(vo))
                return vo;
            try
            {
                Session.Update(vo);
                return vo;
            }
            catch (NonUniqueObjectException)
            {
                return Session.Merge(vo);
            }
        }
    }
}
