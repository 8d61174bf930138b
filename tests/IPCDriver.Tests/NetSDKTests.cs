using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using IPCDriver;
using IPCDriver.Xml;
using IPCDriver.XmlDevCfg;
using IPCNetSDK;
using Xunit;

public class NetSDKTests
{
    private readonly BlockingCollection<Tuple<int, string, string>> _replies = new BlockingCollection<Tuple<int, string, string>>();

    private static readonly Dictionary<DeviceConfigType, Func<string, string>> Readers = new Dictionary<DeviceConfigType, Func<string, string>>
    {
        { DeviceConfigType.NETCFG, x => new XmlNet().DeserializeByXml(x).GetXmlText() },
        { DeviceConfigType.USERCFG, x => new XmlUser().DeserializeByXml(x).GetXmlText() },
        { DeviceConfigType.WIFICFG, x => new XmlWifi().DeserializeByXml(x).GetXmlText() },
        { DeviceConfigType.WIFICFG_WIFILIST, x => new XmlApList().DeserializeByXml(x).GetXmlText() },
        { DeviceConfigType.TIMECFG, x => new XmlTimeCfg().DeserializeByXml(x).GetXmlText() },
        { DeviceConfigType.FTPCFG, x => new XmlFTP().DeserializeByXml(x).GetXmlText() },
        { DeviceConfigType.EMAILCFG, x => new XmlEMail().DeserializeByXml(x).GetXmlText() },
        { DeviceConfigType.DDNSCFG, x => new XmlDDNS().DeserializeByXml(x).GetXmlText() },
        { DeviceConfigType.ALARMOUTCFG, x => new XmlAlarm().DeserializeByXml(x).GetXmlText() },
        { DeviceConfigType.PTZCFG, x => new XmlPTZ().DeserializeByXml(x).GetXmlText() },
        { DeviceConfigType.RECORDCFG, x => new XmlRecord().DeserializeByXml(x).GetXmlText() },
        { DeviceConfigType.BASEINFO, x => new XmlDeviceStatus().DeserializeByXml(x).GetXmlText() },
        { DeviceConfigType.IPCNAME, x => new XmlIPCName().DeserializeByXml(x).GetXmlText() },
    };

    [Fact]
    public void CameraRepliesReadIntoTheDriverClasses()
    {
        NetSDKCallback onReply = (type, head, body) => _replies.Add(Tuple.Create(type, head, body));
        NetSDK.Callback += onReply;
        string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        try
        {
            Assert.Equal(0, NetSDK.Init());
            Assert.Equal(0, NetSDK.SearchDevice());
            string found = Next(NetSDK.EVENT_SEARCH).Item3;
            AssertReadsFully(found, x => new XmlSearchDeviceResult().DeserializeByXml(x).GetXmlText());
            List<Device> devices = new XmlSearchDeviceResult().DeserializeByXml(found).DeviceList;
            Assert.True(devices.Count >= 2);
            Device cam = devices[0];

            int handle;
            Assert.Equal((int)ErrorCode.Ecode_UserOrPassword, NetSDK.Login("", cam.address, cam.port, cam.user, cam.password + "x", out handle));
            Assert.Equal((int)ErrorCode.Ecode_Success, NetSDK.Login("", cam.address, cam.port, cam.user, cam.password, out handle));

            // Every settings reply reads into its class with nothing left over or missing.
            foreach (KeyValuePair<DeviceConfigType, Func<string, string>> reader in Readers)
            {
                Assert.Equal(0, NetSDK.GetConfig(handle, (int)reader.Key));
                Tuple<int, string, string> reply = Next(NetSDK.EVENT_CONFIG);
                XmlEventHead head = new XmlEventHead().DeserializeByXml(reply.Item2);
                Assert.Equal(cam.id + " " + reader.Key, head.deviceid + " " + (DeviceConfigType)head.data.type);
                AssertReadsFully(reply.Item3, reader.Value);
            }

            XmlUser users = new XmlUser();
            users.userlist.Add(new DeviceUser { name = cam.user, password = "changed" });
            users.userlist.Add(new DeviceUser { name = "op", password = "op1" });
            users.userlist.Add(new DeviceUser { name = "", password = "" });
            Assert.Equal(0, NetSDK.SetConfig(handle, (int)DeviceConfigType.USERCFG, users.GetXmlText()));
            Assert.Equal(0, NetSDK.GetConfig(handle, (int)DeviceConfigType.USERCFG));
            XmlUser stored = new XmlUser().DeserializeByXml(Next(NetSDK.EVENT_CONFIG).Item3);
            Assert.Equal(new[] { cam.user + ":changed", "op:op1", ":" }, stored.userlist.Select(u => u.name + ":" + u.password));
            int other;
            Assert.Equal((int)ErrorCode.Ecode_UserOrPassword, NetSDK.Login(cam.id, "", 0, cam.user, cam.password, out other));
            Assert.Equal((int)ErrorCode.Ecode_Success, NetSDK.Login(cam.id, "", 0, "op", "op1", out other));

            DateTime begin = DateTime.Today.AddDays(-2), end = DateTime.Today.AddDays(1);
            List<RecordFile> recent = SearchRecordFiles(handle, begin, end);
            Assert.NotEmpty(recent);
            Assert.All(recent, f => Assert.InRange(DateTime.Parse(f.starttime), begin, end));
            Assert.True(SearchRecordFiles(handle, begin.AddDays(-30), end).Count > recent.Count);

            RecordFile file = recent[0];
            string local = Path.Combine(folder, "download", file.filename);
            Assert.Equal(0, NetSDK.Download(handle, file.filename, local));
            List<int> positions = new List<int>();
            do
            {
                positions.Add(new XmlDownloadPosition().DeserializeByXml(Next(NetSDK.EVENT_DOWNLOAD).Item2).position);
            }
            while (positions.Last() < 100);
            Assert.Equal(0, positions[0]);
            Assert.Equal(positions.OrderBy(p => p), positions);
            Assert.Equal(file.size, new FileInfo(local).Length);
        }
        finally
        {
            NetSDK.Callback -= onReply;
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
        }
    }

    private List<RecordFile> SearchRecordFiles(int handle, DateTime begin, DateTime end)
    {
        Assert.Equal(0, NetSDK.SearchRecordFile(handle, begin, end));
        string body = Next(NetSDK.EVENT_RECORDFILES).Item3;
        AssertReadsFully(body, x => new XmlRecordFileList().DeserializeByXml(x).GetXmlText());
        return new XmlRecordFileList().DeserializeByXml(body).filelist;
    }

    private Tuple<int, string, string> Next(int eventType)
    {
        Tuple<int, string, string> reply;
        while (_replies.TryTake(out reply, 5000))
        {
            if (reply.Item1 == eventType)
            {
                return reply;
            }
        }
        throw new TimeoutException("no reply of event " + eventType);
    }

    /// <summary>
    /// The text read into the class and written back has the same leaves (path, attributes, value):
    /// no element of the camera's text is ignored or missing.
    /// </summary>
    private static void AssertReadsFully(string xml, Func<string, string> readAndWrite)
    {
        Func<string, string[]> leaves = text => XElement.Parse(text).DescendantsAndSelf().Where(e => !e.HasElements)
            .Select(e => string.Join("/", e.AncestorsAndSelf().Reverse().Select(a => a.Name.LocalName))
                + string.Concat(e.Attributes().Select(a => "@" + a.Name + "=" + a.Value)) + "=" + e.Value).ToArray();
        Assert.Equal(leaves(xml), leaves(readAndWrite(xml)));
    }
}
