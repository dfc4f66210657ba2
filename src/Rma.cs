/*
 * Concatenates serial, model, case number, tick string and a fixed reference string, UTF-8 encodes
 * the result and returns its MD5 hash as lowercase hex.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace RmaDll
{
    public class Rma
    {

        //摘要：獲得認證碼方法。
        //參數說明：
        //sn：序號
        //mt：機種
        //casenumber：RMA單號
        //timeTicks：tick值
        //m_Ref：產生驗證碼判別用的字串替代值
        //回傳值類型String：回傳驗證碼（MD5雜湊的16進位字串）。
        public String GetToken(String sn, String mt, String casenumber, String timeTicks)
        {
            string m_Ref = "REF_SECRET_PLACEHOLDER";
            // Values are joined in this order with no separator, and a null argument adds nothing.
            StringBuilder sb = new StringBuilder();
            sb.Append(sn);
            sb.Append(mt);
            sb.Append(casenumber);
            sb.Append(timeTicks);
            sb.Append(m_Ref);
            return ToMD5(Encoding.UTF8.GetBytes(sb.ToString()));
        }

        //MD5雜湊演算法
        private string ToMD5(byte[] pBytes)
        {
            using MD5CryptoServiceProvider md5CSP = new MD5CryptoServiceProvider();
            Byte[] hash = md5CSP.ComputeHash(pBytes);
            StringBuilder sb = new StringBuilder();
            foreach (byte b in hash)
            {
                // x2 writes each byte as two lowercase hex digits, e.g. 0x0A as "0a", so the
                // 16-byte hash gives 32 characters.
                sb.Append(b.ToString("x2"));                                      //以16進位格式，傳回一個字串，該字串代表其目前的數值
            }
            return sb.ToString();
        }
    }
}
