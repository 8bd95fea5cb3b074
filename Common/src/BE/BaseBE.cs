using System;
using NHibernate;

namespace Common.BE
{
    /// <summary>Base of the BEs: the session they share with the DAOs they create.</summary>
    public class BaseBE
    {
        private ISession _session;

        protected internal ISession Session
        {
            get { return _session ?? AppServer.Current.Session; }
            internal set { _session = value; }
        }
    }

    /// <summary>A business rule that refused the change; its message is shown to the user.</summary>
    public class BEException : Exception
    {
        public BEException(string message) : base(message)
        {
        }
    }
}
