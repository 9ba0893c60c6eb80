/*
 * Keeps one SQL Server data source (server, catalog, user, password) and round-trips it through a
 * JSON file in the program folder, with isBase choosing between two file names.
 * ReadConnectionStringFile builds an instance and fills it from the file, and
 * CreateOrUpdateConnectionStrings writes the current values back over the whole file. The password
 * goes through ProtectedStringConverter on both paths.
 */
using System;
using System.IO;
using System.Text;
using Newtonsoft.Json;
using DordeRex.Utils;

namespace DordeRex.Basis
{
    /// <summary>
    /// 数据源设置，以JSON文件存放在程序目录下；中间表数据源与总部数据源各存一个文件
    /// </summary>
    public class BoDataSourceSetting
    {
        /// <summary>
        /// Json.NET serializes only public members by default, so this flag is never written to the
        /// file; it only chooses which file the save goes to.
        /// </summary>
        private readonly bool _isBase;

        /// <param name="isBase">true为总部数据源，false为中间表数据源</param>
        public BoDataSourceSetting(bool isBase)
        {
            _isBase = isBase;
        }

        public string DatabaseIP { get; set; }
        public string DatabaseName { get; set; }
        public string DatabaseUser { get; set; }
        [JsonConverter(typeof(ProtectedStringConverter))]
        public string DatabasePwd { get; set; }

        private static string FilePath(bool isBase)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, isBase ? "BaseDataSource.json" : "MidDataSource.json");
        }

        /// <summary>
        /// 从json文件中读取数据源，文件不存在时返回null
        /// </summary>
        public static BoDataSourceSetting ReadConnectionStringFile(bool isBase)
        {
            var settingFile = FilePath(isBase);
            if (!File.Exists(settingFile))
            {
                return null;
            }
            using (StreamReader file = new StreamReader(settingFile, Encoding.UTF8))
            {
                BoDataSourceSetting setting = new BoDataSourceSetting(isBase);
                // PopulateObject sets only the keys present in the JSON, so a key missing from the
                // file leaves that property null.
                JsonConvert.PopulateObject(file.ReadToEnd(), setting);
                return setting;
            }
        }

        /// <summary>
        /// 创建或更新数据源的json文件
        /// </summary>
        public void CreateOrUpdateConnectionStrings()
        {
            JsonSerializer serializer = new JsonSerializer();
            serializer.NullValueHandling = NullValueHandling.Include;
            using (StreamWriter sw = File.CreateText(FilePath(_isBase)))
            using (JsonWriter writer = new JsonTextWriter(sw))
            {
                serializer.Serialize(writer, this);
            }
        }
    }
}
