/*
 * Holds one row of the Images table as typed properties. It is filled either property by property
 * after the empty constructor, or from the current row of a data reader.
 */
using System;
using System.Data;

namespace WELRIVEX.DALVEVIK.DAL.Entities
{
    /// <summary>
    /// 图片表 [Images] 的实体
    /// </summary>
    public class ImagesEntity
    {
        public int Images_ID { get; set; }
        public string Images_FilePath { get; set; }
        public int Images_Status { get; set; }
        public int Images_Order { get; set; }
        public DateTime Images_Time { get; set; }

        public ImagesEntity()
        {
        }

        /// <summary>
        /// 由读取器的当前行填充
        /// </summary>
        public ImagesEntity(IDataRecord dr)
        {
            // Columns are looked up by name, so the reader's query must return all five, and
            // Convert casts each stored value.
            Images_ID = Convert.ToInt32(dr["Images_ID"]);
            Images_FilePath = Convert.ToString(dr["Images_FilePath"]);
            Images_Status = Convert.ToInt32(dr["Images_Status"]);
            Images_Order = Convert.ToInt32(dr["Images_Order"]);
            Images_Time = Convert.ToDateTime(dr["Images_Time"]);
        }
    }
}
