/*
 * ComboboxItemTypeConvert turns an int property in a PropertyGrid into a closed drop-down. A
 * subclass fills _hash in GetConvertHash, the keys become the only allowed values, and ints and
 * captions convert both ways through that table. PropertyGridBoolItem fills it with 0 and 1,
 * captioned from the system string table. The two attributes look up a property's shown name and
 * description in the current language file on each read, and fall back to the key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

namespace VELLAVO.Class
{
    /// <summary>
    /// 属性表中的下拉项:整数值显示为_hash中的标题
    /// </summary>
    public abstract class ComboboxItemTypeConvert : TypeConverter
    {
        protected Dictionary<int, string> _hash = new Dictionary<int, string>();

        public ComboboxItemTypeConvert()
        {
            // This virtual call runs before any subclass constructor body. An override can use
            // _hash, whose initializer has already run, but not values that a subclass constructor
            // assigns.
            GetConvertHash();
        }

        public abstract void GetConvertHash();

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new StandardValuesCollection(new List<int>(_hash.Keys));
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            foreach (KeyValuePair<int, string> kv in _hash)
            {
                // Captions must match exactly, including case. If captions repeat, the first key
                // met wins. Text that matches none goes to the base converter, which throws
                // NotSupportedException.
                if (kv.Value == value as string) return kv.Key;
            }
            return base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // Ints without an entry fall back to the base converter, which for string output gives
            // value.ToString(), so 5 shows as "5".
            if (destinationType == typeof(string) && value is int && _hash.ContainsKey((int)value))
            {
                return _hash[(int)value];
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }

    /// <summary>
    /// 是/否下拉项
    /// </summary>
    public class PropertyGridBoolItem : ComboboxItemTypeConvert
    {
        public override void GetConvertHash()
        {
            // Captions are read once, when the converter is built, so a later language change
            // shows only in new instances.
            base._hash.Add(0, Pub.systemstringdefine1.IndexOf("No"));
            base._hash.Add(1, Pub.systemstringdefine1.IndexOf("Yes"));
        }
    }

    /// <summary>
    /// 属性名称,取当前语言文件[SRDisplayName]中的值
    /// </summary>
    public class SRDisplayNameAttribute : DisplayNameAttribute
    {
        public SRDisplayNameAttribute(string key) : base(key) { }

        public override string DisplayName
        {
            // The file is read again on every access. If the file, section or key is missing, the
            // raw key given to the constructor is shown.
            get { return new inifiles(Pub.CurrentlyLanguage).IniReadValue("SRDisplayName", DisplayNameValue, DisplayNameValue); }
        }
    }

    /// <summary>
    /// 属性说明,取当前语言文件[SRDescription]中的值
    /// </summary>
    public class SRDescriptionAttribute : DescriptionAttribute
    {
        public SRDescriptionAttribute(string key) : base(key) { }

        public override string Description
        {
            get { return new inifiles(Pub.CurrentlyLanguage).IniReadValue("SRDescription", DescriptionValue, DescriptionValue); }
        }
    }
}
