// Part of the stand-ins for the maker's servers (DataConverterComm.cs, UpdateController.cs): the
// folder of this machine that plays the server. The environment variable
// DATACONVERTER_SERVER_FOLDER, when set, wins over the appSettings key "ServerFolder" of the
// program's App.config; a relative path is taken from the folder of the running program.
using System;
using System.Configuration;

namespace DCComm
{
    internal static class ServerFolder
    {
        /// <summary>
        /// サーバー役のフォルダ
        /// </summary>
        internal static string Path
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable("DATACONVERTER_SERVER_FOLDER");
                if (string.IsNullOrEmpty(folder))
                {
                    folder = ConfigurationManager.AppSettings["ServerFolder"];
                }
                return System.IO.Path.GetFullPath(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder));
            }
        }
    }
}
