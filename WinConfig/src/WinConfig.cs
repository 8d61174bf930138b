/*
 * Holds a row and column count plus a list of blocks, each a list of points, and round-trips them
 * through an XML file. Save writes the public read-write properties of this instance; Load reads a
 * file into a new instance and returns it. Placed is not saved, so a loaded block always starts
 * unplaced.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Drawing;

namespace WinConfig
{
    [Serializable]
    public class WinConfig
    {
        public WinConfig()
        { }

        List<WinBlock> _blocks = new List<WinBlock>();
        private int _row;
        private int _col;

        public int Row
        {
            get { return _row; }
            set { _row = value; }
        }

        public int Col
        {
            get { return _col; }
            set { _col = value; }
        }

        public List<WinBlock> Blocks
        {
            get { return _blocks; }
            set { _blocks = value; }
        }

        public void Save(string fileName)
        {
            // The serializer is built from the runtime type, so a derived class's extra public
            // properties are written as well.
            XmlSerializer XmlSerializerObj = new XmlSerializer(this.GetType());
            // FileMode.Create overwrites an existing file. The stream is closed even if Serialize
            // throws.
            Stream FileStreamObj = new FileStream(fileName, FileMode.Create);//输出文件
            try
            {
                XmlSerializerObj.Serialize(FileStreamObj, this);
            }
            finally
            {
                FileStreamObj.Close();
            }
        }

       
        /// <summary>
        /// Load does not change this instance, so callers must keep the returned object.
        /// </summary>
        public WinConfig Load(string xmlFile)
        {
            XmlSerializer XmlSerializerObj = null;
            Stream FileStreamObj = null;
            WinConfig ConfigObj = null;
            //初始化  
            XmlSerializerObj = new XmlSerializer(typeof(WinConfig));
            //要反序列化的XML文件  
            FileStreamObj = new FileStream(xmlFile, FileMode.Open, FileAccess.Read, FileShare.Read);
            XmlReaderSettings ReaderSettings = new XmlReaderSettings();
            // A document containing a DTD makes the reader throw rather than process it, and with
            // no resolver no external resource is fetched.
            ReaderSettings.DtdProcessing = DtdProcessing.Prohibit;
            ReaderSettings.XmlResolver = null;
            // The reader owns the stream, so it is closed even if Deserialize throws.
            ReaderSettings.CloseInput = true;
            //反序列化  
            using (XmlReader ReaderObj = XmlReader.Create(FileStreamObj, ReaderSettings))
            {
                ConfigObj = XmlSerializerObj.Deserialize(ReaderObj) as WinConfig;
            }
            // The reader has already closed the stream, so this second Close has no effect.
            FileStreamObj.Close();
            return ConfigObj;
        }

    }

    public class WinBlock
    {
        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create blocks while
        /// reading.
        /// </summary>
        public WinBlock()
        { }

        List<Point> _items = new List<Point>();
        private bool _placed;

        /// <summary>
        /// Because Placed is ignored, Save drops it and Load leaves it false.
        /// </summary>
        [XmlIgnore]
        public bool Placed
        {
            get { return _placed; }
            set { _placed = value; }
        }

        public List<Point> Items
        {
            get { return _items; }
            set { _items = value; }
        }

    }



 }
