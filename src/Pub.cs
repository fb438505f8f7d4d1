/*
 * Keeps the language file path, the language id and the system string table in static fields
 * shared by the whole process. It also builds paths to files in a folder under the temp directory.
 */
using System;
using System.IO;

namespace VELLAVO.Class
{
    /// <summary>
    /// 公共变量:当前语言和系统字符串表
    /// </summary>
    public static class Pub
    {
        /// <summary>
        /// 当前语言文件的路径,空表示内置语言
        /// </summary>
        public static string CurrentlyLanguage = "";
        /// <summary>
        /// 当前语言ID,0为内置语言
        /// </summary>
        public static int CurrentlyLanguageId = 0;
        /// <summary>
        /// 系统字符串表,设置语言后重新生成
        /// </summary>
        public static SystemStringDefines systemstringdefine1 = new SystemStringDefines();

        /// <summary>
        /// 返回临时目录下folder文件夹中name文件的路径,文件夹不存在时创建
        /// </summary>
        public static string engendertmpfile(string folder, string name)
        {
            string path = Path.Combine(Path.GetTempPath(), folder);
            // Does nothing if the folder already exists. The file itself is not created; only its
            // path is returned.
            Directory.CreateDirectory(path);
            return Path.Combine(path, name);
        }
    }
}
