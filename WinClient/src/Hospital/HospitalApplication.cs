/*
 * Sets up a static HospitalAppServer when the application starts: it sets NHibernate
 * attribute-mapping defaults and copies the connection's dialect and driver. For SQL Server or
 * MySQL it also calls StartRealServerSQL with the assembly holding tblEmployeeVO, then loads the
 * log4net configuration. The session-factory methods use that static AppServer, so they need
 * Application_Start to have run first. Unhandled errors are logged with their type, message,
 * request URL and stack trace.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Reflection;
using Data.VO.Employee;
using NHibernate;
using System.Windows.Forms;
using WinClient.AppCode;
using NHibernate.Mapping.Attributes;
using log4net;
using log4net.Config;

namespace Hospital
{
    public class HospitalApplication : System.Web.HttpApplication
    {
        public static HospitalAppServer AppServer { get; internal set; }

        public void Application_Start(Connection connection, EventArgs e)
        {
            // Lets SQL Server Compact run under web hosting; it is set before the AppServer is
            // created.
            AppDomain.CurrentDomain.SetData("SQLServerCompactEditionUnderWebHosting", true);

            AppServer = new HospitalAppServer();
            // The value takes the "type, assembly" form, naming PropertyAccessor in the Common
            // assembly as the default property access.
            HbmSerializer.Default.HbmDefaultAccess = typeof(Common.VO.PropertyAccessor).FullName + ",Common";
            HbmSerializer.Default.HbmNamespace = "nhibernate-mapping-2.2";
            HbmSerializer.Default.HbmNamespaceIsSpecified = true;

            AppServer.Dialect = connection.Dialect;
            AppServer.Driver = connection.Driver;
            // For any other database kind, only Dialect and Driver are set and StartRealServerSQL
            // is not called.
            if (connection.DataBaseKind == Connection.DataBaseKinds.SQLServer || connection.DataBaseKind == Connection.DataBaseKinds.MySql)
            {
                // MySQL5Dialect keeps a Guid in BINARY(16), which MySql.Data writes as such only with OldGuids.
                AppServer.StartRealServerSQL(connection.ConnectionString + (connection.DataBaseKind == Connection.DataBaseKinds.MySql ? ";OldGuids=true" : ""), String.Format("{0}", System.Windows.Forms.Application.StartupPath), false, Assembly.GetAssembly(typeof(tblEmployeeVO)), null);
            }

            XmlConfigurator.Configure();
        }

        public NHibernate.ISessionFactory BuildSessionFactoryNhibernate()
        {
            return AppServer.BuildSessionFactoryNhibernate();
        }

        public void Application_Error(object sender, EventArgs e)
        {
            // GetBaseException logs the innermost cause instead of any exception wrapping it.
            Exception ex = Server.GetLastError().GetBaseException();
            log.Error(
              ex.GetType().FullName + "\r\n"
              + ex.Message + "\r\n"
              + HttpContext.Current.Request.Url + "\r\n"
              + ex.StackTrace);
        }

        private ILog log = LogManager.GetLogger(typeof(HospitalApplication));

        public void Session_OnStart()
        {
        }

        public void Session_OnEnd()
        {
        }

        public ISession BuildSessionFactory()
        {            
            // Each call builds a new session factory and opens one session from it; the factory
            // itself is not kept.
            return AppServer.NHibernateCfg.BuildSessionFactory().OpenSession();
        }
    }

    public class Global : HospitalApplication
    {
    }
}
