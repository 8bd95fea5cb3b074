/*
 * Server-side application service that answers configuration lookups and hands out an NHibernate
 * session factory. Values set at run time sit in an in-memory table that is checked before the web
 * configuration's app settings, and either text is converted to the requested type on read. It can
 * also build a short label for any object from whichever of its Code, Name, Number and Id
 * properties are set.
 */
using System;
using System.Collections.Generic;
using NHibernate;
using Common.VO;
using System.Reflection;
using System.Web.Security;
using System.Web.Configuration;
using Common;

namespace Hospital
{
    public class HospitalAppServer : Common.AppServer
    {
        #region IAppServer Members

        /// <summary>The values set while the program runs; they stand before the configuration file's.</summary>
        private readonly Dictionary<string, string> _configValues = new Dictionary<string, string>();

        public override T GetConfigValue<T>(string key)
        {
            // Example: after SetConfigValue("Port", 8080) the table holds "8080", so
            // GetConfigValue<int>("Port") converts that text to 8080 without reading AppSettings.
            // A key found in neither place passes null to Convert.ChangeType.
            string value;
            return (T)Convert.ChangeType(_configValues.TryGetValue(key, out value) ? value : WebConfigurationManager.AppSettings[key], typeof(T));
        }
        public override void SetConfigValue<T>(string key, T value)
        {
            // Stored as ToString text so it can go back through Convert.ChangeType on read; a
            // repeated key replaces the earlier value.
            _configValues[key] = value.ToString();

        }
        public override void UpdateStatistics(List<BaseVO> updates, List<BaseVO> insertions, List<BaseVO> deletions)
        {
        }

        private string GetComments(object vo)
        {
            // Adds one labelled piece, each followed by a space, for every property the lookup
            // finds non-null; an object with none of them gives an empty string.
            var comments = "";

            comments += Reflector2.GetProperty(vo, "Code") != null ?
                        string.Format("Code: {0} ", Reflector2.GetProperty(vo, "Code")) : "";

            comments += Reflector2.GetProperty(vo, "Name") != null ?
                    string.Format("Name: {0} ", Reflector2.GetProperty(vo, "Name")) : "";

            comments += Reflector2.GetProperty(vo, "Number") != null ?
                    string.Format("Code: {0} ", Reflector2.GetProperty(vo, "Number")) : "";

            comments += Reflector2.GetProperty(vo, "Id") != null ?
                    string.Format("Id: {0} ", Reflector2.GetProperty(vo, "Id")) : "";

            return comments;
        }

        public ISessionFactory BuildSessionFactoryNhibernate()
        {
            return NHibernateCfg.BuildSessionFactory();
        }

        #endregion
    }
}
