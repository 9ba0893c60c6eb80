// Stand-in for U8's sign-in, not a rebuild of it: it checks the user and password against the
// settings file U8Login.json beside the program and gives that account's login data.
using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;
using UFSoft.U8.Framework.LoginContext;

namespace UFSoft.U8.Framework.Login.UI
{
    public class clsLogin
    {
        private UserData loginInfo;

        /// <summary>
        /// U8 shows its own login dialog here; the stand-in signs in the settings' DefaultUser.
        /// </summary>
        public bool login(string subId)
        {
            JToken user = Settings()["DefaultUser"];
            return login(subId, (string)user["UserId"], (string)user["Password"], null, (string)user["OperDate"], (string)user["DataSource"], null, true);
        }

        public bool login(string subId, string userId, string password, string appServer, string operDate, string dataSource, string workStationSerial, bool silent)
        {
            JObject settings = Settings();
            JToken user = settings["Users"].FirstOrDefault(u => (string)u["UserId"] == userId && (string)u["Password"] == password);
            JToken account = settings["Accounts"].FirstOrDefault(a => (string)a["DataSource"] == dataSource);
            if (user == null || account == null)
            {
                loginInfo = null;
                return false;
            }
            DateTime date = Convert.ToDateTime(operDate);
            loginInfo = new UserData
            {
                cSubID = subId,
                UserId = userId,
                UserName = (string)user["UserName"],
                Password = password,
                AppServer = appServer ?? (string)account["AppServer"],
                DataSource = dataSource,
                AccID = (string)account["AccID"],
                AccName = (string)account["AccName"],
                ConnString = (string)account["ConnString"],
                iYear = date.Year.ToString(),
                iMonth = date.Month,
                operDate = date.ToString("yyyy-MM-dd"),
                WorkStationSerial = workStationSerial,
                uuid = Guid.NewGuid().ToString()
            };
            return true;
        }

        /// <summary>
        /// The last successful login, or null.
        /// </summary>
        public UserData GetLoginInfo()
        {
            return loginInfo;
        }

        private static JObject Settings()
        {
            return JObject.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "U8Login.json")));
        }
    }
}
