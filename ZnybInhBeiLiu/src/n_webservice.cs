/*
 * Provides a SOAP client for a set of remote operations, built on SoapHttpClientProtocol with
 * document-style calls. Every method sends all of its parameters through Invoke under the
 * operation's own name, including ref parameters with their current values. It then copies the
 * reply back: slot 0 of the returned array is the int result, and the following slots hold the ref
 * parameters in declaration order. The endpoint is read from an ini setting when the object is
 * built.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using ZnDatabaseConnection.ZnPub;

namespace ZnybInhBeiLiu.MyClass
{
    /// <summary>
    /// 北流新农合 SOAP 服务 n_webservice 的客户端（WSDL 生成的代理，本目录没有，按 BlInterfacClass 的调用写出）：
    /// 每个方法返回 int，ref 参数随应答带回。服务地址取 ZnIgdjm.ini 的 n_webservice。
    /// </summary>
    [WebServiceBinding(Name = "n_webserviceSoap", Namespace = "http://tempuri.org/")]
    public class n_webservice : SoapHttpClientProtocol
    {
        public n_webservice()
        {
            // Read once per instance, so a changed ini setting affects only clients created
            // afterwards.
            Url = DataPublic._znrw.IniReadN("ZnIgdjm.ini", "n_webservice", "");
        }

        [SoapDocumentMethod]
        public int get_chxx_mz(string brxm, string dzbm, string gldm, ref string as_chxx, ref string error)
        {
            // Arguments go out in declaration order. The incoming as_chxx and error values are
            // sent along with brxm, dzbm and gldm.
            object[] r = Invoke("get_chxx_mz", new object[] { brxm, dzbm, gldm, as_chxx, error });
            // Each slot is cast to string. A null slot gives null, and a value of another type
            // raises InvalidCastException.
            as_chxx = (string)r[1]; error = (string)r[2];
            return (int)r[0];
        }

        [SoapDocumentMethod]
        public int download_mxb_list(ref string as_result, ref string error)
        {
            // Same pattern with no inputs: slot 1 is as_result and slot 2 is error.
            object[] r = Invoke("download_mxb_list", new object[] { as_result, error });
            as_result = (string)r[1]; error = (string)r[2];
            return (int)r[0];
        }

        [SoapDocumentMethod]
        public int download_xz_list(ref string as_result, ref string error)
        {
            // Identical in shape to download_mxb_list; only the operation name differs.
            object[] r = Invoke("download_xz_list", new object[] { as_result, error });
            as_result = (string)r[1]; error = (string)r[2];
            return (int)r[0];
        }

        [SoapDocumentMethod]
        public int zy_bchz_new(string hbh, string brxm, ref string as_grbm, ref string as_zhye, ref string as_ljmzbc, ref string as_ljzyfy, ref string as_ljzybc,
            ref string as_ljbc, ref string as_ljmbbc, ref string as_lj1, ref string brnl, ref string xb, ref string error)
        {
            // Thirteen values go out and eleven ref values come back in slots 1 to 11. Reordering
            // the parameter list would shift every value into the wrong variable.
            object[] r = Invoke("zy_bchz_new", new object[] { hbh, brxm, as_grbm, as_zhye, as_ljmzbc, as_ljzyfy, as_ljzybc, as_ljbc, as_ljmbbc, as_lj1, brnl, xb, error });
            as_grbm = (string)r[1]; as_zhye = (string)r[2]; as_ljmzbc = (string)r[3]; as_ljzyfy = (string)r[4]; as_ljzybc = (string)r[5];
            as_ljbc = (string)r[6]; as_ljmbbc = (string)r[7]; as_lj1 = (string)r[8]; brnl = (string)r[9]; xb = (string)r[10]; error = (string)r[11];
            return (int)r[0];
        }

        [SoapDocumentMethod]
        public int mz_check_return_result(string hbh, string brxm, ref string as_zhye, ref string as_tcje, ref string as_snzj, ref string as_bz, ref string error)
        {
            // Five ref values come back in slots 1 to 5, with error last.
            object[] r = Invoke("mz_check_return_result", new object[] { hbh, brxm, as_zhye, as_tcje, as_snzj, as_bz, error });
            as_zhye = (string)r[1]; as_tcje = (string)r[2]; as_snzj = (string)r[3]; as_bz = (string)r[4]; error = (string)r[5];
            return (int)r[0];
        }

        [SoapDocumentMethod]
        public int mz_jzdj(string hbh, string brxm, string jgdm, string qzsj, string ksmc, string ysmc, string mzzd, string usid, short lx, short zt, ref string mxh, ref string errinfo)
        {
            // lx and zt are sent as short, and only mxh and errinfo come back.
            object[] r = Invoke("mz_jzdj", new object[] { hbh, brxm, jgdm, qzsj, ksmc, ysmc, mzzd, usid, lx, zt, mxh, errinfo });
            mxh = (string)r[1]; errinfo = (string)r[2];
            return (int)r[0];
        }

        [SoapDocumentMethod]
        public int mz_post_fymx(string jgdm, string bcid, string xmbm, string xm, string gg, string dw, string jx, string fym, string dj, string zjl, string je, string ypmc, ref string error)
        {
            // Only error is a ref parameter, so only slot 1 is read; the twelve inputs are sent as
            // given.
            object[] r = Invoke("mz_post_fymx", new object[] { jgdm, bcid, xmbm, xm, gg, dw, jx, fym, dj, zjl, je, ypmc, error });
            error = (string)r[1];
            return (int)r[0];
        }

        [SoapDocumentMethod]
        public int mz_commit(string bcid, string fyhj, string fphm, string bzxh, ref string as_zhye, ref string as_bcje, ref string as_zfje, ref string as_content)
        {
            // The four ref values here carry no separate error slot; as_zhye, as_bcje, as_zfje and
            // as_content fill slots 1 to 4.
            object[] r = Invoke("mz_commit", new object[] { bcid, fyhj, fphm, bzxh, as_zhye, as_bcje, as_zfje, as_content });
            as_zhye = (string)r[1]; as_bcje = (string)r[2]; as_zfje = (string)r[3]; as_content = (string)r[4];
            return (int)r[0];
        }

        [SoapDocumentMethod]
        public int mz_qxjs(string bcid, ref string as_content)
        {
            // as_content is the only value returned besides the int result.
            object[] r = Invoke("mz_qxjs", new object[] { bcid, as_content });
            as_content = (string)r[1];
            return (int)r[0];
        }

        [SoapDocumentMethod]
        public int zy_qfbz(string bcid, string hbh, string brxm, string cyrq, string jgdm, string bxlb, string bzid,
            ref string qfbz, ref string bxbl, ref string dwxz, ref string fdje, ref string errinfo)
        {
            // Seven inputs go out, then five ref values are read from slots 1 to 5 in order, with
            // errinfo last.
            object[] r = Invoke("zy_qfbz", new object[] { bcid, hbh, brxm, cyrq, jgdm, bxlb, bzid, qfbz, bxbl, dwxz, fdje, errinfo });
            qfbz = (string)r[1]; bxbl = (string)r[2]; dwxz = (string)r[3]; fdje = (string)r[4]; errinfo = (string)r[5];
            return (int)r[0];
        }

        [SoapDocumentMethod]
        public int h00_zdxz(string ypmc, ref string as_ypxx, ref string error)
        {
            // The found items come back as a single string in as_ypxx, and any message comes back
            // in error.
            object[] r = Invoke("h00_zdxz", new object[] { ypmc, as_ypxx, error });
            as_ypxx = (string)r[1]; error = (string)r[2];
            return (int)r[0];
        }

        [SoapDocumentMethod]
        public int h00_xnhsz(string gldm, string xmid, string xmzl, string xmmc, string gg, string pybm, string wbbm, string ypid, ref string error)
        {
            // Eight inputs describe one pair, and only error comes back in slot 1.
            object[] r = Invoke("h00_xnhsz", new object[] { gldm, xmid, xmzl, xmmc, gg, pybm, wbbm, ypid, error });
            error = (string)r[1];
            return (int)r[0];
        }

        [SoapDocumentMethod]
        public int azy_yry_new(string lsh, string hbh, string brxm, string ryzd, string lxdh, string bclb, string jgdm, string czname, string as_zt, string as_shuj,
            string bzxx, string rysj, ref string mxh, ref string errinfo)
        {
            // Twelve string inputs go out; mxh and errinfo come back in slots 1 and 2.
            object[] r = Invoke("azy_yry_new", new object[] { lsh, hbh, brxm, ryzd, lxdh, bclb, jgdm, czname, as_zt, as_shuj, bzxx, rysj, mxh, errinfo });
            mxh = (string)r[1]; errinfo = (string)r[2];
            return (int)r[0];
        }

        [SoapDocumentMethod]
        public int zy_qxrydj(string bcid, ref string errinfo)
        {
            object[] r = Invoke("zy_qxrydj", new object[] { bcid, errinfo });
            errinfo = (string)r[1];
            return (int)r[0];
        }

        [SoapDocumentMethod]
        public int zy_zymx(string bcid, string zxsj, string zxff, string xmbm, string xm, string gg, string dw, string dj, string zjl, string je, string fym, string xdr, string ypmc,
            ref string as_bl, ref string as_zfje, ref string code, ref string error)
        {
            // Four ref values come back: as_bl, as_zfje, code and error, in slots 1 to 4.
            object[] r = Invoke("zy_zymx", new object[] { bcid, zxsj, zxff, xmbm, xm, gg, dw, dj, zjl, je, fym, xdr, ypmc, as_bl, as_zfje, code, error });
            as_bl = (string)r[1]; as_zfje = (string)r[2]; code = (string)r[3]; error = (string)r[4];
            return (int)r[0];
        }

        [SoapDocumentMethod]
        public int azy_qxfymx(string bcid, ref string errinfo)
        {
            object[] r = Invoke("azy_qxfymx", new object[] { bcid, errinfo });
            errinfo = (string)r[1];
            return (int)r[0];
        }

        [SoapDocumentMethod]
        public int azy_rydj_new(string bcid, string jgdm, string ryrq, string zybh, string ksmc, string ysmc, string cwmc, string ryzd, string as_zt, ref string error)
        {
            // Nine inputs go out, and only error returns in slot 1.
            object[] r = Invoke("azy_rydj_new", new object[] { bcid, jgdm, ryrq, zybh, ksmc, ysmc, cwmc, ryzd, as_zt, error });
            error = (string)r[1];
            return (int)r[0];
        }

        [SoapDocumentMethod]
        public int azy_zyjs_new(string bcid, string cyrq, string cyzd, string cyst, string cyksmc, string jsry, string fphm, string fyhj, string xm, string zt,
            ref string as_xjzf, ref string as_tcjzje, ref string as_dbjzje, ref string as_bz, ref string error)
        {
            // Ten inputs go out; as_xjzf, as_tcjzje, as_dbjzje, as_bz and error fill slots 1 to 5.
            object[] r = Invoke("azy_zyjs_new", new object[] { bcid, cyrq, cyzd, cyst, cyksmc, jsry, fphm, fyhj, xm, zt, as_xjzf, as_tcjzje, as_dbjzje, as_bz, error });
            as_xjzf = (string)r[1]; as_tcjzje = (string)r[2]; as_dbjzje = (string)r[3]; as_bz = (string)r[4]; error = (string)r[5];
            return (int)r[0];
        }

        [SoapDocumentMethod]
        public int azy_qxzyjs(string bcid, ref string error)
        {
            object[] r = Invoke("azy_qxzyjs", new object[] { bcid, error });
            error = (string)r[1];
            return (int)r[0];
        }

        [SoapDocumentMethod]
        public int zy_qxqtzyjs(string bcid, string lx, ref string error)
        {
            // lx is sent as a string here, unlike the short values of mz_jzdj.
            object[] r = Invoke("zy_qxqtzyjs", new object[] { bcid, lx, error });
            error = (string)r[1];
            return (int)r[0];
        }
    }
}
