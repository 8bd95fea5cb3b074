/*
 * Holds a static NHibernate session factory that any code in the client can set and read.
 */
using NHibernate;
using FormData;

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
