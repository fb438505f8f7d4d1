/*
 * Keeps a list of numbered error messages with built-in Chinese captions and lets a language file
 * replace them by id. The constructor adds every known id and then calls LoadLanguage, so a lookup
 * through IndexOf returns the translated caption when the language file gives one for that id, and
 * the built-in caption otherwise. Ids unknown to the list give an empty string.
 */
using System;
using System.Collections.Generic;

namespace VELLAVO.Class
{
    public class ErrDefine
    {
        public int Id { get { return id; } set { id = value; } }
        public string Caption { get { return caption; } set { caption = value; } }
        private int id = 0;
        private string caption = "";
    }
    public class ErrDefines : List<ErrDefine>
    {
        public void AddDefine(int id, string caption)
        {
            ErrDefine e = new ErrDefine();
            e.Id = id;
            e.Caption = caption;
            Add(e);
        }
        /// <summary>
        /// Scans the list in insertion order and returns the caption of the first entry whose Id
        /// matches, so IndexOf(9) returns the baud-rate message. An id not in the list, such as 0
        /// or 28, returns "".
        /// </summary>
        public string IndexOf(int id)
        {
            for (int i = 0; i < Count; i++)
                if (this[i].Id == id) return this[i].Caption;
            return "";
        }
        /// <summary>
        /// Looks up each entry in the "ErrDefines" section under its numeric id as text, so id 1001
        /// is read with key "1001". Only entries already in the list are looked up. A value that is
        /// empty or only whitespace leaves the built-in caption in place.
        /// </summary>
        private void LoadLanguage()
        {
            inifiles pInifile = new inifiles(Pub.CurrentlyLanguage);
            for (int i = 0; i < Count; i++)
            {
                ErrDefine d = this[i];
                string s = pInifile.IniReadValue("ErrDefines", d.Id.ToString(), "");
                if (s.Trim() != "")
                {
                    d.Caption = s;
                }
            }

        }
        public ErrDefines()
        {
            AddDefine(1, "现正要交易模式或未清日报表"); 
            AddDefine(2, "(错误的程序ERR2)错误的主板号");
            AddDefine(3, "(更新错误ERR3)UPDATE 8K程式的CHECK SUM错误");
            AddDefine(4, "(更新错误ERR4)程序CHECK SUM错误");
            AddDefine(5, "程序下载失败");
            AddDefine(6, "现正要交易模式或现正在关机模式");
            AddDefine(7, "下载的数据长度超过可使用的空间(地址溢出)");
            AddDefine(8, "结构错误");
            AddDefine(9, "波特频错误");
            AddDefine(10, "包号错误");
            AddDefine(11, "记忆体未插入");
            AddDefine(12, "没有此功能");
            AddDefine(13, "HECR 命令错误");
            AddDefine(14, "旧键盘(备注:下载自定义键盘表)");
            AddDefine(15, "错误的头信息标题");
            AddDefine(16, "操作失败(备注:ECR操作上错误)");
            AddDefine(17, "正在打印");
            AddDefine(18, "不是连续同一种数据");
            AddDefine(19, "错误数据");
            AddDefine(20, "时间设定出错");
            AddDefine(21, "日期设定出错");
            AddDefine(22, "写入数据失败");
            AddDefine(23, "没空间");
            AddDefine(24, "没有纸");
            AddDefine(25, "上位机通信随机码不一致");
            AddDefine(26, "标签未取走");
            AddDefine(27, "打印机机盖打开");
            AddDefine(1001, "检查冲突");
            // Runs last so that all the ids above exist when the language file is read.
            LoadLanguage();
        }
    }
}
