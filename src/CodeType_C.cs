/*
 * Keeps seven text-encoding names as public static string fields, so callers share one spelling of
 * each name instead of repeating literals.
 */
using System;

namespace Demo
{
    public class CodeType_C
    {
        public static String str_gbk = "gbk";
        public static String str_ASCII = "ASCII";
        public static String str_gb2312 = "gb2312";
        public static String str_Unicode = "Unicode";
        public static String str_UTF32 = "UTF-32";
        public static String str_UTF7 = "UTF-7";
        public static String str_UTF8 = "UTF-8";
    }
}
