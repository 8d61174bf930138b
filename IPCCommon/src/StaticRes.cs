/*
 * Shared helpers: the program directory, XML serialization used by the config and language files,
 * message logging, opening paths with the system handler, and exporting a DataGridView to Excel
 * through NPOI.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace IPCCommon
{
    /// <summary>
    /// 静态资源与公共方法
    /// </summary>
    public static class StaticRes
    {
        /// <summary>
        /// 程序目录（以目录分隔符结尾）
        /// </summary>
        public static string AppPath
        {
            // Trimming and then appending leaves exactly one trailing separator, whether or not
            // BaseDirectory already ends with one.
            get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar; }
        }

        /// <summary>
        /// 反序列化：pathOrContent 是已有文件的路径时读该文件，否则作为 XML 文本解析
        /// </summary>
        public static T Deserialize<T>(string pathOrContent)
        {
            // A string that names no existing file is parsed as XML, so a missing file makes the
            // serializer fail on the path text.
            if (File.Exists(pathOrContent))
            {
                using (FileStream fs = File.OpenRead(pathOrContent))
                {
                    return (T)new XmlSerializer(typeof(T)).Deserialize(fs);
                }
            }
            return DeserializeFromText<T>(pathOrContent);
        }

        /// <summary>
        /// 从 XML 文本反序列化
        /// </summary>
        public static T DeserializeFromText<T>(string xml)
        {
            using (StringReader reader = new StringReader(xml))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }

        /// <summary>
        /// 序列化到文件（XML）
        /// </summary>
        public static void SerializeObj(object obj, string path)
        {
            // GetFullPath runs first so a bare file name still yields a directory to create.
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            // File.Create truncates an existing file.
            using (FileStream fs = File.Create(path))
            {
                new XmlSerializer(obj.GetType()).Serialize(fs, obj);
            }
        }

        /// <summary>
        /// 写一条消息到程序日志，来源为控件时记其名称
        /// </summary>
        /// <param name="source">来源：字符串或控件</param>
        /// <param name="msg">消息</param>
        /// <param name="flag">调用处的标记，消息一律记入日志</param>
        public static void PrintMsg(object source, string msg, bool flag)
        {
            Control ctl = source as Control;
            // Example: a control named btnSave with msg "done" logs "[btnSave] done"; a string
            // source is written as it is.
            LogHelper.Info(string.Format("[{0}] {1}", ctl != null ? ctl.Name : source, msg));
        }

        /// <summary>
        /// 打开文件所在目录
        /// </summary>
        public static void FocusFile(string path)
        {
            // Opens the directory that contains path, not the file itself.
            OpenFile(Path.GetDirectoryName(Path.GetFullPath(path)));
        }

        /// <summary>
        /// 用系统为其关联的程序打开文件或目录（Linux 上经 xdg-open：Mono 的 Process.Start 不会打开非可执行文件）；失败时记入日志
        /// </summary>
        public static void OpenFile(string path)
        {
            try
            {
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                {
                    // The path is quoted so a name containing spaces reaches xdg-open as one
                    // argument.
                    Process.Start(new ProcessStartInfo("xdg-open", "\"" + path + "\"") { UseShellExecute = false });
                }
                else
                {
                    // Process.Start with a bare path uses the shell's file association.
                    Process.Start(path);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// 把表格的可见列（表头与各单元格的值）写入 Excel 文件：扩展名为 .xlsx 时为 Excel 2007 格式，否则为 Excel 2003（.xls）
        /// </summary>
        public static void DataTabletoExcel(DataGridView grid, string fileName)
        {
            // The extension is lowered first, so ".XLSX" also produces an XSSF workbook.
            IWorkbook book = Path.GetExtension(fileName).ToLower() == ".xlsx" ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            IRow header = sheet.CreateRow(0);
            // The cell index counts only visible columns, so hidden columns leave no gaps.
            // Example: columns A, hidden B and C land in cells 0 and 1.
            int col = 0;
            foreach (DataGridViewColumn column in grid.Columns)
            {
                if (column.Visible)
                {
                    header.CreateCell(col++).SetCellValue(column.HeaderText);
                }
            }
            for (int r = 0; r < grid.Rows.Count; r++)
            {
                // Skips the placeholder row that a grid allowing new rows shows at the bottom.
                if (grid.Rows[r].IsNewRow)
                {
                    continue;
                }
                // After the header, LastRowNum is 0, so the first data row goes to row 1 and each
                // later row follows it.
                IRow row = sheet.CreateRow(sheet.LastRowNum + 1);
                col = 0;
                foreach (DataGridViewColumn column in grid.Columns)
                {
                    if (column.Visible)
                    {
                        object value = grid[column.Index, r].Value;
                        // Null cells become empty strings, and every value is written as text.
                        row.CreateCell(col++).SetCellValue(value == null ? "" : value.ToString());
                    }
                }
            }
            using (FileStream fs = File.Create(fileName))
            {
                book.Write(fs);
            }
        }
    }
}
