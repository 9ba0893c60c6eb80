/*
 * Saves the child's argument JSON to U8PortalString.json in the application directory, replacing
 * the file each time. A deep copy is written with its companyDBPwd value passed through
 * ProtectedStringConverter.Protect. The caller's object keeps the original value.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DordeRex.Utils;

namespace U8PortalShell
{
    public class U8PortalCustomString
    {
        [JsonIgnore]
        public static readonly string u8PortalCustomStringFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "U8PortalString.json");

        #region u8PortalString [JSON]
        /// <summary>
        /// 创建第一次连接时显示的json文件
        /// </summary>
        /// <param name="u8PortalJsonObject"></param>
        public static void CreateOrUpdatePortalString(JObject u8PortalJsonObject)
        {
            try
            {
                var u8PortalCustomStringFile = u8PortalCustomStringFilePath;
                //数据库密码加密后保存，传入的对象不变
                JObject u8PortalString = (JObject)u8PortalJsonObject.DeepClone();
                // Without the clone, Program's later args.ToString() would hand the protected
                // value to the launched program instead of the usable password.
                u8PortalString["companyDBPwd"] = ProtectedStringConverter.Protect((string)u8PortalString["companyDBPwd"]);
                JsonSerializer serializer = new JsonSerializer();
                serializer.Converters.Add(new Newtonsoft.Json.Converters.IsoDateTimeConverter { DateTimeFormat = ConstantStrings.DATE_FORMAT_STRING });
                serializer.NullValueHandling = NullValueHandling.Include;
                // This overwrites the previous file on every launch. Null values, such as a
                // missing data server, are still written as null.
                using (StreamWriter sw = File.CreateText(u8PortalCustomStringFile))
                using (JsonWriter writer = new JsonTextWriter(sw))
                {
                    serializer.Serialize(writer, u8PortalString);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion
    }
}
