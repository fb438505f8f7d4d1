/*
 * Builds a fixed seven-entry context menu whose items raise per-action callbacks, and relabels
 * them from the current language INI file. Callers subscribe to the OnNewElement, OnEditElement,
 * OnCopyElement, OnPasteElement and OnDelete events first and then call Execute once. Each item's
 * delegate is captured when Execute runs. Every clicked item also raises OnClick, which is read at
 * click time.
 */
using System;
using System.Windows.Forms;


namespace VELLAVO.Class {
    public class LEContextMenuStrip {
        ContextMenuStrip fruitContextMenuStrip = new ContextMenuStrip();
        EventHandler ClickCallback = null;
        EventHandler NewElementCallback = null;
        EventHandler EditElementCallback = null;
        EventHandler DeleteCallback = null;
        EventHandler CopyElementCallback = null;
        EventHandler PasteElementCallback = null;
        public ContextMenuStrip FruitContextMenuStrip {
            get { return fruitContextMenuStrip; }
        }
        #region 事件
        public event EventHandler OnClick {
            add {
                ClickCallback += value;
            }
            remove {
                ClickCallback -= value;
            }
        }
        public event EventHandler OnNewElement {
            add {
                NewElementCallback += value;
            }
            remove {
                NewElementCallback -= value;
            }
        }
        public event EventHandler OnEditElement {
            add {
                EditElementCallback += value;
            }
            remove {
                EditElementCallback -= value;
            }
        }
        public event EventHandler OnDelete {
            add {
                DeleteCallback += value;
            }
            remove {
                DeleteCallback -= value;
            }
        }

        public event EventHandler OnCopyElement {
            add {
                CopyElementCallback += value;
            }
            remove {
                CopyElementCallback -= value;
            }
        }

        public event EventHandler OnPasteElement {
            add {
                PasteElementCallback += value;
            }
            remove {
                PasteElementCallback -= value;
            }
        }

        private void LoadLanguage()
        {
            inifiles fs = new inifiles(Pub.CurrentlyLanguage);
            for (int i = 0; i < fruitContextMenuStrip.Items.Count; i++)
            {
                // The key is the item's position in the collection, including separators, and the
                // item's current text is passed as the third argument. For example, key "3" in
                // section "LEContextMenuStrip" relabels "Copy Element".
                string str_t = fs.IniReadValue("LEContextMenuStrip", i.ToString(), fruitContextMenuStrip.Items[i].Text);
                // A value that is blank after trimming keeps the English default text.
                if (str_t.Trim() != "")
                    fruitContextMenuStrip.Items[i].Text = str_t;
            }
        }
        public void Execute()
        {
            // Each callback field is passed by value, and delegates are immutable, so handlers
            // added to these events after Execute never reach the items. Calling Execute again
            // appends a second set of entries.
            this.AddContextMenu(0, "New Element", this.fruitContextMenuStrip.Items, this.NewElementCallback);
            this.AddContextMenu(0, "Edit Element", this.fruitContextMenuStrip.Items, this.EditElementCallback);
            // Separators take item positions too, so the INI keys line up as 0 New, 1 Edit, 2
            // separator, 3 Copy, 4 Paste, 5 separator, 6 Delete.
            this.AddContextMenu(0, "-", this.fruitContextMenuStrip.Items, null);
            this.AddContextMenu(0, "Copy Element", this.fruitContextMenuStrip.Items, this.CopyElementCallback);
            this.AddContextMenu(0, "Paste Element", this.fruitContextMenuStrip.Items, this.PasteElementCallback);
            this.AddContextMenu(0, "-", this.fruitContextMenuStrip.Items, null);
            this.AddContextMenu(0, "Delete", this.fruitContextMenuStrip.Items, this.DeleteCallback);
            LoadLanguage();
        }
        #endregion
        private ToolStripMenuItem AddContextMenu(int id, string text, ToolStripItemCollection cms, EventHandler callback) {
            // A "-" adds a separator and returns null. Null or empty text adds nothing and also
            // returns null, so only real menu items are returned.
            if (text == "-")
            {
                ToolStripSeparator tmp = new ToolStripSeparator();
                tmp.Tag = id.ToString();
                cms.Add(tmp);
                return null;
            }
            else if (!string.IsNullOrEmpty(text))
            {
                ToolStripMenuItem tmp = new ToolStripMenuItem(text);
                tmp.Tag = id.ToString();
                // The item's own callback is subscribed before MenuClicked, so the specific action
                // runs first and the general OnClick notification runs after it.
                if (callback != null) tmp.Click += callback;
                tmp.Click += MenuClicked;
                cms.Add(tmp);
                return tmp;
            }
            return null;
        }

        #region 事件

        /// <summary>
        /// The sender is the clicked ToolStripMenuItem, so an OnClick handler can tell the entries
        /// apart by their Text. Every Tag is "0" because Execute always passes id 0.
        /// </summary>
        private void MenuClicked(object sender, EventArgs e) {
            if (ClickCallback != null)
            {
                ClickCallback(sender, e);
            }
        }
        #endregion
    }
}
