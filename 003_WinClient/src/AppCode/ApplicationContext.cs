/*
 * Holds a static NHibernate session factory that any code in the client can set and read.
 */
using NHibernate;
using FormData;
using Data.Constants;
using Common.Errors.SystemErrors;

namespace WinClient.AppCode
{
    public class ApplicationContext
    {
       
        public static ISessionFactory SessionFactory { get; set; }

        public ApplicationContext()
        {
        }

    }
}
