/*
 * Signs a parameter dictionary with HMAC-SHA256. Only the fields named in "signed_field_names" are
 * signed, in that list's order, as name=value pairs joined by commas. The UTF-8 bytes are keyed
 * with the secret's UTF-8 bytes and returned as Base64. For example, signed_field_names "a,b" with
 * a=1 and b=2 signs "a=1,b=2".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using Org.BouncyCastle.Crypto.Digests;
using Org.BouncyCastle.Crypto.Macs;
using System.Text;
using Org.BouncyCastle.Crypto.Parameters;

namespace RALNONO.FundRaising.Utilities
{
    public static class Security
    {
        public static string Sign(IDictionary<string, string> paramsArray, string secretKey)
        {
            return Sign(BuildDataToSign(paramsArray), secretKey);
        }

        private static string Sign(string data, string secretKey)
        {
            var hmac = new HMac(new Sha256Digest());
            hmac.Init(new KeyParameter(Encoding.UTF8.GetBytes(secretKey)));
            // SHA-256 gives a 32-byte MAC, which becomes 44 Base64 characters.
            var result = new byte[hmac.GetMacSize()];
            var bytes = Encoding.UTF8.GetBytes(data);

            hmac.BlockUpdate(bytes, 0, bytes.Length);
            hmac.DoFinal(result, 0);
            return Convert.ToBase64String(result);
        }

        private static string BuildDataToSign(IDictionary<string, string> paramsArray)
        {
            // Names are not trimmed, so "a, b" looks up " b". A missing key, or a listed field
            // that is absent, throws KeyNotFoundException.
            var tempArray = paramsArray["signed_field_names"].Split(',');
            var dataToSign = tempArray.Select(signedFieldName => $"{signedFieldName}={paramsArray[signedFieldName]}").ToList();
            return CommaSeparate(dataToSign);
        }

        private static string CommaSeparate(IEnumerable<string> dataToSign)
        {
            return string.Join(",", dataToSign);
        }
    }
}
