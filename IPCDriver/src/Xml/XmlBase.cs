/*
 * Generic base for the XML data classes. Each derived class passes itself as T, so GetXmlText
 * serialises the concrete type and DeserializeByXml returns it already typed. Both methods build a
 * new XmlSerializer for typeof(T) on every call.
 */
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace IPCDriver.Xml
{
    /// <summary>
    /// XML数据类的基类：用XmlSerializer与XML文本互转
    /// </summary>
    public class XmlBase<T> where T : XmlBase<T>
    {
        /// <summary>
        /// 序列化为XML文本（无XML声明和命名空间）
        /// </summary>
        public string GetXmlText()
        {
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            // Mapping the empty prefix to the empty namespace stops the serializer writing xsi and
            // xsd namespace declarations on the root element.
            ns.Add("", "");
            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true, Indent = true }))
            {
                new XmlSerializer(typeof(T)).Serialize(writer, this, ns);
            }
            return sb.ToString();
        }

        /// <summary>
        /// 从XML文本反序列化出新对象
        /// </summary>
        public T DeserializeByXml(string xml)
        {
            using (StringReader reader = new StringReader(xml))
            {
                // Returns a new object and ignores the instance it is called on. Malformed XML
                // makes Deserialize throw InvalidOperationException.
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }
    }
}
