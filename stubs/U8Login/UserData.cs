// Stand-in for U8's login data (UFSoft.U8.Framework.LoginContext.UserData): only the members that
// U8PortalShell reads.
namespace UFSoft.U8.Framework.LoginContext
{
    public class UserData
    {
        public string cSubID { get; set; }
        public string UserId { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string AppServer { get; set; }
        public string DataSource { get; set; }
        public string AccID { get; set; }
        public string AccName { get; set; }
        public string iYear { get; set; }
        public int iMonth { get; set; }
        public string operDate { get; set; }
        public string WorkStationSerial { get; set; }
        public string ConnString { get; set; }
        public string uuid { get; set; }
        public string BarCode { get; set; }
        public string Customer { get; set; }
    }
}
