/*
 * Holds the editable items of one label layout together with layout-wide settings shown in a
 * property grid: version, rotation, design mode, grid and line display. Most setters store the
 * value and raise OnRefresh so a listener can redraw. The Option setter also pushes the design
 * mode down to every item, and the Eddy setter derives the pager orientation from the rotation.
 * The nested converters limit the grid to six properties and map stored integers to entries of
 * Pub.systemstringdefine1 for drop-down lists. Lookups search the list front to back, and point or
 * rectangle hits mark the items they find as selected.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Design;

namespace VELLAVO.Class {
    /// <summary>
    /// The converter makes the collection expandable in a property grid and restricts its visible
    /// children to the six settings that PropertyConverter lists.
    /// </summary>
    [TypeConverter(typeof(PropertyConverter))]
    public class EditorItems : List<EditorItem>
    {
        /// <summary>
        /// Stored as an enum but exposed as int through LVersion so the combobox converter can map
        /// it; setting it does not raise OnRefresh.
        /// </summary>
        LabelVersion lversion = LabelVersion.lvM3Label;
        [RefreshProperties(RefreshProperties.All)]
        int labelindex = 0;

        int pty = 0;

        int elementtype = 0;

        [SRDisplayName("EditorItemsLVersion")]
        [TypeConverter(typeof(PropertyGridComboxItemLVersion))]
        [SRDescription("EditorItemsLVersionDesc")]
        public int LVersion {
            get {
                return (int)this.lversion;
            }
            set {
                // The integer is cast straight to the enum, so values outside the named members
                // are kept as they are.
                this.lversion = (LabelVersion)value;
            }
        }
        /// <summary>
        /// Hidden from the grid, but changing it still raises OnRefresh.
        /// </summary>
        [Browsable(false)]
        public int Elementtype { get => elementtype; set { elementtype = value; PrintRefresh(); } }
        [Browsable(false)]
        public int Pty { get => pty; set { pty = value; PrintRefresh(); } }

        LabelEddy eddy = LabelEddy.Eddy0;
        [TypeConverter(typeof(PropertyGridComboxItemEddy))]
        [SRDescription("EditorItemsEddyDesc")]
        [SRDisplayName("EditorItemsEddy")]
        public int Eddy {
            get {
                return (int)this.eddy;
            }
            set {
                eddy = (LabelEddy)value;
                // Each quarter turn picks an edge, e.g. setting Eddy to Eddy90 sets the pager
                // orientation to Right; an unnamed value leaves the previous orientation
                // unchanged.
                switch (eddy)
                {
                    case LabelEddy.Eddy0:
                        pagerorientation = PagerOrientationOption.Top;
                        break;
                    case LabelEddy.Eddy90:
                        pagerorientation = PagerOrientationOption.Right;
                        break;
                    case LabelEddy.Eddy180:
                        pagerorientation = PagerOrientationOption.Bottom;
                        break;
                    case LabelEddy.Eddy270:
                        pagerorientation = PagerOrientationOption.Left;
                        break;
                    default:
                        break;
                }
                PrintRefresh();
            }
        }
        /// <summary>
        /// Only written by the Eddy setter; PagerOrientation has only a getter, so the grid shows
        /// it read-only.
        /// </summary>
        PagerOrientationOption pagerorientation = PagerOrientationOption.Top;
        [SRDisplayName("EditorItemPagerOrientation")]
        [TypeConverter(typeof(PropertyGridComboxItemPagerOrientation))]
        [SRDescription("EditorItemPagerOrientationDesc")]
        public int PagerOrientation {
            get {
                return (int)pagerorientation;
            }
        }
        DesignOption option = DesignOption.doDesign;

        [SRDescription("EditorItemsOptionDesc")]
        [SRDisplayName("EditorItemsOption")]
        [TypeConverter(typeof(PropertyGridComboxItemOption))]
        public int Option {
            get {
                return (int)this.option;
            }
            set {
                option = (DesignOption)value;
                // The new mode is copied onto each item already in the list before the refresh;
                // items added afterwards are not updated by this setter.
                for (int i = 0; i < Count; i++)
                {
                    this[i].Design = (DesignOption)value;
                }
                PrintRefresh();
            }
        }

        bool isgridline = false;
        [TypeConverter(typeof(PropertyGridBoolItem))]
        [SRDescription("EditorItemsIsGridLineDesc")]
        [SRDisplayName("EditorItemsIsGridLine")]
        public int IsGridLine {
            // The flag is exposed as 0 or 1 for PropertyGridBoolItem; the setter treats only 1 as
            // true, so 2 or -1 turn it off.
            get { return isgridline ? 1 : 0; }
            set { isgridline = value == 1; PrintRefresh(); }
        }

       bool isshowline = false;
        [TypeConverter(typeof(PropertyGridBoolItem))]
        [SRDisplayName("EditorItemsIsShowLine")]
        [SRDescription("EditorItemsIsShowLineDesc")]
        public int IsShowLine {
            get { return isshowline ? 1 : 0; }
            set { isshowline = value == 1; PrintRefresh(); }
        }
        [SRDisplayName("EditorItemsLabelIndex")]
        [SRDescription("EditorItemsLabelIndexDesc")]
        public int LabelIndex {
            get { return this.labelindex; }
            set { this.labelindex = value; }
        }


        /// <summary>
        /// Rebuilds this list from the source: each entry starts as a fresh EditorItem with zero
        /// id, position and size, then takes its state from the source item via EditorItem.Assign.
        /// UndoManager uses this to build snapshots that are separate list objects.
        /// </summary>
        public void Assign(EditorItems items) {
            Clear();
            for (int i=0;i<items.Count;i++)
            {
                EditorItem item = AddItem(0, 0, 0, 0, 0);
                item.Assign(items[i]);
            }
        }


        /// <summary>
        /// Appends only when the list's equality check does not already find the item, unlike
        /// AddItem, which always appends a new one.
        /// </summary>
        public void Additem(EditorItem item) {
            if (IndexOf(item) == -1) {
                Add(item);
            }
        }


        /// <summary>
        /// Creates, positions and sizes a new item, appends it and returns it so the caller can set
        /// further fields.
        /// </summary>
        public EditorItem AddItem(int id, int x, int y, int width, int height) {
            EditorItem item = new EditorItem();
            item.Id = id;
            item.X = x;
            item.Y = y;
            item.SetRect(width, height);
            Add(item);
            return item;
        }

        /// <summary>
        /// Returns the first item whose Type matches, or null when none does.
        /// </summary>
        public EditorItem IndexOfType(int type) {
            for (int i = 0; i < Count; i++)
            {
                if (this[i].Type == type) return this[i];
            }
            return null;
        }
        /// <summary>
        /// Returns the item itself rather than a position: the first whose Id matches, or null.
        /// </summary>
        public EditorItem IndexOf(int id) {
            for (int i = 0; i < Count; i++)
            {
                if (this[i].Id == id) return this[i];
            }
            return null;
        }
        /// <summary>
        /// Hit test from front to back. The first item containing the point is marked selected and
        /// returned, and later items that also contain it are not checked. Returns null when no
        /// item is hit.
        /// </summary>
        public EditorItem IndexOf(Point p) {
            for (int i = 0; i < Count; i++)
            {
                if (this[i].PtInRect(p))
                {
                    this[i].Option = SelectOption.soSelected;
                    return this[i];
                }
            }
            return null;
        }
        /// <summary>
        /// Marks each item whose rectangle overlaps rect as selected and appends it to e; e is not
        /// cleared first, and nothing checks whether an item is already in it.
        /// </summary>
        public void Intersects(EditorItems e, Rectangle rect)
        {

            EditorItem item = null;
            
            for (int i = 0; i < Count; i++)
            {
                item = this[i];
                if (item.Rect.IntersectsWith(rect))
                {
                    item.Option = SelectOption.soSelected;
                    e.Add(item);
                }
            }
        }


        private class PropertyConverter : ExpandableObjectConverter
        {

            public override PropertyDescriptorCollection GetProperties( ITypeDescriptorContext context, object value, Attribute[] attributes)
            {
                // Takes the unfiltered property set of the value and keeps only these six names,
                // in this order, which hides LabelIndex among others.
                PropertyDescriptorCollection pdc = TypeDescriptor.GetProperties(value, true);
                List<PropertyDescriptor> pd = new List<PropertyDescriptor>();
                pd.Add(pdc["LVersion"]);
                pd.Add(pdc["Eddy"]);
                pd.Add(pdc["Option"]);
                pd.Add(pdc["IsGridLine"]);
                pd.Add(pdc["IsShowLine"]);
                pd.Add(pdc["PagerOrientation"]);
                return new PropertyDescriptorCollection(pd.ToArray());
            }
        }

        public class PropertyGridComboxItemLVersion : ComboboxItemTypeConvert
        {
            /// <summary>
            /// Each combobox converter fills base._hash with pairs of a stored integer and the
            /// index of a named string in Pub.systemstringdefine1. For example, the Eddy converter
            /// pairs value 2 with the entry "Eddy180".
            /// </summary>
            public override void GetConvertHash()
            {
                base._hash.Add(0, Pub.systemstringdefine1.IndexOf("lvM3Label"));
                base._hash.Add(1, Pub.systemstringdefine1.IndexOf("lvOLDLabel"));
            }
        }

        public class PropertyGridComboxItemEddy : ComboboxItemTypeConvert
        {
            public override void GetConvertHash()
            {
                base._hash.Add(0, Pub.systemstringdefine1.IndexOf("Eddy0"));
                base._hash.Add(1, Pub.systemstringdefine1.IndexOf("Eddy90"));
                base._hash.Add(2, Pub.systemstringdefine1.IndexOf("Eddy180"));
                base._hash.Add(3, Pub.systemstringdefine1.IndexOf("Eddy270"));
            }
        }

        public class PropertyGridComboxItemPagerOrientation : ComboboxItemTypeConvert
        {
            public override void GetConvertHash()
            {
                base._hash.Add(0, Pub.systemstringdefine1.IndexOf("Top"));
                base._hash.Add(1, Pub.systemstringdefine1.IndexOf("Right"));
                base._hash.Add(2, Pub.systemstringdefine1.IndexOf("Bottom"));
                base._hash.Add(3, Pub.systemstringdefine1.IndexOf("Left"));
            }
        }

        public class PropertyGridComboxItemOption : ComboboxItemTypeConvert
        {
            public override void GetConvertHash()
            {
                base._hash.Add(0, Pub.systemstringdefine1.IndexOf("doNULL"));
                base._hash.Add(1, Pub.systemstringdefine1.IndexOf("doDesign"));
            }
        }

        public event EventHandler OnRefresh;
        /// <summary>
        /// Raises OnRefresh with null event arguments, doing nothing when no handler is attached;
        /// setters call it after storing the new value.
        /// </summary>
        private void PrintRefresh()
        {
            if (OnRefresh != null)
            {
                OnRefresh(this, null);
            }
        }
    }
}
