/*
 * Builds a list of interface strings, each with an id, a caption and a field name, filled with
 * built-in Chinese captions and then overridden from the current language file. Callers look a
 * string up by field name, ignoring case, and get back the caption, or the field name itself when
 * nothing matches. The entries up to 60 use numeric ids. The button and label entries use the
 * control text name as both id and field name.
 */
using System;
using System.Collections.Generic;

namespace VELLAVO.Class
{
    public class SystemStringDefines : List<SystemStringDefine>
    {
        /// <summary>
        /// Turns the number into text so that both kinds of entry share one string Id, which is the
        /// key used in the language file; AddDefine(7, ...) stores Id "7".
        /// </summary>
        public void AddDefine(int id, string caption, string fieldname) { AddDefine(id.ToString(), caption, fieldname); }
        public void AddDefine(string id, string caption, string fieldname)
        {
            SystemStringDefine s = new SystemStringDefine();
            s.Id = id;
            s.Caption = caption;
            s.FieldName = fieldname;
            Add(s);
        }
        /// <summary>
        /// Compares both names after ToUpper, so "ok" finds the "OK" entry and returns its caption
        /// "成功". The first match in insertion order wins. With no match the given name is returned
        /// unchanged, so the caller still has text to show.
        /// </summary>
        public string IndexOf(string fieldname)
        {
            for (int i = 0; i < Count; i++)
                if (this[i].FieldName.ToUpper() == fieldname.ToUpper())
                    return this[i].Caption;
            return fieldname;
        }
        /// <summary>
        /// Gives the same result as the one-argument IndexOf; the section value plays no part in
        /// the lookup.
        /// </summary>
        public string IndexOf(string fieldname, string section)
        {
            return IndexOf(fieldname);
        }
        /// <summary>
        /// Reads each entry's Id as the key in the given section, for example "9" or "newbtn.Text".
        /// A value that is empty or only whitespace keeps the current caption, and a nonblank one
        /// replaces it.
        /// </summary>
        private void LoadLanguage(string section)
        {
            inifiles pInifile = new inifiles(Pub.CurrentlyLanguage);
            for (int i = 0; i < Count; i++)
            {
                SystemStringDefine d = this[i];
                string s = pInifile.IniReadValue(section, d.Id, "");
                if (s.Trim() != "")
                {
                    d.Caption = s;
                }
            }
        }
        /// <summary>
        /// Appends all entries and then reads two sections in turn. Because "ControlBar" is read
        /// after "SystemStringDefines", a nonblank value for the same key in "ControlBar" is the
        /// one that stays. Calling this again on the same list appends a second copy of every
        /// entry. IndexOf still returns the first copy.
        /// </summary>
        public void LoadPLUorLab()
        {
            AddDefine(0, "成功", "OK");
            AddDefine(1, "失败", "Fail");
            AddDefine(2, "同步", "Sync");
            AddDefine(3, "退出", "exit");
            AddDefine(4, "任务进行中...", "tasking");
            AddDefine(5, "正在删除单品数据...", "Delete plu data...");
            AddDefine(6, "正在下载程序...", "Download programme...");
            AddDefine(7, "测试通讯...", "Ping...");
            AddDefine(8, "导入", "Import");
            AddDefine(9, "正在导入单品数据...", "Import plu data...");
            AddDefine(10, "是", "Yes");
            AddDefine(11, "否", "No");
            AddDefine(12, "新秤(M3)", "lvM3Label");
            AddDefine(13, "旧秤(3.3V,5V)", "lvOLDLabel");
            //角度定义
            AddDefine(14, "0度", "Eddy0");
            AddDefine(15, "90度", "Eddy90");
            AddDefine(16, "180度", "Eddy180");
            AddDefine(17, "270度", "Eddy270");
            //设计or预览
            AddDefine(18, "默认", "doNULL");
            AddDefine(19, "设计模式", "doDesign");
            //水平对齐方式
            AddDefine(20, "左对齐", "hoLeft");
            AddDefine(21, "居中", "hoCenter");
            AddDefine(22, "右对齐", "hoRight");
            AddDefine(23, "按坐标对齐", "hoCoordinate");
            //垂直对齐方式
            AddDefine(24, "上对齐", "hoTop");
            AddDefine(25, "下对齐", "hoBottom");
            //边框形式
            AddDefine(26, "默认", "foNULL");
            AddDefine(27, "边框", "foLine");
            AddDefine(28, "柜形", "Rectangle");
            AddDefine(29, "椭圆形", "Ellipse");
            AddDefine(30, "黙认", "None");
            AddDefine(31, "填充", "Fill");
            AddDefine(32, "请选择设备?", "SelectDevice");
            AddDefine(33, "登陆失败", "Loginfail");
            AddDefine(34, "密码错误", "passwordfail");
            AddDefine(35, "密码修改成功", "changepasswordok");
            AddDefine(36, "密码修改失败", "changepasswordfail");
            AddDefine(37, "重新程序才能生效?", "resetapp");
            AddDefine(38, "宽", "WidthInt");
            AddDefine(39, "窄", "NarrowInt");
            //月份格式
            AddDefine(40, "数字", "Monthformat1");
            AddDefine(41, "两位英文", "Monthformat2");
            AddDefine(42, "三位英文", "Monthformat3");
            AddDefine(43, "四位英文", "Monthformat4");
            //时间格式
            AddDefine(44, "不分隔", "tstoNULL");
            AddDefine(45, "每4位分隔", "tsto4C");
            AddDefine(46, "每5位分隔", "tsto5C");
            AddDefine(47, "每6位分隔", "tsto6C");
            AddDefine(48, "4-6-分隔", "tsto4_6_C");
            //字体形状
            AddDefine(49, "粗体", "fpbBold");
            AddDefine(50, "细体", "fpbNormal");
            //字的排版方式
            AddDefine(51, "正常", "fprNormal");
            AddDefine(52, "反白", "fprReverse");
            //标签高度
            AddDefine(53, "固定高度", "fhFixHeight");
            AddDefine(54, "动态高度", "fhUnFixHeight");
            AddDefine(55, "高度不能大于140mm", "MaxHeight");
            AddDefine(56, "宽度不能大于56mm", "MaxWidth");
            AddDefine(57, "向上", "Top");
            AddDefine(58, "向右", "Right");
            AddDefine(59, "向下", "Bottom");
            AddDefine(60, "向左", "Left");
            // From here on the id and the field name are the same control text name, so the
            // language file key and the lookup name match.
            AddDefine("newbtn.Text", "新建", "newbtn.Text");
            AddDefine("editbtn.Text", "编辑", "editbtn.Text");
            AddDefine("savebtn.Text", "保存", "savebtn.Text");
            AddDefine("deletebtn.Text", "删除", "deletebtn.Text");
            AddDefine("Cancelbtn.Text", "取消", "Cancelbtn.Text");
            AddDefine("refreshbtn.Text", "刷新", "refreshbtn.Text");
            AddDefine("firstbtn.Text", "第一条", "firstbtn.Text");
            AddDefine("nextbtn.Text", "下一条", "nextbtn.Text");
            AddDefine("previousbtn.Text", "上一条", "previousbtn.Text");
            AddDefine("lastbtn.Text", "最后一条", "lastbtn.Text");
            AddDefine("sendbtn.Text", "发送", "sendbtn.Text");
            AddDefine("closebtn.Text", "关闭", "closebtn.Text");
            AddDefine("openBtn.Text", "打开", "openBtn.Text");
            AddDefine("detectbutton.Text", "打开", "detectbutton.Text");
            AddDefine("SaveAsBtn.Text", "打开", "SaveAsBtn.Text");
            AddDefine("settingbtn.Text", "打开", "settingbtn.Text");
            AddDefine("searchentrylbl1.Text", "搜索", "searchentrylbl1.Text");
            // Must follow all AddDefine calls, because only entries already in the list are given
            // translated captions.
            LoadLanguage("SystemStringDefines");
            LoadLanguage("ControlBar");
            return;
        }
        /// <summary>
        /// Every new instance fills itself and reads the language file, so a change of
        /// Pub.CurrentlyLanguage takes effect only in lists created after it.
        /// </summary>
        public SystemStringDefines()
        {
            LoadPLUorLab();
        }
    }
}
