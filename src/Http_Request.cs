using System;
using System.IO;
using System.Net;
using System.Text;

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

    /// <summary>
    /// Http连接操作帮助类
    /// </summary>
    public class HttpHelper
    {
        /// <summary>
        /// 根据传入的参数GET页面，按响应的charset解码(未指定时为UTF-8)；出错时Html为错误信息，不抛出异常
        /// </summary>
        /// <param name="item">参数类对象</param>
        /// <returns>返回HttpResult类型</returns>
        public HttpResult GetHtml(HttpItem item)
        {
            // Always returns a result. Any failure leaves the page text out and puts the exception
            // message in Html, so callers cannot tell error text from content by type.
            HttpResult result = new HttpResult();
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(item.URL);
                // GetResponse throws for non-success status codes, so those land in the catch
                // below and their body is not read.
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    // A null ContentType becomes empty so the lookup always gets a string. Spaces
                    // and quotes are trimmed so a quoted value such as "gbk" becomes a plain
                    // encoding name.
                    string strCharset = HttpFunHelper.Findstr(response.ContentType ?? "", "charset=[^;]+", "charset=").Trim(' ', '"');
                    // No charset means UTF-8. An unknown name makes GetEncoding throw, which ends
                    // in the catch.
                    Encoding encoding = strCharset == "" ? Encoding.UTF8 : Encoding.GetEncoding(strCharset);
                    using (StreamReader reader = new StreamReader(response.GetResponseStream(), encoding))
                    {
                        result.Html = reader.ReadToEnd();
                    }
                }
            }
            catch (Exception ex)
            {
                result.Html = ex.Message;
            }
            return result;
        }
    }

    /// <summary>
    /// Http请求参考类
    /// </summary>
    public class HttpItem
    {
        /// <summary>
        /// 请求URL必须填写
        /// </summary>
        public string URL { get; set; }
    }

    /// <summary>
    /// Http返回参数类
    /// </summary>
    public class HttpResult
    {
        /// <summary>
        /// 返回的String类型数据
        /// </summary>
        public string Html { get; set; }
    }
}
