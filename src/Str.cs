/*
 * Scrapes shop search results into records and shows them in the main form's grid, with static
 * helpers for config, files, dates, IP lookup and database time. Funs_C.FindData builds one search
 * URL per page through CombinUrl and queues them all, then starts worker tasks. Each GetData
 * worker takes a URL under a lock, fetches the page, cuts one fragment per shop (GetShopCode) and
 * reads each fragment into a Data_C (GetShopInfo). ShowData then checks whether each seller is
 * online by hashing a status image against Str_C's stored hash and adds the rows on the UI thread.
 * The workers share the queue, its lock, the row counter and the count of running workers, and the
 * last one to exit re-enables the form's buttons.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Net;
using System.Diagnostics;
using System.IO;
using System.Configuration;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
namespace Demo
{
    /// <summary>
    /// 字符串常量
    /// </summary>
    class Str_C
    {
        /// <summary>
        /// ShowData compares the hash of each downloaded status image with this exact string; any
        /// other hash is shown as offline.
        /// </summary>
        public static string strMD5OnLine = "8ab4b3461ae6df65adac8d614363df0d";//在线图片MD5
        public static string strMD5OffLine = "a2b80cf6bf8fe924272ee8b8c86aeb63";//离线图片MD5
        /// <summary>
        /// des 加密密钥
        /// </summary>
        public static byte[] g_DESKey = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
                                          0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
                                          0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
                                          0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00};
    }

    /// <summary>
    /// 抓取数据结构
    /// </summary>
    class Data_C
    {
        private string _strShopId;//店id

        public string strShopId
        {
            get { return _strShopId; }
            set { _strShopId = value; }
        }
        private string _strWangId;//旺旺id

        public string strWangId
        {
            get { return _strWangId; }
            set { _strWangId = value; }
        }
        private string _strShopName;//店名

        public string strShopName
        {
            get { return _strShopName; }
            set { _strShopName = value; }
        }

        private string _strWangName;//旺旺名

        public string strWangName
        {
            get { return _strWangName; }
            set { _strWangName = value; }
        }
        private string _strShopUrl;//店铺url

        public string strShopUrl
        {
            get { return _strShopUrl; }
            set { _strShopUrl = value; }
        }
        private string _strXinyong;//信用

        public string strXinyong
        {
            get { return _strXinyong; }
            set { _strXinyong = value; }
        }
        private string _strPingjia;//评价数

        public string strPingjia
        {
            get { return _strPingjia; }
            set { _strPingjia = value; }
        }
        private string _strGoodsCount;//宝贝数

        public string strGoodsCount
        {
            get { return _strGoodsCount; }
            set { _strGoodsCount = value; }
        }
        private string _strSaleVol;//销量

        public string strSaleVol
        {
            get { return _strSaleVol; }
            set { _strSaleVol = value; }
        }
        private string _strGoodComment;//好评率

        public string strGoodComment
        {
            get { return _strGoodComment; }
            set { _strGoodComment = value; }
        }

        /// <summary>
        /// Set by GetShopInfo when the shop fragment contains the seller-promise marker text;
        /// ShowData turns it into 有 or 无.
        /// </summary>
        private bool _bIsXiaobao;//是否消保

        public bool bIsXiaobao
        {
            get { return _bIsXiaobao; }
            set { _bIsXiaobao = value; }
        }

        private string _strCity;//城市

        public string strCity
        {
            get { return _strCity; }
            set { _strCity = value; }
        }

        /// <summary>
        /// The search keyword read from the result page title, so every shop parsed from one page
        /// carries the same value.
        /// </summary>
        private string _strKey;//关键字

        public string strKey
        {
            get { return _strKey; }
            set { _strKey = value; }
        }
        /// <summary>
        /// Values such as credit, rating count and sales stay as text exactly as GetShopInfo
        /// extracts them; nothing here parses or checks them.
        /// </summary>
        public Data_C(string strShopId, string strWangId, string strShopName, string strWangName,
            string strShopUrl, string strXinyong, string strPingjia, string strGoodsCount, string strSaleVol,
            string strGoodComment, bool bIsXiaobao, string strCity, string strKey)
        {
            this.strShopId = strShopId;
            this.strWangId = strWangId;
            this.strShopName = strShopName;
            this.strWangName = strWangName;
            this.strShopUrl = strShopUrl;
            this.strXinyong = strXinyong;
            this.strPingjia = strPingjia;
            this.strGoodsCount = strGoodsCount;
            this.strSaleVol = strSaleVol;
            this.strGoodComment = strGoodComment;
            this.bIsXiaobao = bIsXiaobao;
            this.strCity = strCity;
            this.strKey = strKey;
        }
    }

    /// <summary>
    /// 对话框联系过的
    /// </summary>
    class DataDlg_C
    {
        private string _strShopId;//店id

        public string strShopId
        {
            get { return _strShopId; }
            set { _strShopId = value; }
        }
        private string _strShopName;//店名

        public string strShopName
        {
            get { return _strShopName; }
            set { _strShopName = value; }
        }

        private string _strWangName;//旺旺名

        public string strWangName
        {
            get { return _strWangName; }
            set { _strWangName = value; }
        }
        private string _strShopUrl;//店铺url

        public string strShopUrl
        {
            get { return _strShopUrl; }
            set { _strShopUrl = value; }
        }
        private string _strKey;//关键字

        public string strKey
        {
            get { return _strKey; }
            set { _strKey = value; }
        }

        /// <summary>
        /// Contact time kept as text; DateToNumber can turn such a string into a yyyyMMdd integer
        /// for ordering.
        /// </summary>
        private string _strDlgDate;//联系时间

        public string strDlgDate
        {
            get { return _strDlgDate; }
            set { _strDlgDate = value; }
        }
        public DataDlg_C(string strShopId, string strShopName, string strWangName,
            string strShopUrl,string strKey, string strDlgDate)
        {
            this.strShopId = strShopId;
            this.strShopName = strShopName;
            this.strWangName = strWangName;
            this.strShopUrl = strShopUrl;
            this.strKey = strKey;
            this.strDlgDate = strDlgDate;
        }
    }

    /// <summary>
    /// 账户结构体
    /// </summary>
    class Accounts_C
    {
        private string _strName;

        public string strName
        {
            get { return _strName; }
            set { _strName = value; }
        }
        private string _strPw;

        public string strPw
        {
            get { return _strPw; }
            set { _strPw = value; }
        }
        private string _strPhone;

        public string strPhone
        {
            get { return _strPhone; }
            set { _strPhone = value; }
        }
        private string _strType;

        public string strType
        {
            get { return _strType; }
            set { _strType = value; }
        }
        /// <summary>
        /// Times are typed as DateTime; RowToDateTime can turn database nulls into the default
        /// value before they are stored here.
        /// </summary>
        private DateTime _tRegTime;

        public DateTime tRegTime
        {
            get { return _tRegTime; }
            set { _tRegTime = value; }
        }
        private DateTime _tBuyTime;

        public DateTime tBuyTime
        {
            get { return _tBuyTime; }
            set { _tBuyTime = value; }
        }
        private DateTime _tEndTime;

        public DateTime tEndTime
        {
            get { return _tEndTime; }
            set { _tEndTime = value; }
        }
        private DateTime _tLoginTime;

        public DateTime tLoginTime
        {
            get { return _tLoginTime; }
            set { _tLoginTime = value; }
        }
        private DateTime _tOffLineTime;

        public DateTime tOffLineTime
        {
            get { return _tOffLineTime; }
            set { _tOffLineTime = value; }
        }
        private string _strState;

        public string strState
        {
            get { return _strState; }
            set { _strState = value; }
        }
        private string _strStop;

        public string strStop
        {
            get { return _strStop; }
            set { _strStop = value; }
        }
        private string _strKill;

        public string strKill
        {
            get { return _strKill; }
            set { _strKill = value; }
        }
        private string _strIp;

        public string strIp
        {
            get { return _strIp; }
            set { _strIp = value; }
        }
        private string _strAddress;

        public string strAddress
        {
            get { return _strAddress; }
            set { _strAddress = value; }
        }
        private string _strGUID;

        public string strGUID
        {
            get { return _strGUID; }
            set { _strGUID = value; }
        }
        private long _lTick;

        public long lTick
        {
            get { return _lTick; }
            set { _lTick = value; }
        }
        /// <summary>
        /// Leaves strings null, every DateTime at DateTime.MinValue and lTick at zero, for callers
        /// that fill properties one by one.
        /// </summary>
        public Accounts_C() { }
        public Accounts_C(string strName, string strPw, string strPhone, string strType,
            DateTime tRegTime, DateTime tBuyTime, DateTime tEndTime,
            DateTime tLoginTime, DateTime tOffLineTime, string strState, string strStop,
            string strKill, string strIp, string strAddress, string strGUID, long lTick)
        {
            this.strName = strName;
            this.strPw = strPw;
            this.strPhone = strPhone;
            this.strType = strType;
            this.tRegTime = tRegTime;
            this.tBuyTime = tBuyTime;
            this.tEndTime = tEndTime;
            this.tLoginTime = tLoginTime;
            this.tOffLineTime = tOffLineTime;
            this.strState = strState;
            this.strStop = strStop;
            this.strKill = strKill;
            this.strIp = strIp;
            this.strAddress = strAddress;
            this.strGUID = strGUID;
            this.lTick = lTick;
        }
    }

    /// <summary>
    /// 方法集合
    /// </summary>
    class Methods_C
    {
        /// <summary>
        /// 获取链接内容
        /// </summary>
        /// <param name="strUrl">链接</param>
        /// <returns>链接内容</returns>
        protected string GetHtml(string strUrl)
        {
            // Only the URL is set on the request, so every other HttpItem setting keeps its
            // default, and the body in result.Html is returned as given.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem();
            item.URL = strUrl;
            HttpResult result = http.GetHtml(item);
            return result.Html;
        }

        /// <summary>
        /// 链接组合
        /// </summary>
        /// <param name="strKey">关键字</param>
        /// <param name="iLv1">等级起始</param>
        /// <param name="iLv2">等级结束</param>
        /// <param name="iPage">页数</param>
        /// <param name="bOnline">true:在线</param>
        /// <returns>组合链接</returns>
        protected string CombinUrl(string strKey, int iLv1, int iLv2, int iPage, bool bOnline)
        {
            // {0} is the keyword, encoded so that an &, # or space stays inside q, {1} and {2} are
            // the credit range joined by an encoded comma, {3} is the result offset, and {4} is
            // the online-only switch.
            strKey = Uri.EscapeDataString(strKey);
            // ReadConfig gives an empty string for a missing ShopSearchUrl key, which would leave
            // only the query part.
            string strUrl = ReadConfig("ShopSearchUrl") + "?app=shopsearch&q={0}&ratesum={1}%2C{2}&s={3}&olu={4}";
            string url = string.Empty;
            if (bOnline)
            {
                // The offset is iPage * 20, a 20-result page size: page 0 gives s=0 and page 3
                // gives s=60.
                url = string.Format(strUrl, strKey, iLv1, iLv2, iPage * 20, "yes");
            }
            else
            {
                // Without the online filter the olu parameter is still sent, with an empty value.
                url = string.Format(strUrl, strKey, iLv1, iLv2, iPage * 20, "");
            }
            return url;
        }

        /// <summary>
        /// 获取店铺html内容
        /// </summary>
        /// <param name="strUrl">链接</param>
        /// <returns>链接html所有内容</returns>
        protected List<string> GetShopCode(string strUrl, out string strKey)
        {
            List<string> listShopCode = new List<string>();
            string strBuf = GetHtml(strUrl);
            // Each match runs from a shop's {"uid":" opening to the next "sgDomClass": key; the
            // lazy .*? stops at the first one, so each fragment covers one shop.
            listShopCode = HttpFunHelper.FindMultstr(strBuf, "{\"uid\":\".*?\"sgDomClass\":", "", "", "");//获得店铺内容
            // The keyword is the text between a > and the title suffix _淘宝店铺搜索; it goes out
            // through strKey so every shop from this page can carry it.
            strKey = HttpFunHelper.Findstr(strBuf, ">.*?_淘宝店铺搜索", ">", "_淘宝店铺搜索");

            return listShopCode;
        }

        /// <summary>
        /// 获取店铺信息
        /// </summary>
        /// <param name="listShopCode">店铺html内容集合</param>
        /// <returns>店铺信息集合</returns>
        protected List<Data_C> GetShopInfo(List<string> listShopCode, string strKey)
        {
            List<Data_C> listData = new List<Data_C>();
            // Each fragment is read on its own, so a field missing from one shop cannot shift
            // values into another.
            for (int i = 0; i < listShopCode.Count; i++)//循环内容所有店铺
            {
                // Each Findstr call gets a pattern plus the leading and trailing text to trim, so
                // a fragment containing "},"nid":"123" yields 123.
                string strShopId = HttpFunHelper.Findstr(listShopCode[i], "\"},\"nid\":\".*?\"", "\"},\"nid\":\"", "\"");//店id
                string strWangId = HttpFunHelper.Findstr(listShopCode[i], "{\"uid\":\".*?\"", "{\"uid\":\"", "\"");//旺旺id
                string strShopName = HttpFunHelper.Findstr(listShopCode[i], "\"rawTitle\":\".*?\"", "\"rawTitle\":\"", "\"");//店铺名
                string strWangName = HttpFunHelper.Findstr(listShopCode[i], "\"nick\":\".*?\"", "\"nick\":\"", "\"");//旺旺名
                string strShopUrl = string.Format("https://shop{0}.taobao.com", strShopId);//店铺链接
                string strXinyong = HttpFunHelper.Findstr(listShopCode[i], "\"iconClass\":\"rank seller-rank-.*?\",", "\"iconClass\":\"rank seller-rank-", "\",");//信用
                // The rating count sits inside an escaped JSON string: the pattern doubles each
                // backslash for regex escaping, while the trim markers hold single backslashes as
                // in the raw text.
                string strPingjia = HttpFunHelper.Findstr(listShopCode[i], "{\\\\\"srn\\\\\":\\\\\".*?\\\\\",", "{\\\"srn\\\":\\\"", "\\\",");//评价数
                // Goods count and sales are unquoted JSON numbers, so they run up to the next
                // comma.
                string strGoodsCount = HttpFunHelper.Findstr(listShopCode[i], "\"procnt\":.*?,", "\"procnt\":", ",");
                string strSaleVol = HttpFunHelper.Findstr(listShopCode[i], "\"totalsold\":.*?,", "\"totalsold\":", ",");//销量
                // The percent sign belongs to the end marker, so "98.5%" is stored as 98.5.
                string strGoodcomment = HttpFunHelper.Findstr(listShopCode[i], "\"goodratePercent\":\".*?%\",", "\"goodratePercent\":\"", "%\",");//好评率
                // Any occurrence of 卖家承诺 in the fragment counts as a guarantee; with empty trim
                // markers, only the length of the match is tested.
                bool bIsXiaobao = HttpFunHelper.Findstr(listShopCode[i], "卖家承诺", "", "").Length > 0;//消保
                string strProvcity = HttpFunHelper.Findstr(listShopCode[i], "\"provcity\":\".*?\"", "\"provcity\":\"", "\"");//城市
                Data_C data = new Data_C(strShopId, strWangId, strShopName, strWangName, strShopUrl, strXinyong,
                    strPingjia, strGoodsCount, strSaleVol, strGoodcomment, bIsXiaobao, strProvcity, strKey);
                listData.Add(data);
            }
            return listData;
        }

        /// <summary>
        /// 获取图片的MD5值
        /// </summary>
        /// <param name="strBmpUrl">要计算MD5的图片</param>
        /// <returns>计算后的MD5值</returns>
        protected static String GetBmpMD5(String strBmpUrl)
        {
            // An empty URL gives an empty hash without any request; a null URL passes this check.
            if (strBmpUrl == "") return "";
            try
            {
                System.Net.WebClient web = new System.Net.WebClient();
                // Collapses an https: prefix followed by four slashes to the usual two.
                strBmpUrl = strBmpUrl.Replace("https:////", "https://");
                System.Security.Cryptography.MD5 md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
                System.IO.Stream stream = web.OpenRead(strBmpUrl);
                // The hash is computed directly from the response stream, with no byte array of
                // the image built first.
                byte[] md5Val = md5.ComputeHash(stream);
                stream.Close();
                System.Text.StringBuilder md5Buf = new System.Text.StringBuilder();
                for (int i = 0; i < md5Val.Length; i++)
                {
                    // x2 writes each byte as two lowercase hex digits, so the 16 MD5 bytes give a
                    // 32-character string in the same form as the constants in Str_C.
                    md5Buf.Append(md5Val[i].ToString("x2"));
                }
                return md5Buf.ToString();
            }
            catch (Exception ex)
            {
                // Download and hashing failures alike come back as a plain Exception that keeps
                // only the inner message, not the original type or stack trace.
                throw new Exception("GetMD5HashFromFile() fail,error:" + ex.Message);
            }
        }

        /// <summary>
        /// 获取链接html内容（静态成员）
        /// </summary>
        /// <param name="strUrl">链接</param>
        /// <returns>html内容</returns>
        public static string GetHtml_static(string strUrl)
        {
            // Same request as the instance GetHtml, callable without an object by static helpers
            // such as GetIpAddress.
            HttpHelper http = new HttpHelper();
            HttpItem item = new HttpItem();
            item.URL = strUrl;
            HttpResult result = http.GetHtml(item);
            return result.Html;
        }

        /// <summary>
        /// 读取文件
        /// </summary>
        /// <param name="m_strPath">文件绝对路径</param>
        /// <param name="m_strSplit">分割字符串</param>
        /// <returns>分割后的字符串集合</returns>
        public static List<string> ReadFile(string m_strPath, string m_strSplit)
        {
            List<string> listBuf = new List<string>();
            // A missing file gives an empty list instead of an exception.
            if (!File.Exists(m_strPath)) return listBuf;
            // Encoding.Default depends on the runtime and system, for example the ANSI code page
            // on .NET Framework, so the file is not necessarily read as UTF-8.
            StreamReader m_sr = new StreamReader(m_strPath, System.Text.Encoding.Default);
            string m_strBufAll = string.Empty;
            try
            {
                if ((m_strBufAll = m_sr.ReadToEnd()) != null)
                {
                    // Empty pieces are dropped: with separator "\r\n" the text "a\r\n\r\nb" gives
                    // two entries, a and b.
                    string[] strArrayBuf = m_strBufAll.Split(new string[] { m_strSplit },
                        StringSplitOptions.RemoveEmptyEntries);
                    foreach (string strBuf in strArrayBuf)
                    {
                        listBuf.Add(strBuf);
                    }
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                // The reader is closed whether or not reading threw; the list is filled only after
                // ReadToEnd, so a read error returns an empty list.
                if (m_sr != null)
                    m_sr.Close();
            }
            return listBuf;

        }

        /// <summary>
        /// 集合随机排序
        /// </summary>
        /// <param name="m_list">原集合</param>
        /// <returns>随机排序后的集合</returns>
        public static List<string> RandomSortList(List<string> m_list)
        {
            List<string> list = new List<string>();
            Random random = new Random();
            foreach (string str in m_list)
            {
                // Inserting each item at a random index among list.Count + 1 slots gives every
                // order the same chance; the third item lands at 0, 1 or 2 with equal odds, and
                // m_list itself is not changed.
                list.Insert(random.Next(list.Count + 1), str);
            }
            return list;
        }

        /// <summary>
        /// 处理日期，比较日期大小用
        /// </summary>
        /// <param name="strDate">原始日期</param>
        /// <returns>处理后日期的数字</returns>
        public static int DateToNumber(string strDate)
        {
            // DateTime.Parse throws on unreadable text before the try block, so only the integer
            // conversion is guarded.
            DateTime dtTime = DateTime.Parse(strDate);
            // Eight digits of year, month and day make later dates give larger numbers, so plain
            // integer comparison orders them.
            string strBuf = dtTime.ToString("yyyyMMdd");
            int iRet = 0;
            try
            {
                iRet = int.Parse(strBuf);
            }
            catch (Exception)
            {

            }
            return iRet;
        }

        /// <summary>
        /// 读取服务器数据库时间
        /// </summary>
        /// <returns></returns>
        public static DateTime GetTimeCur()
        {
            // The local clock is the fallback when the query returns no table or no rows.
            DateTime tCur = DateTime.Now;
            SQLHelper_C helper = new SQLHelper_C();
            // GETDATE() gives the database server's current time; selecting it with top 1 from a
            // table returns a row only if that table has at least one row, otherwise the local
            // time is used.
            string strSql = string.Format("select top 1 GETDATE() from [T帐号]");
            DataTable dtBuf = helper.GetTable(strSql, 0, 0);
            if (dtBuf == null || dtBuf.Rows.Count == 0) return tCur;
            tCur = (DateTime)dtBuf.Rows[0][0];
            return tCur;
        }

        /// <summary>
        /// 判断该字符串是数字组成
        /// </summary>
        /// <param name="strNumber">字符串</param>
        public static bool IsNumber(string strNumber)
        {
            // char.IsNumber accepts any Unicode numeric character, not only 0–9; an empty string
            // returns true because nothing is rejected, and null throws.
            char[] charsBuf = strNumber.ToCharArray();
            foreach (char c in charsBuf)
            {
                if (char.IsNumber(c) == false)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 获取IP和城市
        /// </summary>
        /// <param name="strIP"></param>
        /// <param name="strAddress"></param>
        public static void GetIpAddress(ref string strIP, ref string strAddress)
        {
            string strUrl = "http://ip.cn";
            string strBuf = string.Empty;
            try
            {
                strBuf = GetHtml_static(strUrl);
                strIP = HttpFunHelper.Findstr(strBuf, "IP：<code>.*?<", "IP：<code>", "<");
                strAddress = HttpFunHelper.Findstr(strBuf, "位置：<code>.*?<", "位置：<code>", "<");
            }
            catch (Exception)
            {
                strIP = "0.0.0.0";
                strAddress = "未知";
            }
        }

        /// <summary>
        /// datarow转datetime类型
        /// </summary>
        /// <param name="objDateTime">datarow</param>
        public static DateTime RowToDateTime(object objDateTime)
        {
            DateTime time = new DateTime();
            // DBNull gives default(DateTime), which is DateTime.MinValue; a null or a non-DateTime
            // object fails the cast inside try and gives the same default.
            if (objDateTime == DBNull.Value) return time;
            try
            {
                time = (DateTime)objDateTime;
            }
            catch (Exception)
            {

            }
            return time;
        }


        /// <summary>
        /// 插入数据（插入旺旺联系记录）
        /// </summary>
        /// <param name="strCmdTxt">sql语句</param>
        /// <returns>1：插入成功 -1:插入失败</returns>
        public int InsertLine(string strCmdTxt)
        {
            SQLiteDBHelper helper = new SQLiteDBHelper();
            return helper.ExecuteNonQuery(strCmdTxt);
        }
        /// <summary>
        /// Template used by FindWang; the nick put into {0} is escaped there.
        /// </summary>
        string strCmdBuf_SELECT = "SELECT 店id  FROM [T已联系] WHERE 旺旺名='{0}'";
        /// <summary>
        /// 判断该旺旺是否联系过
        /// </summary>
        /// <param name="strWang">旺旺</param>
        /// <returns>0:未查询到，其他为发起对话次数</returns>
        protected int FindWang(string strWang)
        {
            // Doubling single quotes keeps a nick such as a'b inside the SQL string literal, and a
            // null nick becomes an empty string.
            string strSql = string.Format(strCmdBuf_SELECT, (strWang ?? "").Replace("'", "''"));
            SQLiteDBHelper helper = new SQLiteDBHelper();
            DataTable dt = helper.GetTable(strSql);
            // The number of matching rows is the number of contact records for that nick; a null
            // table counts as zero.
            if (dt != null) return dt.Rows.Count;
            return 0;
        }

        /// <summary>
        /// 读取配置文件
        /// </summary>
        /// <param name="strKey">键</param>
        /// <returns></returns>
        public static string ReadConfig(string strKey)
        {
            // A missing key returns an empty string, so callers such as CombinUrl never receive
            // null.
            if (ConfigurationManager.AppSettings[strKey] != null)
                return ConfigurationManager.AppSettings[strKey];
            else return "";
        }

        /// <summary>
        /// 存储配置文件
        /// </summary>
        /// <param name="strKey">键</param>
        /// <param name="strValue">值</param>
        public static void WriteConfig(string strKey, string strValue)
        {
            // 读取配置文件的XML文件。
            System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            //获取configuration的appSettings节。
            AppSettingsSection setting = config.AppSettings;
            //在appSettings节下面寻找key为当前传进的key的节点。
            string[] keys = setting.Settings.AllKeys;
            foreach (string strKeyBuf in keys)
            {
                if (strKeyBuf.Equals(strKey))
                {
                    setting.Settings.Remove(strKeyBuf);  //如果有此key则将其移除...
                }
            }
            // The earlier removal means the key ends up holding only the new value.
            setting.Settings.Add(strKey, strValue);  //添加新key,value
            // Modified writes changed settings to the executable's config file;
            // ConfigurationManager.AppSettings caches values it has already read, so ReadConfig
            // can keep returning the old value until that section is refreshed.
            config.Save(ConfigurationSaveMode.Modified);//保存
        }

        /// <summary>
        /// 判断文件路径是否存在
        /// </summary>
        /// <param name="strFileName">文件路径</param>
        /// <returns>true:存在</returns>
        public bool FileExists(string strFileName)
        {
            if (System.IO.File.Exists(strFileName))
                return true;
            else
                return false;
        }
    }

    /// <summary>
    /// 具体功能
    /// </summary>
    class Funs_C : Methods_C
    {
        /// <summary>
        /// The form whose controls, stop flag, keyword list and grid the workers read and update.
        /// </summary>
        private FrmMain frmMain;
        /// <summary>
        /// Filled by FindData before any worker starts and drained by GetData only while holding
        /// objLockUrl.
        /// </summary>
        private Queue QueueUrl;
        private object objLockUrl;//队列线程锁

        /// <summary>
        /// Row number shown in the grid; it only changes inside dgv.Invoke, so on the UI thread.
        /// </summary>
        private int iIndex;//编号
        /// <summary>
        /// FindData sets it to the worker count, and each worker decrements it once on exit; the
        /// worker that takes it to zero updates the form.
        /// </summary>
        private int iWorkers;//未结束的线程数

        /// <summary>
        /// 相关对象赋默认值
        /// </summary>
        private void Init()
        {
            // Both constructors call this, so each instance has its own queue, lock and counter
            // starting at zero.
            QueueUrl = new Queue();
            objLockUrl = new object();
            iIndex = 0;
        }

        /// <summary>
        /// 无参构造
        /// </summary>
        public Funs_C() { Init(); }

        /// <summary>
        /// 有参构造
        /// </summary>
        /// <param name="frmmain"></param>
        public Funs_C(FrmMain frmmain)
        {
            // The parameterless constructor leaves frmMain null, so such an instance suits only
            // form-free calls, as with FindWang in ShowData.
            this.frmMain = frmmain;
            Init();
        }

        /// <summary>
        /// 循环组合链接
        /// </summary>
        /// <param name="strKey">关键字</param>
        /// <param name="iLv1">等级起始</param>
        /// <param name="iLv2">等级结束</param>
        /// <param name="iPage1">页数起始</param>
        /// <param name="iPage2">页数结束</param>
        /// <param name="bOnline">true:在线</param>
        public void FindData(string strKey, bool bIsRandomKey, int iLv1, int iLv2, int iPage1, int iPage2,
            bool bOnline, int iThCount)
        {
            string url = string.Empty;
            // One URL per page from iPage1 to iPage2 inclusive: pages 2 to 4 give three URLs with
            // offsets 40, 60 and 80.
            for (int i = iPage1; i <= iPage2; i++)
            {
                if (bIsRandomKey)
                    url = this.CombinUrl(frmMain.listKeys[i], iLv1, iLv2, i, bOnline);//组合关键字
                else
                    url = this.CombinUrl(strKey, iLv1, iLv2, i, bOnline);//组合链接
                // All URLs are queued before any worker starts, so an empty queue later means the
                // work is done and no more is coming.
                QueueUrl.Enqueue(url);
            }
            // Set before the tasks start, so no worker can see a count lower than the number still
            // running.
            iWorkers = iThCount;
            for (int i = 0; i < iThCount; i++)
            {
                // Each task runs GetData on the thread pool; none is kept or awaited, so the end
                // of the run is shown only by the form update in GetData, and with iThCount zero
                // that update never happens.
                new Task(() => { GetData(); }).Start();
            }
        }

        /// <summary>
        /// 获取详细数据
        /// </summary>
        private void GetData()
        {
            while (true)
            {
                // Only the last worker to exit runs this finishing block, once every page is done.
                if (frmMain.bIsStop || QueueUrl.Count <= 0)
                {
                    // The decrement is atomic across workers: with 3 workers the results are 2, 1
                    // and 0, and only the worker that gets 0 continues.
                    if (Interlocked.Decrement(ref iWorkers) > 0) return;
                    // Invoke runs the block on the UI thread and waits for it, because form
                    // controls cannot be changed from a pool thread.
                    frmMain.Invoke(new Action(() =>
                    {
                        frmMain.btnstart.Enabled = true;
                        frmMain.btnstop.Enabled = false;
                        frmMain.sw.Stop();
                        // Minutes and Seconds are components of Elapsed, so a run of 1 hour 5
                        // minutes 7 seconds shows 5 minutes 7 seconds.
                        frmMain.statetxt.Text = string.Format("完成! 用时{0}分{1}秒!"
                            , frmMain.sw.Elapsed.Minutes.ToString(), frmMain.sw.Elapsed.Seconds.ToString());
                    }));
                    return;
                }
                string strURL = string.Empty;
                // Count is checked again inside the lock because another worker may take the last
                // URL between the outer check and this lock; then this one goes back to exit.
                lock (objLockUrl)
                {
                    if (QueueUrl.Count > 0)
                        strURL = QueueUrl.Dequeue().ToString();
                }
                // An empty URL means another worker took the last one; looping back reaches the
                // exit check.
                if (strURL == string.Empty) continue;
                string key = string.Empty;
                List<string> listBuf = this.GetShopCode(strURL, out key);//获取店铺内容集合
                List<Data_C> listData = this.GetShopInfo(listBuf, key);//获取店铺相关信息
                // Shops from each page are shown as soon as they are parsed, before the next URL
                // is taken.
                this.ShowData(listData, frmMain.dgv);
                // One progress step per page processed.
                this.UI_SetTBarValue(frmMain.ProgressBar1);//更新进度条
                Thread.Sleep(30);
            }
        }

        /// <summary>
        /// 获取的数据显示到表格中
        /// </summary>
        /// <param name="listData">数据</param>
        /// <param name="dgv">表格</param>
        public void ShowData(List<Data_C> listData, DataGridView dgv)
        {
            // A second instance without a form, used only to query the local contact table through
            // FindWang.
            Funs_C objFuns = new Funs_C();
            for (int i = 0; i < listData.Count; i++)
            {
                // A failure for one shop, such as a download error in the status check, skips only
                // that shop and the loop goes on.
                try
                {
                    // The status image for the seller nick is downloaded and its MD5 compared with
                    // the stored online hash; any other hash counts as offline.
                    string strBuf = HttpFunHelper.GetBmpMD5(string.Format(ReadConfig("OnlineStatusUrl") + "?v=2&uid={0}&site=cntaobao&s=1&charset=utf-8",
                        listData[i].strWangName)) == Str_C.strMD5OnLine ? "点我对话<-在线" : "点我对话<-不在线";//获取旺旺是否在线
                    // When only online sellers are wanted, offline ones are skipped before a row
                    // is added, so they use no row number.
                    if (frmMain.chkonline.Checked && strBuf == "点我对话<-不在线") continue;
                    // Invoke blocks until the row is built, so the captured i still points at this
                    // shop inside the lambda.
                    dgv.Invoke(new Action(() =>
                    {
                        int iRow = dgv.Rows.Add();
                        // The number goes up only for rows actually added.
                        dgv.Rows[iRow].Cells["Col序号"].Value = (++iIndex).ToString();
                        dgv.Rows[iRow].Cells["Col店id"].Value = listData[i].strShopId;
                        dgv.Rows[iRow].Cells["Col旺旺id"].Value = listData[i].strWangId;
                        dgv.Rows[iRow].Cells["Col店名"].Value = listData[i].strShopName;
                        // Rows are colored only when iSoftState is 1; a nick with any contact
                        // record turns its row IndianRed, and this query runs on the UI thread for
                        // each row.
                        if (FrmMain.iSoftState == 1)
                        {
                            if (objFuns.FindWang(listData[i].strWangName) > 0)
                                dgv.Rows[iRow].DefaultCellStyle.BackColor = Color.IndianRed;
                        }
                        dgv.Rows[iRow].Cells["Col旺旺名"].Value = listData[i].strWangName;
                        dgv.Rows[iRow].Cells["Col链接"].Value = listData[i].strShopUrl;
                        dgv.Rows[iRow].Cells["Col信用"].Value = listData[i].strXinyong;
                        dgv.Rows[iRow].Cells["Col评价数"].Value = listData[i].strPingjia;
                        dgv.Rows[iRow].Cells["Col宝贝数"].Value = listData[i].strGoodsCount;
                        dgv.Rows[iRow].Cells["Col销量"].Value = listData[i].strSaleVol;
                        dgv.Rows[iRow].Cells["Col好评率"].Value = listData[i].strGoodComment;
                        if (listData[i].bIsXiaobao) dgv.Rows[iRow].Cells["Col消保"].Value = "有";
                        else dgv.Rows[iRow].Cells["Col消保"].Value = "无";
                        dgv.Rows[iRow].Cells["Col地区"].Value = listData[i].strCity;
                        dgv.Rows[iRow].Cells["Col关键字"].Value = listData[i].strKey;
                        dgv.Rows[iRow].Cells["Col对话"].Value = strBuf;
                    }));
                }
                catch (Exception)
                {

                }
            }

        }

        /// <summary>
        /// 发起旺旺对话
        /// </summary>
        /// <param name="strWangWangCmd">旺旺命令</param>
        public void WangWangDlg(string strWangWangCmd)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo();
            // The command or link is started as given, so whatever handler is registered for it
            // opens it.
            startInfo.FileName = strWangWangCmd;  //链接网址
            startInfo.WindowStyle = ProcessWindowStyle.Minimized;//以最小化打开

            try
            {
                Process.Start(startInfo);
                // Blocks the calling thread for 500 ms after each launch.
                Thread.Sleep(500);
            }
            catch (Exception)
            {
                // Launch failures are only written to the debug output; the caller is not told.
                Debug.WriteLine("发起旺旺对话出错!");
            }
        }

        public void QQDlg(string strQQ)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo();
            // The QQ number goes into the uin parameter, and the link is then started the same way
            // as in WangWangDlg.
            string strUrl = string.Format("http://wpa.qq.com/msgrd?v=3&uin={0}&site=qq&menu=yes", strQQ);
            startInfo.FileName = strUrl;  //链接网址
            startInfo.WindowStyle = ProcessWindowStyle.Minimized;//以最小化打开

            try
            {
                Process.Start(startInfo);
                Thread.Sleep(500);
            }
            catch (Exception)
            {
                Debug.WriteLine("发起QQ对话出错!");
            }
        }

        /// <summary>
        /// 修改进度条
        /// </summary>
        /// <param name="tbar"></param>
        private void UI_SetTBarValue(ToolStripProgressBar tbar)
        {
            // The increment runs on the UI thread; once Value would pass Maximum the setter
            // throws, the exception is swallowed and the bar stays full.
            frmMain.Invoke(new Action(() => { try { tbar.Value += 1; } catch (Exception) { } }));
        }

    }
}
