using System;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Reflection;
using DB.Interface;

namespace DB.Service
{
    /// <summary>
    /// Makes the data provider that the DBServiceProvider section of the program's configuration
    /// names (its Assembly, from the program's folder, and ServiceName).
    /// </summary>
    public class DataServiceHandler
    {
        private static readonly DataServiceHandler instance = new DataServiceHandler();

        public static DataServiceHandler Instance()
        {
            return instance;
        }

        public IDataProvider GetDataProvider()
        {
            NameValueCollection settings = (NameValueCollection)ConfigurationManager.GetSection("DBServiceProvider");
            string path = Path.Combine(Path.GetDirectoryName(typeof(DataServiceHandler).Assembly.Location), settings["Assembly"]);
            Type type = Assembly.LoadFrom(path).GetType(settings["ServiceName"], true);
            return (IDataProvider)Activator.CreateInstance(type);
        }
    }
}
