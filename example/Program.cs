/*
 * Builds one window with a two-row grid, a property grid that edits an EditorItems collection, a
 * toolbar bound to that grid, and a context menu for the form. Nearly every toolbar and menu event
 * only writes its name to the console. Save also calls SaveOk on the bar. Close closes the form,
 * which ends Application.Run. Send sets up a device and downloads a file to it, and the three
 * static callbacks report that transfer's progress, errors and completion.
 */
using System;
using System.Windows.Forms;
using VELLAVO.Class;

namespace Example
{
    /// <summary>
    /// A record toolbar over a grid, a property grid of label items and the element menu;
    /// Send sends the file named by the first argument to the scale (the AclasSDK stand-in).
    /// </summary>
    static class Program
    {
        /// <summary>
        /// These delegate instances sit in static fields, so they stay referenced for the whole run
        /// after the Send handler passes them to _Config.
        /// </summary>
        static bkOnprogress onprogress = (h, index, total) => Console.WriteLine("progress " + index + "/" + total);
        static bkOnerror onerror = (h, code) => Console.WriteLine("error " + code + ": " + new ErrDefines().IndexOf(code));
        static bkOncomplete oncomplete = h => Console.WriteLine("complete");

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread for features such as
        /// the clipboard and common dialogs.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            var form = new Form { Text = "VELLAVO example", Width = 1150, Height = 500 };
            var grid = new gridcontrol { Dock = DockStyle.Left, Width = 300 };
            grid.Columns.Add("plu", "PLU No.");
            grid.Columns.Add("name", "Name");
            grid.Rows.Add(1, "Apple");
            grid.Rows.Add(2, "Pear");
            var items = new EditorItems();
            items.AddItem(1, 10, 10, 100, 30);
            items.AddItem(2, 10, 50, 100, 30);
            var properties = new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = items };
            var bar = new controlbar { Dock = DockStyle.Top, GridControl = grid, VisibleSearch = true };
            bar.Loadlanguage();

            bar.OnAppend += (s, e) => Console.WriteLine("New");
            bar.OnEdit += (s, e) => Console.WriteLine("Edit");
            bar.OnSave += (s, e) => { Console.WriteLine("Save"); bar.SaveOk(); };
            bar.OnSaveAs += (s, e) => Console.WriteLine("Save As");
            bar.OnCancel += (s, e) => Console.WriteLine("Cancel");
            bar.OnDelete += (s, e) => Console.WriteLine("Delete");
            bar.OnRefresh += (s, e) => Console.WriteLine("Refresh");
            bar.OnFirst += (s, e) => Console.WriteLine("First");
            bar.OnPrevious += (s, e) => Console.WriteLine("Previous");
            bar.OnNext += (s, e) => Console.WriteLine("Next");
            bar.OnLast += (s, e) => Console.WriteLine("Last");
            bar.OnDetect += (s, e) => Console.WriteLine("Detect");
            bar.OnOpen += (s, e) => Console.WriteLine("Open");
            bar.OnSetting += (s, e) => Console.WriteLine("Setting");
            bar.OnMyKeyDown += (s, e) => Console.WriteLine("Search " + bar.SearchenFieldValue + " " + bar.SearchenTextBoxValue);
            bar.OnClose += (s, e) => { Console.WriteLine("Close"); form.Close(); };
            bar.OnSend += (s, e) =>
            {
                // With no command-line argument, the file name is an empty string, both here and
                // in the _Download call below.
                Console.WriteLine("Send " + (args.Length > 0 ? args[0] : ""));
                // The handle returned here ties the calls together: _Config sets it up before
                // _Download uses it, and each Send click asks for a new one.
                uint handle = AclasLs2Dll._AddDevice("1");
                AclasLs2Dll._Config(handle, "127.0.0.1", "", "1", 9600, (int)AclasLs2Dll.TCommunicationsMode.cmUDP, onprogress, onerror, oncomplete);
                AclasLs2Dll._Download(handle, AclasLs2Dll.tcmdname.downPlu, args.Length > 0 ? args[0] : "");
            };

            var menu = new LEContextMenuStrip();
            menu.OnNewElement += (s, e) => Console.WriteLine("New Element");
            menu.OnEditElement += (s, e) => Console.WriteLine("Edit Element");
            menu.OnCopyElement += (s, e) => Console.WriteLine("Copy Element");
            menu.OnPasteElement += (s, e) => Console.WriteLine("Paste Element");
            menu.OnDelete += (s, e) => Console.WriteLine("Delete Element");
            menu.OnClick += (s, e) => Console.WriteLine("Menu " + ((ToolStripItem)s).Text);
            menu.Execute();

            // Docking is laid out from the last control added back to the first. The bar takes the
            // top, the grid takes the left of what remains, and the property grid fills the rest.
            form.Controls.Add(properties);
            form.Controls.Add(grid);
            form.Controls.Add(bar);
            form.ContextMenuStrip = menu.FruitContextMenuStrip;
            Application.Run(form);
        }
    }
}
