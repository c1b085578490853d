using System;

namespace Demo
{
    #region 枚举和委托

    /// <summary>
    /// 返回类型
    /// </summary>
    public enum ResultType
    {
        /// <summary>
        /// 表示请求返回的是String类型
        /// </summary>
        String,
        /// <summary>
        /// 表示请求返回的是Byte类型
        /// </summary>
        Byte
    }

    /// <summary>
    /// 返回Cookie类型
    /// </summary>
    public enum ResultCookieType
    {
        /// <summary>
        /// 默认只返回字符串类型
        /// </summary>
        String,
        /// <summary>
        /// 如果要返回Cookie集合则设置为CookieCollection类型
        /// </summary>
        CookieCollection
    }

    /// <summary>
    /// Post数据类型
    /// </summary>
    public enum PostDataType
    {
        /// <summary>
        /// 表示Post数据是String类型或编码后的Byte类型
        /// </summary>
        String,
        /// <summary>
        /// 表示Post数据是Byte[]类型
        /// </summary>
        Byte,
        /// <summary>
        /// 表示Post的是文件
        /// </summary>
        FilePath
    }

    #endregion
}
