/*
 * Reads the insurance interface type from ZnIgdjm.ini, DES-decrypts it, trims spaces and '|', and
 * converts it to YbTypeEnums; iNull marks the unread state, so the read repeats while the result
 * stays iNull.
 */
using System;
using ZnHisInterface.Enum;
using ZnDatabaseConnection.ZnPub;
using SkqExtensions;

namespace ZnHisInterface
{
	public class InterfaceType
	{
		static YbTypeEnums ybInterfaceType = YbTypeEnums.iNull;
		/// <summary>
		/// 医保结接口类型
		/// </summary>
		public static YbTypeEnums _ybInterfaceType
		{
			get
			{
				if (ybInterfaceType == YbTypeEnums.iNull)
					ybInterfaceType = SkqConvert.ToEnum<YbTypeEnums>(ZnDecryptDesEncryptDes.DecryptDes(DataPublic._znrw.IniReadN("ZnIgdjm.ini", "InterfaceType", ""), DataPublic.GetMess("ENCRYPTED_KEY_PLACEHOLDER")).Trim().Trim('|'));
				return ybInterfaceType;
			}
			set => ybInterfaceType = value;
		}
	}
}
