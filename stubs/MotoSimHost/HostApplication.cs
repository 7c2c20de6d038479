// Stand-in for the simulator's application object and ribbon, the two COM objects it hands to a
// plug-in.
using MotoSimEG_VRC;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MotoSimHost
{
    /// <summary>
    /// A COM class of the stand-in's own: objects derived from it are COM objects under Mono, so a
    /// plug-in may release them with Marshal.ReleaseComObject.
    /// </summary>
    [ComImport, Guid("BFDE27AE-F8F9-462E-A9E7-E27725165503")]
    public class HostComObject
    {
    }

    public class HostApplication : HostComObject, MotoSimEG_VRC.Application
    {
        static HostApplication()
        {
            ExtensibleClassFactory.RegisterObjectCreationCallback(p => Marshal.GetIUnknownForObject(new object()));
        }

        private readonly Form _mainWindow;

        public HostApplication(Form mainWindow, Control ribbon, Func<int, object> pluginById)
        {
            _mainWindow = mainWindow;
            RibbonManager = new RibbonManager(ribbon, pluginById);
        }

        public Cell Cell { get; private set; }
        public IRibbonMgr RibbonManager { get; }
        public int ScreenUpdating { get; set; }
        public int Hwnd => (int)_mainWindow.Handle.ToInt64();

        public Cell Open(string cellFileName) => Cell = new HostCell(cellFileName);

        /// <summary>
        /// The simulator's hardware-key check: the stand-in has no key and always refuses.
        /// </summary>
        public int HwKeyCheck(string keyString) => 0;

        public void Quit() => _mainWindow.Close();

        public void Repaint() => _mainWindow.Refresh();
    }

    /// <summary>
    /// Shows each category as a row of the main window's ribbon: its name, its bitmaps and its
    /// buttons, whose click and enable-check call the plug-in methods they name.
    /// </summary>
    public class RibbonManager : HostComObject, IRibbonMgr
    {
        static RibbonManager()
        {
            ExtensibleClassFactory.RegisterObjectCreationCallback(p => Marshal.GetIUnknownForObject(new object()));
        }

        private readonly Control _ribbon;
        private readonly Func<int, object> _pluginById;
        private readonly Dictionary<int, FlowLayoutPanel> _categories = new Dictionary<int, FlowLayoutPanel>();
        private int _lastId;

        public RibbonManager(Control ribbon, Func<int, object> pluginById)
        {
            _ribbon = ribbon;
            _pluginById = pluginById;
        }

        public int AddCategory(int pluginID, string categoryName, string smallBitmapFile, string largeBitmapFile)
        {
            var category = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Name = categoryName };
            category.Controls.Add(new Label { Text = categoryName, AutoSize = true });
            // The plug-in deletes the files right after this call, so they are read now.
            foreach (var file in new[] { smallBitmapFile, largeBitmapFile })
                if (File.Exists(file))
                {
                    var image = new Bitmap(new MemoryStream(File.ReadAllBytes(file)));
                    category.Controls.Add(new PictureBox { Image = image, Size = image.Size, BorderStyle = BorderStyle.FixedSingle });
                }
            _categories[++_lastId] = category;
            _ribbon.Controls.Add(category);
            return _lastId;
        }

        public void AddButton(int pluginID, int categoryID, string panelName, string buttonName, string toolTip, string bitmapFile, int imageIndex, int buttonStyle, string clickFunction, string enableCheckFunction)
        {
            var button = new Button { Text = buttonName, AutoSize = true, Tag = (Func<bool>)(() => (int)Call(pluginID, enableCheckFunction) == 1) };
            button.Click += (sender, args) => Call(pluginID, clickFunction);
            _categories[categoryID].Controls.Add(button);
        }

        public void RemoveCategory(int pluginID, int categoryID)
        {
            _ribbon.Controls.Remove(_categories[categoryID]);
            _categories[categoryID].Dispose();
            _categories.Remove(categoryID);
        }

        /// <summary>
        /// Sets each button's Enabled from its enable-check; the main window's timer calls it.
        /// </summary>
        public void UpdateButtons()
        {
            foreach (var category in _categories.Values)
                foreach (Control control in category.Controls)
                    if (control.Tag is Func<bool> enableCheck)
                        control.Enabled = enableCheck();
        }

        private object Call(int pluginID, string method)
        {
            var plugin = _pluginById(pluginID);
            return plugin.GetType().GetMethod(method).Invoke(plugin, null);
        }
    }
}
