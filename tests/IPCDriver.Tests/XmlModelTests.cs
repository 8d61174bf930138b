/*
 * Round-trips the device setting models through their own XML text and checks that nested objects,
 * attributes and lists survive. Each model is filled with values and turned into text with
 * GetXmlText. That text is read into a fresh instance with DeserializeByXml, whose return value is
 * used directly as the filled object. The second test reads the Initialize.xml found next to the
 * test binaries and checks that its record settings fall within range.
 */
using System;
using System.IO;
using System.Linq;
using IPCDriver.Xml;
using IPCDriver.XmlDevCfg;
using Xunit;

public class XmlModelTests
{
    [Fact]
    public void DeviceSettingsKeepTheirNestedValuesAndListsThroughTheirXmlText()
    {
        XmlWifi wifi = new XmlWifi { ssid = "Office", auth = 3 };
        // Nested members such as wep and keylist are used without being created, so a new model
        // must come with its child objects and lists already built.
        wifi.wep.index = 2;
        wifi.wep.keylist.Add(new WifiKey { password = "k1" });
        wifi.wep.keylist.Add(new WifiKey { password = "k2" });
        XmlApList aps = new XmlApList();
        aps.aplist.Add(new Ap { ssid = "Guest", mac = "3C:46:D8:10:20:33", dbm0 = 35, channel = 1, security = 2 });
        XmlUser users = new XmlUser();
        users.userlist.Add(new DeviceUser { name = "admin", password = "secret" });
        users.userlist.Add(new DeviceUser { name = "op", password = "" });
        XmlEMail mail = new XmlEMail { host = "smtp.local", port = 465, ssl = 1 };
        mail.receiverlist.Add(new EMailReceiver { address = "a@b.local" });
        XmlDDNS ddns = new XmlDDNS { type = 13, host = "cam.ddns.local" };
        ddns.proxy.port = 8080;
        XmlTimeCfg time = new XmlTimeCfg { now = 86400, zone = 28800 };
        time.ntp.host = "ntp.local";
        XmlPTZ ptz = new XmlPTZ { led = 1 };
        ptz.start.preset.enable = 1;
        // preset carries both an enable attribute and a text value; the Contains assert below pins
        // that exact shape in the text.
        ptz.start.preset.Value = 7;
        ptz.speed.cruise.left = 4;
        XmlAlarm alarm = new XmlAlarm();
        alarm.motion.sensitivity = 6;
        alarm.link.sound = 1;
        alarm.schedulelist.enable = 1;
        XmlRecord record = new XmlRecord { enable = 1 };
        // Seven schedule entries are added per list, each with a different value4 (65280, 65281,
        // ... and 16777215, 16777214, ...), so the compare also checks list order.
        for (int day = 0; day < 7; day++)
        {
            alarm.schedulelist.schedulelist.Add(new AlarmSchedule { value4 = 65280 + day });
            record.schedulelist.Add(new RecordSchedule { value4 = 16777215 - day });
        }
        XmlDeviceStatus status = new XmlDeviceStatus { id = "IPC1", upnp = 1 };
        status.sd.total = 8000;
        status.sd.free = 2000;

        XmlWifi wifi2 = new XmlWifi().DeserializeByXml(wifi.GetXmlText());
        XmlApList aps2 = new XmlApList().DeserializeByXml(aps.GetXmlText());
        XmlUser users2 = new XmlUser().DeserializeByXml(users.GetXmlText());
        XmlEMail mail2 = new XmlEMail().DeserializeByXml(mail.GetXmlText());
        XmlDDNS ddns2 = new XmlDDNS().DeserializeByXml(ddns.GetXmlText());
        XmlTimeCfg time2 = new XmlTimeCfg().DeserializeByXml(time.GetXmlText());
        XmlAlarm alarm2 = new XmlAlarm().DeserializeByXml(alarm.GetXmlText());
        XmlRecord record2 = new XmlRecord().DeserializeByXml(record.GetXmlText());
        XmlPTZ ptz2 = new XmlPTZ().DeserializeByXml(ptz.GetXmlText());
        XmlDeviceStatus status2 = new XmlDeviceStatus().DeserializeByXml(status.GetXmlText());

        Assert.Equal(new[] { "k1", "k2" }, wifi2.wep.keylist.Select(k => k.password));
        Assert.Equal(2, wifi2.wep.index);
        Assert.Equal("Office", wifi2.ssid);
        // Single fails unless exactly one access point comes back.
        Assert.Equal(new[] { 35, 2 }, new[] { aps2.aplist.Single().dbm0, aps2.aplist[0].security });
        // Joining name and password shows that an empty password comes back as an empty string: op
        // gives op:.
        Assert.Equal(new[] { "admin:secret", "op:" }, users2.userlist.Select(u => u.name + ":" + u.password));
        Assert.Equal("a@b.local", mail2.receiverlist.Single().address);
        Assert.Equal(new[] { 13, 8080 }, new[] { ddns2.type, ddns2.proxy.port });
        Assert.Equal("ntp.local", time2.ntp.host);
        Assert.Contains("<preset enable=\"1\">7</preset>", ptz.GetXmlText());
        Assert.Equal(new[] { 1, 7, 4 }, new[] { ptz2.start.preset.enable, ptz2.start.preset.Value, ptz2.speed.cruise.left });
        Assert.Equal(Enumerable.Range(0, 7).Select(d => 65280 + d), alarm2.schedulelist.schedulelist.Select(s => s.value4));
        Assert.Equal(new[] { 6, 1, 1 }, new[] { alarm2.motion.sensitivity, alarm2.link.sound, alarm2.schedulelist.enable });
        Assert.Equal(Enumerable.Range(0, 7).Select(d => 16777215 - d), record2.schedulelist.Select(s => s.value4));
        Assert.Equal(1, record2.enable);
        Assert.Equal(new[] { 8000, 2000, 1 }, new[] { status2.sd.total, status2.sd.free, status2.upnp });
    }

    [Fact]
    public void InitReadsTheShippedInitializeFile()
    {
        string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "xml", "Initialize", "Initialize.xml");

        XmlInit init = new XmlInit().DeserializeByXml(File.ReadAllText(file));

        Assert.False(string.IsNullOrEmpty(init.record.root));
        // These are the bounds the test accepts for the shipped file: overwrite is a 0 or 1 flag
        // and reserved is at least 1000.
        Assert.InRange(init.record.package.recordTime, 1, 1800);
        Assert.InRange(init.record.package.size, 1, 1800);
        Assert.InRange(init.record.disk.overwrite, 0, 1);
        Assert.True(init.record.disk.reserved >= 1000);
        // recordTime is written as a time element, so the member name and the element name differ.
        Assert.Contains("<time>" + init.record.package.recordTime + "</time>", init.GetXmlText());
    }
}
