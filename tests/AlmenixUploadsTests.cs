using System;
using System.IO;
using Almenix.Model;
using Almenix.My电子凭证.Model;
using Almenix.My电子凭证刷脸;
using Almenix.My医保电子处方流转.MyClass;
using Newtonsoft.Json.Linq;
using Org.BouncyCastle.Asn1.GM;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;
using Xunit;

namespace ZnHis.Tests
{
    /// <summary>
    /// Almenix part 3: the e-voucher terminal (through the NationECCode.dll stand-in) and the signed,
    /// encrypted envelope of the provincial e-prescription client.
    /// </summary>
    [Collection("Almenix")]
    public class AlmenixUploadsTests
    {
        [Fact]
        public void EcQueryReadsTheVoucherShownToTheTerminal()
        {
            string card = Path.GetTempFileName();
            File.WriteAllText(card, "{\"idNo\":\"110101199001011234\",\"idType\":\"01\",\"userName\":\"张三\",\"ecToken\":\"EC0001\",\"insuOrg\":\"110100\"}");
            Environment.SetEnvironmentVariable("NATIONEC_CARD", card);
            NationECCodeClass._url = "http://127.0.0.1:1/ec";
            // Mono looks for NationECCode.dll (libNationECCode.so) beside Almenix.dll, which the
            // test host may have copied elsewhere.
            string lib = Path.Combine(Path.GetDirectoryName(typeof(NationECCodeClass).Assembly.Location), "libNationECCode.so");
            if (!File.Exists(lib)) File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libNationECCode.so"), lib);
            try
            {
                I1101CardecinfoModel model = NationECCodeClass.EcQuery();
                Assert.NotNull(model);
                Assert.Equal("01", model.mdtrt_cert_type);
                Assert.Equal("EC0001", model.mdtrt_cert_no);
                Assert.Equal("110101199001011234", model.certno);
                Assert.Equal("张三", model.psn_name);
                Assert.Equal("110100", model.insuplc_admdvs);

                // The face check goes through the same terminal and hands back the voucher too.
                Assert.True(NationECCodeClass.CnNhsaQrcodeGet(out CnNhsaCertCheckModel cert));
                Assert.Equal("EC0001", cert.ecToken);
            }
            finally
            {
                Environment.SetEnvironmentVariable("NATIONEC_CARD", null);
                File.Delete(card);
            }
        }

        [Fact]
        public void PrescriptionEnvelopeEncryptsWithTheDerivedKeyAndSignsWithSm2()
        {
            const string appId = "APP0123456789ABCDEF";
            const string appSecret = "SECRET0123456789XYZ";
            const string body = "{\"hiRxno\":\"RX001\",\"fixmedinsCode\":\"H0001\"}";

            Assert.True(ChuFangSm2Sm4Util.Sm4Encrypt(body, appId, appSecret, out string enc));
            Assert.Matches("^[0-9A-F]+$", enc);
            Assert.NotEqual(body, enc);
            Assert.True(ChuFangSm2Sm4Util.Sm4Decrypt(enc, appId, appSecret, out string dec));
            Assert.Equal(body, dec);
            // Another secret derives another key, so the text does not come back.
            Assert.True(ChuFangSm2Sm4Util.Sm4Encrypt(body, appId, "OTHER0123456789XYZ", out string other));
            Assert.NotEqual(enc, other);

            var curve = GMNamedCurves.GetByName("sm2p256v1");
            var generator = new ECKeyPairGenerator();
            generator.Init(new ECKeyGenerationParameters(new ECDomainParameters(curve.Curve, curve.G, curve.N, curve.H), new SecureRandom()));
            var pair = generator.GenerateKeyPair();
            string privateKey = Convert.ToBase64String(((ECPrivateKeyParameters)pair.Private).D.ToByteArrayUnsigned());
            string publicKey = Convert.ToBase64String(((ECPublicKeyParameters)pair.Public).Q.GetEncoded(false));

            var data = new JObject { ["appId"] = appId, ["encData"] = enc };
            string sign = ChuFangSm2Sm4Util.Sm2Sign(data, appSecret, privateKey, out string signText);
            Assert.Equal("appId=" + appId + "&encData=" + enc + "&key=" + appSecret, signText);
            Assert.True(ChuFangSm2Sm4Util.Sm2Verify(signText, sign, appSecret, publicKey));
            Assert.False(ChuFangSm2Sm4Util.Sm2Verify(signText + "x", sign, appSecret, publicKey));
        }
    }
}
