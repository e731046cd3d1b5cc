/*
 * Chooses and builds the low-level data provider for a pac type. It defaults to
 * DB.Service.XMLDBService in DB.Service.dll, and the DBServiceProvider config section can replace
 * both names. The XML service is loaded by reflection from the running assembly's directory and
 * constructed with the pac type. Any other service name yields the provider from
 * DataServiceHandler, which does not receive the pac type.
 */
using System;

using System.Configuration;
using System.Reflection;
using System.Collections.Specialized;
using System.IO;

using DB.Interface;
using DB.Service;
using Pritatro.CommonCPS.Server.EntityModel;
namespace DB.DataAdapter
{
    class DataAccessServiceCreator
    {
        public static IDataProvider CreateLowDAL(PACType pacType)
        {
            IDataProvider DBService = null;
            try
            {
                string assembly = "DB.Service.dll";
                string serviceName = "DB.Service.XMLDBService";
                NameValueCollection appSettings = ConfigurationManager.GetSection("DBServiceProvider") as NameValueCollection; ;
                if (appSettings != null)
                {
                    assembly = appSettings["Assembly"].ToString();
                    serviceName = appSettings["ServiceName"].ToString();
                }

                if (serviceName == "DB.Service.XMLDBService")
                {
                    string dllpath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), assembly);
                    Assembly a = System.Reflection.Assembly.LoadFrom(dllpath);
                    Type t = a.GetType(serviceName);
                    // Needs a public constructor that takes a PACType; if the type does not
                    // implement IDataProvider, the result is null.
                    DBService = Activator.CreateInstance(t, pacType) as IDataProvider;
                }
                else
                {
                    DBService = DataServiceHandler.Instance().GetDataProvider();
                }
            }
            catch (Exception)
            {
                throw;
            }
            return DBService;

        }
    }
}
