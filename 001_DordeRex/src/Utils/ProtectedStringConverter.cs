/*
 * A Json.NET converter for string properties. WriteJson stores the UTF-8 bytes encrypted with
 * Windows DPAPI in CurrentUser scope, as Base64, and ReadJson reverses this. Because of that
 * scope, a file saved under one Windows account cannot be decrypted by another. Such a value is
 * then returned as raw text.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;

namespace DordeRex.Utils
{
    /// <summary>
    /// 密码、连接字符串等在json文件中以当前用户的DPAPI加密(Base64)保存，读取时解密；
    /// 未加密的旧值按原文读取。U8PortalShell也编译此文件。
    /// </summary>
    internal class ProtectedStringConverter : JsonConverter
    {
        public static string Protect(string value)
        {
            return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(value), null, DataProtectionScope.CurrentUser));
        }

        public static string Unprotect(string value)
        {
            try
            {
                return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(value), null, DataProtectionScope.CurrentUser));
            }
            catch (FormatException)
            {
                return value;
            }
            catch (CryptographicException)
            {
                // Valid Base64 that DPAPI cannot decrypt also comes back unchanged. This covers a
                // plain password that happens to be Base64, or data protected by another user.
                return value;
            }
        }

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(string);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            return reader.Value == null ? null : Unprotect((string)reader.Value);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            writer.WriteValue(Protect((string)value));
        }
    }
}
