/*
 * Parses the identity-card reader's ^-separated text into nine fields by position.
 */
using System;
using SkqExtensions;

namespace Almenix.My医保卡.SSCard
{
   public class SfzInfoModel
    {
        public string sfzh { get; set; }
        public string xm { get; set; }
        public string xb { get; set; }
        public string mz { get; set; }
        public string csrq { get; set; }
        public string hjdz { get; set; }
        public string qfjg { get; set; }
        public string yxq { get; set; }
        public string zp { get; set; }

        /// <summary>
        /// Fields 0 to 8 map in order. For "A^B", only sfzh and xm are filled and the rest become
        /// empty strings. cardValud must not be null, since Split is called on it directly.
        /// </summary>
        public SfzInfoModel(string cardValud)
        {
            var ss = cardValud.Split('^');
            sfzh = GetValue(ss, 0);
            xm= GetValue(ss, 1);
            xb= GetValue(ss, 2);
            mz= GetValue(ss, 3);
            csrq= GetValue(ss, 4);
            hjdz= GetValue(ss, 5);
            qfjg= GetValue(ss, 6);
            yxq= GetValue(ss, 7);
            zp= GetValue(ss, 8);
        }
        /// <summary>
        /// Returns the trimmed value at index xh, or "" when the split produced too few parts.
        /// </summary>
        private string GetValue(string[] values,int xh)
        {
            if (values.Length>xh)
            {
                return values[xh].ToStrTrim();
            }
            return "";
        }

    }
}
