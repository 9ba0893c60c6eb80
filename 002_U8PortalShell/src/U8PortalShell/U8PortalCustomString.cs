using System;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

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
                JsonSerializer serializer = new JsonSerializer();
                serializer.Converters.Add(new Newtonsoft.Json.Converters.IsoDateTimeConverter { DateTimeFormat = "yyyy-MM-dd" });
                serializer.NullValueHandling = NullValueHandling.Include;
                using (StreamWriter sw = File.CreateText(u8PortalCustomStringFile))
                using (JsonWriter writer = new JsonTextWriter(sw))
                {
                    serializer.Serialize(writer, u8PortalJsonObject);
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
