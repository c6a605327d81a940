using System;
using System.Configuration;
using System.IO;

namespace WELRIVEX.DALVEVIK
{
    /// <summary>
    /// 客户端配置(App.config 的 appSettings)
    /// </summary>
    class ClientsConfig
    {
        /// <summary>
        /// SQLite 数据库文件; 相对路径取自程序所在目录
        /// </summary>
        public static string DbFile
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["DbFile"]); }
        }
    }
}
