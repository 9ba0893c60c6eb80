/*
 * Holds the connection and session details for a U8 login as a mutable object and marks up how
 * Newtonsoft.Json writes it. UserName, AccName, UUID, Customer and BarCode are left out of the
 * JSON. Pwd and SQLConnStr pass through ProtectedStringConverter in both directions. A shared path
 * names the JSON file beside the application.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using DordeRex.Utils;
namespace U8PortalShell
{
    /// <summary>
    /// Every property is a plain get/set over its own field, with no validation, so unset values
    /// stay null until a caller assigns them.
    /// </summary>
    public class U8ConnectionString
    {
        private string _pSubId;
        public string pSubId
        {
            get
            {
                return _pSubId;
            }
            set
            {
                _pSubId = value;
            }
        }
        private string _UserId;
        public string UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                _UserId = value;
            }
        }
        private string _UserName;
        /// <summary>
        /// UserName is left out of the JSON, so an object read back from the file has it as null
        /// and the caller must fill it again.
        /// </summary>
        [JsonIgnore]
        public string UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                _UserName = value;
            }
        }
        private string _Pwd;
        /// <summary>
        /// On write the JSON holds whatever ProtectedStringConverter produces for the password, and
        /// on read the same converter turns that text back into the property value.
        /// </summary>
        [JsonConverter(typeof(ProtectedStringConverter))]
        public string Pwd
        {
            get
            {
                return _Pwd;
            }
            set
            {
                _Pwd = value;
            }
        }
        /// <summary>
        /// Nullable, so a missing or null date in the JSON reads back as null rather than a default
        /// DateTime.
        /// </summary>
        private DateTime? _operDate;
        public DateTime? operDate
        {
            get
            {
                return _operDate;
            }
            set
            {
                _operDate = value;
            }
        }
        private string _appServer;
        public string appServer
        {
            get
            {
                return _appServer;
            }
            set
            {
                _appServer = value;
            }
        }
        private string _dataSource;
        public string dataSource
        {
            get
            {
                return _dataSource;
            }
            set
            {
                _dataSource = value;
            }
        }
        private string _WorkStationSerial;
        public string WorkStationSerial
        {
            get
            {
                return _WorkStationSerial;
            }
            set
            {
                _WorkStationSerial = value;
            }
        }
        private string _AccYear;
        public string AccYear
        {
            get
            {
                return _AccYear;
            }
            set
            {
                _AccYear = value;
            }
        }
        private string _AccMonth;
        public string AccMonth
        {
            get
            {
                return _AccMonth;
            }
            set
            {
                _AccMonth = value;
            }
        }
        private string _AccId;
        public string AccId
        {
            get
            {
                return _AccId;
            }
            set
            {
                _AccId = value;
            }
        }
        private string _AccName;
        /// <summary>
        /// AccName is not stored, so after reading it is null like UserName.
        /// </summary>
        [JsonIgnore]
        public string AccName
        {
            get
            {
                return _AccName;
            }
            set
            {
                _AccName = value;
            }
        }
        private string _SQLConnStr;
        /// <summary>
        /// The JSON key is "ConnString", not the property name, so renaming the property keeps the
        /// file format, but changing this key stops existing files from filling SQLConnStr.
        /// </summary>
        [JsonProperty(PropertyName = "ConnString")]
        [JsonConverter(typeof(ProtectedStringConverter))]
        public string SQLConnStr
        {
            get
            {
                return _SQLConnStr;
            }
            set
            {
                _SQLConnStr = value;
            }
        }
        private string _UUID;
        /// <summary>
        /// UUID, Customer and BarCode below are also kept out of the JSON, so they exist only on an
        /// object in memory.
        /// </summary>
        [JsonIgnore]
        public string UUID
        {
            get
            {
                return _UUID;
            }
            set
            {
                _UUID = value;
            }
        }

        private string _Customer;
        [JsonIgnore]
        public string Customer
        {
            get
            {
                return _Customer;
            }
            set
            {
                _Customer = value;
            }
        }

        private string _BarCode;
        [JsonIgnore]
        public string BarCode
        {
            get
            {
                return _BarCode;
            }
            set
            {
                _BarCode = value;
            }
        }

        /// <summary>
        /// Built once when the type is first used, from the application base directory rather than
        /// the current working directory, so the file location does not depend on where the process
        /// was started from.
        /// </summary>
        [JsonIgnore]
        public static readonly string u8ConnStringFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "U8ConnString.json");
    }
}
