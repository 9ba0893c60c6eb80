/*
 * Tests the portal shell's sign-in. It checks saving the login to its connection file, handing the
 * login to DordeRex as Base64 JSON through an environment variable, reading a saved login when the
 * config turns UseConnString on, and the single-instance check. Reading the saved login needs a
 * different app config, so SignInWithSaved runs the sign-in in a separate application domain whose
 * configuration file turns it on.
 */
using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json.Linq;
using U8PortalShell;
using Xunit;

namespace DordeRex.Tests
{
    public class PortalShellTests
    {
        /// <summary>
        /// Signs in with UseConnString on, in an application domain whose config file says so.
        /// </summary>
        static bool SignInWithSaved(string password)
        {
            // Stores the login, with the given password, where the sign-in will read it back.
            U8Company.CreateOrUpdateConnString(new U8ConnectionString { pSubId = "DP", UserId = "demo", Pwd = password, operDate = new DateTime(2026, 11, 30), dataSource = "(default)@001" });
            string configFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UseConnString.config");
            File.WriteAllText(configFile, "<configuration><appSettings><add key=\"UseBackground\" value=\"false\" /><add key=\"UseConnString\" value=\"true\" /></appSettings></configuration>");
            var setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = configFile };
            // Configuration is fixed per application domain, so a new domain loads this file
            // without touching the test's own config.
            AppDomain domain = AppDomain.CreateDomain("UseConnString", null, setup);
            try
            {
                // DoCallBack runs the static SignIn inside the new domain. The result comes back
                // through the domain's data slot, and the domain is unloaded even if the call
                // throws.
                domain.DoCallBack(SignIn);
                return (bool)domain.GetData("signedIn");
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        static void SignIn()
        {
            AppDomain.CurrentDomain.SetData("signedIn", U8Company.ConnectU8Company());
        }

        [Fact]
        public void SignInSavesLoginAndPassesItToDordeRex()
        {
            // Signs in with the default config. The saved file must not hold the password in plain
            // text, while ReadConnString still returns the full connection string.
            Assert.True(U8Company.ConnectU8Company());
            U8ConnectionString saved = U8Company.ReadConnString();
            Assert.Equal("data source=127.0.0.1,14330;initial catalog=UFDATA_001_2026;user id=sa;password=sa", saved.SQLConnStr);
            Assert.Equal("001", saved.AccId);
            Assert.Null(saved.UserName);
            Assert.Null(saved.AccName);
            Assert.Null(saved.UUID);
            JObject savedFile = JObject.Parse(File.ReadAllText(U8ConnectionString.u8ConnStringFilePath));
            Assert.NotEqual("demo", (string)savedFile["Pwd"]);
            Assert.DoesNotContain("password", (string)savedFile["ConnString"]);

            string json = ArgsOf(U8Company.U8ConnStr);
            // StartDordeRex passes no argument, so the login reaches DordeRex only through this
            // variable. It is cleared in finally so that later starts find none.
            Environment.SetEnvironmentVariable(ConstantStrings.LOGIN_ARGS_VARIABLE, Convert.ToBase64String(Encoding.Default.GetBytes(json)));
            try
            {
                StartTests.StartDordeRex();
            }
            finally
            {
                Environment.SetEnvironmentVariable(ConstantStrings.LOGIN_ARGS_VARIABLE, null);
            }
            Assert.Equal(U8Company.U8ConnStr.UUID, Program.currentCompany.uuid);
            Assert.Equal("演示用户", Program.currentCompany.userName);
            Assert.Equal("127.0.0.1,14330", Program.currentCompany.dataServer);
            Assert.Equal("UFDATA_001_2026", Program.currentCompany.companyDBName);
            Assert.Equal("sa", Program.currentCompany.companyDBPwd);
            Assert.Equal("2026-12-13", Program.currentCompany.operDate);
            JObject portalString = JObject.Parse(File.ReadAllText(U8PortalCustomString.u8PortalCustomStringFilePath));
            // The portal file keeps the database password protected with DPAPI for the current
            // user. Once that password is unprotected, the file must match the argument JSON token
            // for token.
            byte[] pwd = ProtectedData.Unprotect(Convert.FromBase64String((string)portalString["companyDBPwd"]), null, DataProtectionScope.CurrentUser);
            portalString["companyDBPwd"] = Encoding.UTF8.GetString(pwd);
            Assert.True(JToken.DeepEquals(JObject.Parse(json), portalString));
        }

        static string ArgsOf(U8ConnectionString login)
        {
            return (string)typeof(U8PortalShell.Program).GetMethod("U8ConnArgsConstructor", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { login });
        }

        [Fact]
        public void ArgsReadConnectionStringKeysInAnyCase()
        {
            // Key names in mixed case, and spaces around '=', must still be found.
            JObject args = JObject.Parse(ArgsOf(new U8ConnectionString { operDate = new DateTime(2026, 12, 13), SQLConnStr = "Data Source=hq; Initial Catalog = UFDATA_001_2026;User ID=sa;PASSWORD=pw" }));
            Assert.Equal("hq", (string)args["dataServer"]);
            Assert.Equal("UFDATA_001_2026", (string)args["companyDBName"]);
            Assert.Equal("sa", (string)args["companyDBUser"]);
            Assert.Equal("pw", (string)args["companyDBPwd"]);
        }

        [Fact]
        public void SignInReadsSavedConnString()
        {
            Assert.True(SignInWithSaved("demo"));
            U8ConnectionString saved = U8Company.ReadConnString();
            // The saved login's November operating date gives AccMonth 11.
            Assert.Equal("11", saved.AccMonth);
            Assert.Equal("001", saved.AccId);
        }

        [Fact]
        public void WrongPasswordFails()
        {
            Assert.False(SignInWithSaved("wrong"));
        }

        [Fact]
        public void OneInstanceIsFirstOnlyWhileNoMutexLives()
        {
            // A fresh id per run keeps other mutexes out. The first call keeps its mutex alive, so
            // the second call reports that it is not first.
            string appId = "DordeRexTests" + Guid.NewGuid().ToString("N");
            Assert.True(OneInstance.IsFirst(appId));
            Assert.False(OneInstance.IsFirst(appId));
        }
    }
}
