/*
 * Covers the label editor's support classes: the element context menu, EditorItems, its property
 * grid presentation, and the undo manager. EditorItems handles hit testing, selection and copying,
 * and the grid shows translated names and value converters. EditorItems holds positioned items and
 * also exposes label-wide settings whose edits raise OnRefresh. UndoManager stores copies of that
 * list that can be walked back and forth and copied back into the live list.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VELLAVO.Class;
using Xunit;

namespace ClassLibrary.Tests
{
    public class EditorTests : TestBase
    {
        [Fact]
        public void ContextMenuRaisesItsEventsAndTakesCaptionsByPosition()
        {
            // Captions are overridden by position: key 1 renames the second entry, and the rest
            // keep their defaults.
            UseLanguage("[LEContextMenuStrip]\n1=Change Element\n");
            var menu = new LEContextMenuStrip();
            var raised = new List<string>();
            menu.OnNewElement += (s, e) => raised.Add("new");
            menu.OnEditElement += (s, e) => raised.Add("edit");
            menu.OnCopyElement += (s, e) => raised.Add("copy");
            menu.OnPasteElement += (s, e) => raised.Add("paste");
            menu.OnDelete += (s, e) => raised.Add("delete");
            menu.OnClick += (s, e) => raised.Add("click:" + ((ToolStripItem)s).Text);
            menu.Execute();

            var items = menu.FruitContextMenuStrip.Items.Cast<ToolStripItem>().ToList();
            Assert.Equal(new[] { "New Element", "Change Element", "", "Copy Element", "Paste Element", "", "Delete" },
                items.Select(i => i is ToolStripSeparator ? "" : i.Text));
            // Every click raises its own event first, then the shared OnClick with the clicked
            // item as sender. Separators add nothing.
            foreach (var item in items) item.PerformClick();
            Assert.Equal(new[] { "new", "click:New Element", "edit", "click:Change Element", "copy", "click:Copy Element",
                "paste", "click:Paste Element", "delete", "click:Delete" }, raised);
        }

        [Fact]
        public void ItemsAreFoundByIdTypeAndPoint()
        {
            var items = new EditorItems();
            // AddItem takes id, x, y, width and height and returns the new item, so its Type can
            // be set in place.
            items.AddItem(1, 10, 10, 50, 20).Type = 7;
            items.AddItem(2, 100, 100, 30, 30);

            Assert.Equal(new Rectangle(10, 10, 50, 20), items.IndexOf(1).Rect);
            Assert.Equal(1, items.IndexOfType(7).Id);
            Assert.Null(items.IndexOfType(8));
            Assert.Null(items.IndexOf(3));
            // (110,120) lies inside item 2's rectangle, which spans 100–130 on both axes. The hit
            // item becomes selected, while item 1 stays unselected.
            EditorItem hit = items.IndexOf(new Point(110, 120));
            Assert.Equal(2, hit.Id);
            Assert.Equal(SelectOption.soSelected, hit.Option);
            Assert.Equal(SelectOption.soNULL, items.IndexOf(1).Option);
            // (80,80) lies past item 1, which ends at x 60 and y 30, and before item 2, so no item
            // is hit.
            Assert.Null(items.IndexOf(new Point(80, 80)));

            // Adding an item already in the list leaves the count at 2.
            items.Additem(hit);
            Assert.Equal(2, items.Count);
        }

        [Fact]
        public void IntersectsSelectsTouchedItemsIntoAnotherList()
        {
            var items = new EditorItems();
            items.AddItem(1, 0, 0, 10, 10);
            items.AddItem(2, 50, 50, 10, 10);
            items.AddItem(3, 200, 200, 10, 10);
            var selected = new EditorItems();
            // The rectangle spans 5–55. Item 1 (0–10) and item 2 (50–60) overlap it, but item 3 at
            // 200 does not. Touched items are added to selected and marked selected, while item 3
            // keeps soNULL.
            items.Intersects(selected, new Rectangle(5, 5, 50, 50));
            Assert.Equal(new[] { 1, 2 }, selected.Select(i => i.Id));
            Assert.True(selected.All(i => i.Option == SelectOption.soSelected));
            Assert.Equal(SelectOption.soNULL, items[2].Option);
        }

        [Fact]
        public void AssignCopiesEveryItem()
        {
            var source = new EditorItems();
            source.AddItem(4, 1, 2, 3, 4).Type = 9;
            source[0].Design = DesignOption.doDesign;
            var copy = new EditorItems();
            copy.AddItem(99, 0, 0, 0, 0);
            // Assign drops the target's old item 99. It then adds a separate copy of each source
            // item with the same Rect, Type, Id and Design.
            copy.Assign(source);
            Assert.Single(copy);
            Assert.NotSame(source[0], copy[0]);
            Assert.Equal(new Rectangle(1, 2, 3, 4), copy[0].Rect);
            Assert.Equal(9, copy[0].Type);
            Assert.Equal(4, copy[0].Id);
            Assert.Equal(DesignOption.doDesign, copy[0].Design);
        }

        [Fact]
        public void PropertyGridShowsLabelSettingsAndChangesThem()
        {
            // Eddy's display name and description come from these sections. Other properties show
            // their keys, as the sorted labels below expect.
            UseLanguage("[SRDisplayName]\nEditorItemsEddy=Rotation\n[SRDescription]\nEditorItemsEddyDesc=Rotation of the label\n");
            var items = new EditorItems();
            items.AddItem(1, 0, 0, 10, 10);
            int refreshed = 0;
            items.OnRefresh += (s, e) => refreshed++;
            var form = new Form();
            var grid = new PropertyGrid { Dock = DockStyle.Fill };
            form.Controls.Add(grid);
            // The form is shown so the grid builds its rows. The root is reached through Parent,
            // and properties sit one level under each category.
            form.Show();
            grid.SelectedObject = items;

            GridItem root = grid.SelectedGridItem;
            while (root.Parent != null) root = root.Parent;
            var shown = new List<GridItem>();
            foreach (GridItem category in root.GridItems) foreach (GridItem item in category.GridItems) shown.Add(item);
            Assert.Equal(new[] { "EditorItemPagerOrientation", "EditorItemsIsGridLine", "EditorItemsIsShowLine",
                "EditorItemsLVersion", "EditorItemsOption", "Rotation" }, shown.Select(i => i.Label).OrderBy(l => l));
            GridItem eddy = shown.Single(i => i.Label == "Rotation");
            Assert.Equal("Rotation of the label", eddy.PropertyDescriptor.Description);
            form.Close();

            // The same converters are read without the grid, to check the standard values and the
            // setters.
            PropertyDescriptorCollection props = TypeDescriptor.GetConverter(items).GetProperties(items);
            PropertyDescriptor rotation = props["Eddy"];
            Assert.Equal(new[] { "0度", "90度", "180度", "270度" },
                rotation.Converter.GetStandardValues().Cast<object>().Select(v => rotation.Converter.ConvertToString(v)));
            // Exclusive standard values limit entry to the four listed angles.
            Assert.True(rotation.Converter.GetStandardValuesExclusive());
            rotation.SetValue(items, rotation.Converter.ConvertFromString("180度"));
            // 180度 maps to Eddy180, stored as the integer 2.
            Assert.Equal((int)LabelEddy.Eddy180, items.Eddy);
            Assert.Equal("向下", props["PagerOrientation"].Converter.ConvertToString(items.PagerOrientation));

            PropertyDescriptor option = props["Option"];
            // Setting Option applies to each item's Design, and the default choice gives doNULL.
            option.SetValue(items, option.Converter.ConvertFromString("默认"));
            Assert.Equal(DesignOption.doNULL, items[0].Design);
            PropertyDescriptor gridline = props["IsGridLine"];
            gridline.SetValue(items, gridline.Converter.ConvertFromString("是"));
            Assert.Equal(1, items.IsGridLine);
            Assert.Equal("否", props["IsShowLine"].Converter.ConvertToString(items.IsShowLine));
            Assert.Equal("旧秤(3.3V,5V)", props["LVersion"].Converter.ConvertToString(1));
            // The test expects three OnRefresh calls, matching the three values set through
            // descriptors above.
            Assert.Equal(3, refreshed);
        }

        [Fact]
        public void UndoWalksBackAndForthThroughCopies()
        {
            var undo = new UndoManager();
            var states = new List<UndoOption>();
            undo.Onundo += (s, o) => states.Add(o);
            var live = new EditorItems();
            live.AddItem(1, 0, 0, 10, 10);
            // Back stores a copy of the live list, so adding item 2 afterwards leaves the first
            // snapshot with one item.
            undo.Back(live);
            live.AddItem(2, 20, 20, 10, 10);
            undo.Back(live);

            EditorItems first = undo.Prior();
            Assert.Single(first);
            Assert.Equal(2, undo.Next().Count);
            // Next at the newest snapshot returns that snapshot again rather than moving past the
            // end.
            Assert.Equal(2, undo.Next().Count);

            Assert.Single(undo.Prior());
            live.AddItem(3, 40, 40, 10, 10);
            // Storing after a Prior discards the redo branch, leaving two snapshots.
            undo.Back(live);
            Assert.Equal(2, undo.Count);
            Assert.Single(undo.Prior());
            Assert.Equal(3, undo.Next().Count);
            // Onundo fires once for each Back, Prior and Next call, so the nine values follow the
            // nine calls above in order.
            Assert.Equal(new[] { UndoOption.uoRedo, UndoOption.uoUndo, UndoOption.uoRedo, UndoOption.uoUndo, UndoOption.uoUndo,
                UndoOption.uoRedo, UndoOption.uoUndo, UndoOption.uoRedo, UndoOption.uoUndo }, states.ToArray());

            // Resume copies the snapshot into live, replacing its items with new instances.
            undo.Resume(first, live);
            Assert.Single(live);
            Assert.Equal(1, live[0].Id);
            Assert.NotSame(first[0], live[0]);
        }
    }
}
