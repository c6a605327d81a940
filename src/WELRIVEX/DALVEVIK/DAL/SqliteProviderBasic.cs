/*
 * Gives derived data classes two static helpers that run SQL against a SQLite file. Both open
 * their connection through one private method, which builds the schema the first time the file is
 * used. GetReader hands its open connection to the reader it returns, while NonQueryInt opens and
 * closes its own connection.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace WELRIVEX.DALVEVIK.DAL
{
    /// <summary>
    /// SQLite 数据访问基类
    /// </summary>
    class SqliteProviderBasic
    {
        /// <summary>
        /// 打开数据库文件; 文件不存在时按 Images.sql 建库
        /// </summary>
        private static SQLiteConnection Open(string conn)
        {
            // Checked before opening, because opening a missing SQLite file creates it empty.
            bool isNew = !File.Exists(conn);
            SQLiteConnection connection = new SQLiteConnection("Data Source=" + conn);
            connection.Open();
            if (isNew)
            {
                // The schema script is read from the program directory, not from the database
                // file's folder.
                string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Images.sql"));
                using (SQLiteCommand cmd = new SQLiteCommand(schema, connection))
                {
                    cmd.ExecuteNonQuery();
                }
            }
            return connection;
        }

        /// <summary>
        /// 执行查询; 读取器释放时关闭连接
        /// </summary>
        protected static SQLiteDataReader GetReader(string conn, string sql, params SQLiteParameter[] parameters)
        {
            SQLiteConnection connection = Open(conn);
            SQLiteCommand cmd = new SQLiteCommand(sql, connection);
            cmd.Parameters.AddRange(parameters);
            // CloseConnection closes the connection when the reader closes, so the caller must
            // dispose the reader.
            return cmd.ExecuteReader(CommandBehavior.CloseConnection);
        }

        /// <summary>
        /// 执行语句, 返回影响的行数
        /// </summary>
        protected static int NonQueryInt(string conn, string sql, params SQLiteParameter[] parameters)
        {
            using (SQLiteConnection connection = Open(conn))
            using (SQLiteCommand cmd = new SQLiteCommand(sql, connection))
            {
                cmd.Parameters.AddRange(parameters);
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
