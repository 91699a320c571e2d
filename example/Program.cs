/*
 * Runs a demo with three windows: a main window holding an empty dock panel, a floating window
 * with a note editor under a strip of caption tools, and a borderless floating form. Each tool
 * lives in its own small panel, which passes paint, click and hover on to it. Both floating
 * windows are owned by the main window and appear once it is shown.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace Example
{
    // A small editor: typing marks it dirty, which puts a '*' on its tab text.
    class NoteEditor : DockContentEditor
    {
        public NoteEditor()
        {
            TabText = Text = "Note";
            TextBox box = new TextBox { Dock = DockStyle.Fill, Multiline = true };
            // Setting IsDirty puts the '*' on TabText, and copying TabText into Text carries that
            // mark to the window caption as well.
            box.TextChanged += (sender, e) => { IsDirty = true; Text = TabText; };
            Controls.Add(box);
        }

        public override void BindingLoad() { }
        public override void BindingSave() { }
        public override bool CheckForm() { return true; }
        public override Task<bool> DataFetch() { return Task.FromResult(true); }
        public override Task<bool> DataPush() { return Task.FromResult(true); }
        public override void StateUI(object sender, EventArgs e) { }
    }

    static class Program
    {
        [STAThread]
        static void Main()
        {
            // Must run before any control is created, or visual styles do not apply to it.
            Application.EnableVisualStyles();

            Form main = new Form { Text = "Example", Size = new Size(500, 300) };
            main.Controls.Add(DockClientHelper.CreateDockPanel());

            FloatWindow floatWindow = new FloatWindow(new DockPane(new NoteEditor(), DockState.Float, true)) { Text = "Float window", Owner = main };
            FlowLayoutPanel toolBar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 24, BackColor = Color.SteelBlue };
            foreach (Tool tool in new Tool[] { new TopMostTool(floatWindow), new MinimizeTool(floatWindow), new MaximizeTool(floatWindow), new CloseTool(floatWindow) })
            {
                Panel host = new Panel { Size = new Size(18, 18) };
                host.Paint += (sender, e) => tool.Paint(e);
                host.MouseClick += (sender, e) => tool.OnClick(e);
                // A tool's hover colour shows only on its next paint, so Invalidate is needed here
                // and on leave.
                host.MouseEnter += (sender, e) => { tool.Hover = true; host.Invalidate(); };
                host.MouseLeave += (sender, e) => { tool.Hover = false; host.Invalidate(); };
                toolBar.Controls.Add(host);
            }
            floatWindow.Controls.Add(toolBar);

            BorderlessFloatingForm borderless = new BorderlessFloatingForm { Text = "Borderless", Owner = main };
            // The last two callbacks run when the close and pin buttons are clicked; here the pin
            // button flips TopMost.
            borderless.Initialize(Glyph(Color.Firebrick), Glyph(Color.SteelBlue), () => borderless.Close(), () => borderless.TopMost = !borderless.TopMost);
            borderless.Size = new Size(300, 200);

            // Showing waits for Shown so the owner is already on screen, and owned forms stay in
            // front of it.
            main.Shown += (sender, e) => { floatWindow.Show(); borderless.Show(); };
            Application.Run(main);
        }

        // A 16x16 image of a filled square, for the borderless form's buttons.
        static Image Glyph(Color color)
        {
            // The 8x8 square at (4,4) is centred in the 16x16 image, with a 4-pixel margin on each
            // side.
            Bitmap bitmap = new Bitmap(16, 16);
            using (Graphics graphics = Graphics.FromImage(bitmap))
                graphics.FillRectangle(new SolidBrush(color), 4, 4, 8, 8);
            return bitmap;
        }
    }
}
