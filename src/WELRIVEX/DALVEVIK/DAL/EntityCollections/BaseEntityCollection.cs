using System.Collections.Generic;

namespace WELRIVEX.DALVEVIK.DAL.EntityCollections
{
    /// <summary>
    /// 实体集合基类
    /// </summary>
    public class BaseEntityCollection<T> : List<T>
    {
    }
}
