/*
 * ElementItem records one label element's data settings. ElementItems is a list of such items for
 * one group: its constructor sets type, caption, row and index, and the Add overload builds and
 * appends items. InitProperty then stamps the same unit, time and date settings on all of them.
 * PropertyPeriodBars turns an element type into its numeric enum value.
 */
using System.Collections.Generic;

namespace VELLAVO.Class
{
    /// <summary>
    /// 元素项
    /// </summary>
    public class ElementItem
    {
        public int Id { get; set; }
        public int DataType { get; set; }
        public int DataIndex { get; set; }
        public string Caption { get; set; }
        public string Text { get; set; }
        public int Value { get; set; }
        public int PropertyBar { get; set; }
        public bool Scalable { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public LabelDataOption DataOption { get; set; }
        public bool Visible { get; set; }
        public bool IsUnit { get; set; }
        public TimeFormatOption TimeFormat { get; set; }
        public DateFormatOption DateFormat { get; set; }
    }

    /// <summary>
    /// 元素分组
    /// </summary>
    public class ElementItems : List<ElementItem>
    {
        public ElementLabelType Type { get; set; }
        public string Caption { get; set; }
        public int Row { get; set; }
        public int Index { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
        public LabelVersion LVersion { get; set; }

        /// <summary>
        /// X, Y and LVersion are not set here and keep their defaults until assigned.
        /// </summary>
        public ElementItems(ElementLabelType type, string caption, int row, int index)
        {
            Type = type;
            Caption = caption;
            Row = row;
            Index = index;
        }

        /// <summary>
        /// 添加元素项
        /// </summary>
        public ElementItem Add(int id, int datatype, int dataindex, string caption, string text, int value, int propertybar,
            bool scalable, int width, int height, LabelDataOption dataoption, bool visible)
        {
            // Duplicate ids are not checked. IsUnit, TimeFormat and DateFormat stay at their
            // defaults until InitProperty runs, and the new item is returned so the caller can
            // change it further.
            ElementItem item = new ElementItem();
            item.Id = id;
            item.DataType = datatype;
            item.DataIndex = dataindex;
            item.Caption = caption;
            item.Text = text;
            item.Value = value;
            item.PropertyBar = propertybar;
            item.Scalable = scalable;
            item.Width = width;
            item.Height = height;
            item.DataOption = dataoption;
            item.Visible = visible;
            Add(item);
            return item;
        }

        /// <summary>
        /// 设置每一项的属性
        /// </summary>
        public void InitProperty(bool isunit, TimeFormatOption timeformat, DateFormatOption dateformat)
        {
            // Only items already in the list are changed. Items added afterwards keep their
            // defaults, and an empty list is left as it is.
            for (int i = 0; i < Count; i++)
            {
                this[i].IsUnit = isunit;
                this[i].TimeFormat = timeformat;
                this[i].DateFormat = dateformat;
            }
        }
    }

    /// <summary>
    /// 元素类型对应的属性栏
    /// </summary>
    public class PropertyPeriodBars
    {
        public int IndexOf(ElementLabelType type)
        {
            // No lookup is made: the result is the enum's numeric value, so it follows however
            // ElementLabelType is numbered.
            return (int)type;
        }
    }
}
