using System;

namespace WELRIVEX.DALVEVIK
{
    /// <summary>缓存对象的接口</summary>
    public interface ICache
    {
        /// <summary>
        /// 获取缓存的实例
        /// </summary>
        /// <typeparam name="T" >实例的类型</typeparam>
        /// <param name="key" >缓存的Key</param>
        /// <returns >缓存的结果</returns>
        T Get<T>(String key);
    }
}
