/*
 * Exercises the record toolbar through its tool strip items. Clicking buttons or calling its
 * methods must toggle edit mode, raise the matching events, disable the attached grid while a
 * record is edited, and show or hide items through boolean switches. Items are found by name on
 * the bar's first child control, and enabled buttons are compared in a fixed order. Search key
 * handling and caption loading from the built-in table or a language file are covered too.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VELLAVO.Class;
using Xunit;

namespace ClassLibrary.Tests
{
    public class ControlBarTests : TestBase
    {
        /// <summary>
        /// Looks items up by name on the ToolStrip, which must be the bar's first child control.
        /// The string indexer returns null for an unknown name, so a misspelt name fails with a
        /// null reference rather than an assertion.
        /// </summary>
        static ToolStripItem Item(controlbar bar, string name)
        {
            return ((ToolStrip)bar.Controls[0]).Items[name];
        }

        /// <summary>
        /// These buttons' enabled state marks edit mode. The optional items SaveAsBtn,
        /// detectbutton, openBtn and settingbtn are left out.
        /// </summary>
        static readonly string[] EditButtons = { "newbtn", "editbtn", "savebtn", "deletebtn", "Cancelbtn", "refreshbtn",
            "firstbtn", "nextbtn", "previousbtn", "lastbtn", "sendbtn", "closebtn" };

        static string[] Enabled(controlbar bar)
        {
            // Keeps the EditButtons order, so assertions check both which buttons are enabled and
            // the order they appear in.
            return EditButtons.Where(n => Item(bar, n).Enabled).ToArray();
        }

        [Fact]
        public void NewEntersEditModeAndCancelLeavesIt()
        {
            var bar = new controlbar();
            var grid = new gridcontrol();
            bar.GridControl = grid;
            int appended = 0, cancelled = 0;
            bar.OnAppend += (s, e) => appended++;
            bar.OnCancel += (s, e) => cancelled++;

            // With an OnAppend subscriber, new enters append mode: only save and cancel stay
            // enabled and the grid is disabled.
            Item(bar, "newbtn").PerformClick();
            Assert.Equal(1, appended);
            Assert.True(bar.IsAppend);
            Assert.Equal(new[] { "savebtn", "Cancelbtn" }, Enabled(bar));
            Assert.False(grid.Enabled);

            Item(bar, "Cancelbtn").PerformClick();
            Assert.Equal(1, cancelled);
            Assert.False(bar.IsAppend);
            // Leaving edit mode re-enables the other ten buttons and the grid.
            Assert.Equal(EditButtons.Where(n => n != "savebtn" && n != "Cancelbtn"), Enabled(bar));
            Assert.True(grid.Enabled);
        }

        [Fact]
        public void EditAndSetEditStatusEnterEditModeAndSaveOkLeavesIt()
        {
            var bar = new controlbar();
            var grid = new gridcontrol();
            bar.GridControl = grid;
            // A handler is attached before Edit(). The no-subscriber test below shows that when
            // nothing listens, new leaves the bar outside edit mode.
            bar.OnEdit += (s, e) => { };

            // Edit() enters edit mode with IsAppend false, while SetEditStatus below enters it
            // with IsAppend set. SaveOk leaves either mode and clears IsAppend.
            bar.Edit();
            Assert.False(bar.IsAppend);
            Assert.Equal(new[] { "savebtn", "Cancelbtn" }, Enabled(bar));
            Assert.False(grid.Enabled);
            bar.SaveOk();
            Assert.True(grid.Enabled);
            Assert.True(Item(bar, "newbtn").Enabled);

            bar.SetEditStatus();
            Assert.True(bar.IsAppend);
            Assert.Equal(new[] { "savebtn", "Cancelbtn" }, Enabled(bar));
            bar.SaveOk();
            Assert.False(bar.IsAppend);
            Assert.False(Item(bar, "savebtn").Enabled);
        }

        [Fact]
        public void NewWithoutSubscriberStaysOutOfEditMode()
        {
            // There is no OnAppend subscriber, so the click must not switch to edit mode.
            var bar = new controlbar();
            Item(bar, "newbtn").PerformClick();
            Assert.False(bar.IsAppend);
            Assert.False(Item(bar, "savebtn").Enabled);
        }

        [Fact]
        public void EachButtonRaisesItsEvent()
        {
            var pairs = new[] {
                ("newbtn", "OnAppend"), ("editbtn", "OnEdit"), ("savebtn", "OnSave"), ("SaveAsBtn", "OnSaveAs"),
                ("Cancelbtn", "OnCancel"), ("deletebtn", "OnDelete"), ("refreshbtn", "OnRefresh"), ("firstbtn", "OnFirst"),
                ("previousbtn", "OnPrevious"), ("nextbtn", "OnNext"), ("lastbtn", "OnLast"), ("sendbtn", "OnSend"),
                ("closebtn", "OnClose"), ("detectbutton", "OnDetect"), ("openBtn", "OnOpen"), ("settingbtn", "OnSetting") };
            foreach (var (button, name) in pairs)
            {
                // A fresh bar for each pair keeps the edit state from one click out of the next.
                var bar = new controlbar();
                // These switches make the optional items available, and SetEditStatus enables save
                // and cancel. PerformClick only raises Click on an item that is both enabled and
                // available.
                bar.IsDetect = true;
                bar.OpenVisible = true;
                bar.IsSetting = true;
                bar.VisibleSaveAs = true;
                if (button == "savebtn" || button == "Cancelbtn") bar.SetEditStatus();
                string raised = null;
                // Subscribes one recorder to every public EventHandler event declared on
                // controlbar itself, skipping inherited Control events. raised therefore holds the
                // last event fired, which must be the button's own.
                foreach (var ev in typeof(controlbar).GetEvents().Where(ev => ev.EventHandlerType == typeof(EventHandler)
                    && ev.DeclaringType == typeof(controlbar)))
                {
                    // Copied into a local so that each lambda records its own event name.
                    string evname = ev.Name;
                    ev.AddEventHandler(bar, new EventHandler((s, e) => raised = evname));
                }
                Item(bar, button).PerformClick();
                Assert.Equal(name, raised);
            }
        }

        [Fact]
        public void SwitchesShowAndHideTheirItems()
        {
            var bar = new controlbar();
            // Each pair names an item and the switch that governs it. IsDetect also covers
            // toolStripSeparator5, and VisibleSearch covers all three search items.
            var switches = new (string item, Action<bool> set)[] {
                ("SaveAsBtn", v => bar.VisibleSaveAs = v), ("settingbtn", v => bar.IsSetting = v),
                ("detectbutton", v => bar.IsDetect = v), ("toolStripSeparator5", v => bar.IsDetect = v),
                ("toolStripSeparator1", v => bar.Separator1 = v), ("toolStripSeparator3", v => bar.Separator3 = v),
                ("toolStripSeparator4", v => bar.Separator4 = v), ("sendbtn", v => bar.SendVisible = v),
                ("lastbtn", v => bar.LastVisible = v), ("nextbtn", v => bar.NextVisible = v),
                ("previousbtn", v => bar.PreviousVisible = v), ("firstbtn", v => bar.FirstVisible = v),
                ("deletebtn", v => bar.DeleteVisible = v), ("Cancelbtn", v => bar.CancelVisible = v),
                ("savebtn", v => bar.SaveVisible = v), ("refreshbtn", v => bar.RefreshVisible = v),
                ("newbtn", v => bar.AppendVisible = v), ("editbtn", v => bar.EditVisible = v),
                ("openBtn", v => bar.OpenVisible = v), ("searchentryedt1", v => bar.VisibleSearch = v),
                ("searchentrycbx1", v => bar.VisibleSearch = v), ("searchentrylbl1", v => bar.VisibleSearch = v) };
            foreach (var (item, set) in switches)
            {
                set(true);
                // Available reports the item's own visibility even though the bar is never shown.
                // The item name serves as the failure message.
                Assert.True(Item(bar, item).Available, item);
                set(false);
                Assert.False(Item(bar, item).Available, item);
            }
        }

        [Fact]
        public void SearchReportsFieldTextAndEnter()
        {
            var bar = new controlbar();
            bar.VisibleSearch = true;
            var field = (ToolStripComboBox)Item(bar, "searchentrycbx1");
            var text = (ToolStripTextBox)Item(bar, "searchentryedt1");
            Keys pressed = Keys.None;
            bar.OnMyKeyDown += (s, e) => pressed = e.KeyCode;

            Assert.Equal(new object[] { "PLU No.", "Name" }, field.Items.Cast<object>());
            field.SelectedIndex = 1;
            text.Text = "Apple";
            // OnKeyDown is protected on ToolStripControlHost, so it is invoked through reflection
            // on the text box host.
            MethodInfo keydown = typeof(ToolStripControlHost).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            keydown.Invoke(text, new object[] { new KeyEventArgs(Keys.A) });
            // A letter key must not raise OnMyKeyDown. Only Return reports, and after it the
            // selected field index and the typed text are exposed.
            Assert.Equal(Keys.None, pressed);
            keydown.Invoke(text, new object[] { new KeyEventArgs(Keys.Return) });

            Assert.Equal(Keys.Return, pressed);
            Assert.Equal(1, bar.SearchenFieldValue);
            Assert.Equal("Apple", bar.SearchenTextBoxValue);
        }

        [Fact]
        public void LoadlanguageTakesCaptionsFromTheStringTable()
        {
            var bar = new controlbar();
            bar.Loadlanguage();
            // Without a language file, the captions come from the built-in Chinese table.
            Assert.Equal("新建", Item(bar, "newbtn").Text);
            Assert.Equal("最后一条", Item(bar, "lastbtn").Text);
            Assert.Equal("搜索", Item(bar, "searchentrylbl1").Text);

            UseLanguage("[ControlBar]\nnewbtn.Text=New record\nsearchentrylbl1.Text=Find\n");
            bar.Loadlanguage();
            Assert.Equal("New record", Item(bar, "newbtn").Text);
            Assert.Equal("Find", Item(bar, "searchentrylbl1").Text);
            // Keys missing from the language file keep their built-in caption, here the save
            // button's.
            Assert.Equal("保存", Item(bar, "savebtn").Text);
        }
    }
}
