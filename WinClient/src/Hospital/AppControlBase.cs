/*
 * Tells derived controls whether permissions apply, reading the server setting on every access;
 * any value except "0" means on.
 */
using System;
using System.Data.SqlClient;
using log4net;

namespace Hospital
{
    public class AppControlBase
    {
        protected bool IsUsePermission
        {
            get
            {
                return !HospitalApplication.AppServer.GetConfigValue<string>("IsUsePermissions").Equals("0");
            }
        }
    }
}
