using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ValdaLor.MdiTabStrip
{
    /// <summary>A strip of tabs, one for each open child window of the MDI form it sits on; a click brings that
    /// window forward, and the strip raises MdiTabAdded and MdiTabClosed as windows open and close.</summary>
    public class MdiTabStrip : ToolStrip
    {
        public readonly List<MdiTab> Tabs = new List<MdiTab>();

        public event EventHandler<MdiTabStripTabEventArgs> MdiTabAdded;
        public event EventHandler<MdiTabStripTabEventArgs> MdiTabClosed;

        public MdiTabStrip()
        {
            GripStyle = ToolStripGripStyle.Hidden;
            Dock = DockStyle.Top;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Form form = FindForm();
            if (form != null && form.IsMdiContainer)
            {
                form.MdiChildActivate -= OnMdiChildActivate;
                form.MdiChildActivate += OnMdiChildActivate;
            }
        }

        private void OnMdiChildActivate(object sender, EventArgs e)
        {
            Form child = ((Form)sender).ActiveMdiChild;
            if (child == null || Tabs.Exists(t => t.Form == child))
            {
                foreach (MdiTab tab in Tabs)
                    tab.Checked = tab.Form == child;
                return;
            }
            MdiTab added = new MdiTab(child);
            added.Click += (s, a) => added.Form.Activate();
            child.FormClosed += (s, a) =>
            {
                Tabs.Remove(added);
                Items.Remove(added);
                MdiTabClosed?.Invoke(this, new MdiTabStripTabEventArgs(added));
            };
            child.TextChanged += (s, a) => added.Text = child.Text;
            Tabs.Add(added);
            Items.Add(added);
            foreach (MdiTab tab in Tabs)
                tab.Checked = tab == added;
            MdiTabAdded?.Invoke(this, new MdiTabStripTabEventArgs(added));
        }
    }

    /// <summary>One tab of the strip: the child window it stands for.</summary>
    public class MdiTab : ToolStripButton
    {
        public readonly Form Form;

        public MdiTab(Form form) : base(form.Text)
        {
            Form = form;
        }
    }

    public class MdiTabStripTabEventArgs : EventArgs
    {
        public readonly MdiTab MdiTab;

        public MdiTabStripTabEventArgs(MdiTab tab)
        {
            MdiTab = tab;
        }
    }
}
