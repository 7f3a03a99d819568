/*
 * Keeps one XPO connection string for an Access database and turns it into data stores or data
 * layers for the PCSDATA persistent classes.
 */
using System;
using DevExpress.ExpressApp.Utils;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace ProactiveCustomerSupport.Module.BusinessObjects.PCSDATA
{
    public static class ConnectionHelper
    {
        public const string ConnectionString = "XpoProvider=MSAccess;Provider=Microsoft.Jet.OLEDB.4.0;Mode=Share Deny None;data source=C:\\Inetpub\\wwwroot\\data\\PCSDATA.mdb;user id=;password=;";
        
        /// <summary>
        /// Replaces the process-wide default data layer, then clears the default session so it is
        /// not left bound to an earlier data layer; call this before any code uses the default
        /// session.
        /// </summary>
        public static void Connect(AutoCreateOption autoCreateOption)
        {
            XpoDefault.DataLayer = XpoDefault.GetDataLayer(ConnectionString, autoCreateOption);
            XpoDefault.Session = null;
        }

        public static IDataStore GetConnectionProvider(AutoCreateOption autoCreateOption)
        {
            return XpoDefault.GetConnectionProvider(ConnectionString, autoCreateOption);
        }

        /// <summary>
        /// The caller owns the returned disposables and must dispose them when it disconnects.
        /// </summary>
        public static IDataStore GetConnectionProvider(AutoCreateOption autoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect)
        {
            return XpoDefault.GetConnectionProvider(ConnectionString, autoCreateOption, out objectsToDisposeOnDisconnect);
        }

        public static IDataLayer GetDataLayer(AutoCreateOption autoCreateOption)
        {
            return XpoDefault.GetDataLayer(ConnectionString, autoCreateOption);
        }
    }
}
