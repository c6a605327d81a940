/*
 * Reads and writes rows of the SQLite Images table through the inherited helpers GetReader and
 * NonQueryInt, one static method per operation. Every method uses the connection string in conn
 * and binds values as named parameters, except GetList, which appends caller-supplied SQL.
 */
using System.Data.SQLite;

using WELRIVEX.DALVEVIK.DAL.EntityCollections;
using WELRIVEX.DALVEVIK.DAL.Entities;

namespace WELRIVEX.DALVEVIK.DAL.Managers
{
    class ImagesDBManager : SqliteProviderBasic
    {
        /// <summary>
        /// Read once from ClientsConfig.DbFile when the class is first used.
        /// </summary>
        private static string conn = ClientsConfig.DbFile;
        /// <summary>
        /// 得到 Images对象实体通过Images_ID。
        /// </summary>
        /// <param name="Images_ID">索引</param>
        public static ImagesEntity GetByImagesID(int Images_ID)
        {
            string strSql = "select * from [Images] where Images_ID=@Images_ID";
            ImagesEntity entity = null;

            SQLiteParameter[] parameters = {
					new SQLiteParameter("@Images_ID", Images_ID)};
            // The reader is disposed when the using block ends, so ImagesEntity has to take its
            // values from dr in its constructor.
            using (SQLiteDataReader dr = GetReader(conn, strSql, parameters))
            {
                // Only the first matching row is read; with no match the method returns null.
                if (dr.Read())
                {
                    entity = new ImagesEntity(dr);
                }
            }
            return entity;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int InsertImages(ImagesEntity images)
        {
            // A null entity writes nothing and returns 0.
            if (images == null)
                return 0;
            string strSql = "insert into [Images](";
            // Images_ID is not in the column list, so images.Images_ID is ignored here.
            strSql += "Images_FilePath,Images_Status,Images_Order,Images_Time) values(";
            strSql += "@Images_FilePath,@Images_Status,@Images_Order,@Images_Time);";

            SQLiteParameter[] parameters = {
					new SQLiteParameter("@Images_FilePath",images.Images_FilePath),
                    new SQLiteParameter("@Images_Status",images.Images_Status),
                    new SQLiteParameter("@Images_Order",images.Images_Order),
                    new SQLiteParameter("@Images_Time",images.Images_Time)
                                          };

            return NonQueryInt(conn, strSql, parameters);
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        public static int UpdateImages(ImagesEntity images)
        {
            if (images == null)
                return 0;
            string strSql = "UPDATE [Images] Set  ";
            strSql += "Images_FilePath = @Images_FilePath,";
            strSql += "Images_Status = @Images_Status,";
            strSql += "Images_Order = @Images_Order,";
            strSql += "Images_Time = @Images_Time";
            // The row is matched by images.Images_ID; every other column is overwritten from the
            // entity.
            strSql += "  WHERE Images_ID= @Images_ID";

            SQLiteParameter[] parameters = {
					new SQLiteParameter("@Images_ID",images.Images_ID),
                    new SQLiteParameter("@Images_FilePath",images.Images_FilePath),
                    new SQLiteParameter("@Images_Status",images.Images_Status),
                    new SQLiteParameter("@Images_Order",images.Images_Order),
                    new SQLiteParameter("@Images_Time",images.Images_Time)
                                          };

            return NonQueryInt(conn, strSql, parameters);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static int DeleteImages_ID(int Images_ID)
        {
            string strSql = "DELETE FROM [Images] WHERE Images_ID = @Images_ID";

            SQLiteParameter[] parameters = {
					new SQLiteParameter("@Images_ID", Images_ID)
				};

            return NonQueryInt(conn, strSql, parameters);
        }

        /// <summary>
        /// 根据条件得到对应List
        /// </summary>
        public static ImagesCollection GetList(string StrWhere)
        {
            // StrWhere is appended as-is after the always-true 1 = 1, so it must begin with a
            // connector, e.g. " and Images_Status = 1 order by Images_Order"; an empty string
            // returns all rows.
            string strSql = "select * from [Images] where 1 = 1 " + StrWhere;
            ImagesCollection collec = null;
            using (SQLiteDataReader dr = GetReader(conn, strSql))
            {
                // With no rows the result is null, not an empty collection, so callers must check
                // for null.
                if (dr.HasRows)
                {
                    collec = new ImagesCollection();
                    while (dr.Read())
                    {
                        collec.Add(new ImagesEntity(dr));
                    }
                }
            }
            return collec;
        }
    }
}
