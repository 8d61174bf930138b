/*
 * Drives IPCSDK directly against camera IPC100001, using an IPC that is built in memory and never
 * saved. It covers login with the right and a wrong password, login by address and port when the
 * Uid is marked invalid, refusal of requests to a device that was never opened, and an FTP config
 * set followed by a get whose reply arrives through ConfigCallbackEvent. The constructor calls
 * Init before every test, and each test closes what it opened.
 */
using System.Threading;
using IPCCommon.CoreObj;
using IPCDriver;
using IPCDriver.Xml;
using IPCDriver.XmlDevCfg;
using Xunit;

namespace IPCCommon.Tests
{
    public class IPCSDKTests
    {
        public IPCSDKTests()
        {
            Assert.Equal(ErrorCode.Ecode_Success, IPCSDK.Init());
        }

        /// <summary>
        /// Builds an unsaved camera with a valid Uid and the admin user; only the password changes
        /// from test to test.
        /// </summary>
        private static IPC Camera(string pwd)
        {
            IPC ipc = new IPC();
            ipc.Entity.Uid = "IPC100001";
            ipc.Entity.UIDValid = 1;
            ipc.Entity.UserName = "admin";
            ipc.Entity.Pwd = pwd;
            return ipc;
        }

        [Fact]
        public void ConnectsWithTheRightPasswordAndRefusesAWrongOne()
        {
            IPC ipc = Camera("admin123");
            Assert.Equal(ErrorCode.Ecode_Success, IPCSDK.OpenDevice(ipc));
            Assert.True(ipc.Connected);
            Assert.Equal(IPCStatus.Online, ipc.Status);

            IPC wrong = Camera("admin");
            Assert.Equal(ErrorCode.Ecode_UserOrPassword, IPCSDK.OpenDevice(wrong));
            Assert.False(wrong.Connected);

            Assert.Equal(ErrorCode.Ecode_Success, IPCSDK.CloseDevice(ipc));
            Assert.False(ipc.Connected);
        }

        [Fact]
        public void WithoutAValidUidTheCameraIsFoundByAddressAndPort()
        {
            IPC ipc = Camera("park3");
            // With UIDValid at 0, the SDK is expected to reach the camera through IP and Port
            // instead of the Uid.
            ipc.Entity.UIDValid = 0;
            ipc.Entity.IP = "cam3.local";
            ipc.Entity.Port = 80;

            Assert.Equal(ErrorCode.Ecode_Success, IPCSDK.OpenDevice(ipc));
            IPCSDK.CloseDevice(ipc);
        }

        [Fact]
        public void RequestsToACameraNotLoggedInAreRefused()
        {
            IPC ipc = Camera("admin123");

            // OpenDevice was never called, so both requests are expected to return
            // Ecode_InvalidHandle.
            Assert.Equal(ErrorCode.Ecode_InvalidHandle, IPCSDK.ControlDevice(ipc, DeviceControlType.CONFIG_GET, DeviceConfigType.FTPCFG, ""));
            Assert.Equal(ErrorCode.Ecode_InvalidHandle, IPCSDK.RecordDownloadControl(ipc, false));
        }

        [Fact]
        public void AConfigSetThenGetReturnsWhatWasSet()
        {
            IPC ipc = Camera("admin123");
            IPCSDK.OpenDevice(ipc);
            string head = null, body = null;
            ManualResetEventSlim replied = new ManualResetEventSlim();
            // The handler keeps the head and body texts of the reply and releases the wait; its
            // other two arguments are ignored.
            DeviceConfigEventHandle handler = (h, ht, b, bt) => { head = h; body = b; replied.Set(); };
            IPCSDK.ConfigCallbackEvent += handler;
            try
            {
                XmlFTP ftp = new XmlFTP { host = "ftp.example.org", port = 2121, user = "up", dir = "/cam", mode = 1 };
                Assert.Equal(ErrorCode.Ecode_Success, IPCSDK.ControlDevice(ipc, DeviceControlType.CONFIG_SET, DeviceConfigType.FTPCFG, ftp.GetXmlText()));
                Assert.Equal(ErrorCode.Ecode_Success, IPCSDK.ControlDevice(ipc, DeviceControlType.CONFIG_GET, DeviceConfigType.FTPCFG, ""));

                Assert.True(replied.Wait(5000));
                // The reply is parsed as an event head naming the device and config type, plus an
                // XmlFTP body that must match the values set above.
                XmlEventHead h = StaticRes.DeserializeFromText<XmlEventHead>(head);
                Assert.Equal("IPC100001", h.deviceid);
                Assert.Equal(DeviceConfigType.FTPCFG, (DeviceConfigType)h.data.type);
                XmlFTP got = StaticRes.DeserializeFromText<XmlFTP>(body);
                Assert.Equal("ftp.example.org", got.host);
                Assert.Equal(2121, got.port);
                Assert.Equal(1, got.mode);
            }
            finally
            {
                // The event is static, so unsubscribing keeps this handler from outliving the
                // test.
                IPCSDK.ConfigCallbackEvent -= handler;
                IPCSDK.CloseDevice(ipc);
            }
        }
    }
}
