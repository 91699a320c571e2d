/*
 * Tests the caption and strip colour tables: their reset values, how SetProfessionalColorTable
 * maps a menu colour scheme onto them, when the strip table raises its text-colour event, and
 * whether XML serialization keeps every colour. Two schemes drive the tests. One is plain, with
 * pressed and strip colours that each test chooses. The other also implements IDockTabCustomColor,
 * and its colours replace the plain mapping.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using WeifenLuo.WinFormsUI;
using Xunit;

namespace Tests
{
    public class ColorTableTests
    {
        // A menu scheme whose pressed-item and strip colours are given by the test.
        private class Scheme : ProfessionalColorTable
        {
            /// <summary>
            /// The defaults make a dark scheme: Navy has brightness (128 + 0) / 2 / 255 ≈ 0.25,
            /// well under IsDarkAColor's 0.5 limit.
            /// </summary>
            public Color PressedBegin = Color.Navy, PressedEnd = Color.Black, Strip = Color.DarkSlateGray;
            public Color ToolBegin = Color.Navy, ToolEnd = Color.Black;

            public override Color MenuItemPressedGradientBegin { get { return PressedBegin; } }
            public override Color MenuItemPressedGradientEnd { get { return PressedEnd; } }
            public override Color MenuStripGradientBegin { get { return Strip; } }
            public override Color ToolStripGradientBegin { get { return ToolBegin; } }
            public override Color ToolStripGradientEnd { get { return ToolEnd; } }
        }

        // A scheme that also carries the custom tab and pad-title colours.
        private class CustomScheme : Scheme, IDockTabCustomColor
        {
            /// <summary>
            /// Every colour here is different, so each assertion shows which member fed which table
            /// property.
            /// </summary>
            public Color TabActiveGradientBegin { get { return Color.White; } }
            public Color TabActiveGradientEnd { get { return Color.Ivory; } }
            public Color TabActiveEdgeColor { get { return Color.Red; } }
            public Color TabInactiveGradientBegin { get { return Color.Green; } }
            public Color TabInactiveGradientEnd { get { return Color.Lime; } }
            public Color TabInactiveEdgeColor { get { return Color.Olive; } }
            public Color PadTabActiveGradientBegin { get { return Color.Pink; } }
            public Color PadTabActiveGradientEnd { get { return Color.Plum; } }
            public Color PadTabActiveEdgeColor { get { return Color.Peru; } }
            public Color PadTitleActiveGradientBegin { get { return Color.LightYellow; } }
            public Color PadTitleActiveGradientEnd { get { return Color.LightCyan; } }
            public Color PadTitleInactiveBackColor { get { return Color.Linen; } }
            public Color StripGradientBegin { get { return Color.Gold; } }
            public Color StripGradientEnd { get { return Color.Orange; } }
        }

        /// <summary>
        /// Serializes to a string and reads it back, so only what the XML text carries survives.
        /// </summary>
        private static T RoundTrip<T>(T table)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, table);
            return (T)serializer.Deserialize(new StringReader(writer.ToString()));
        }

        private static void AssertSameValues<T>(T expected, T actual)
        {
            // String properties are skipped, and Color.Equals also compares name and known-colour
            // state, so a system colour must come back as that system colour and not just its ARGB
            // value.
            foreach (PropertyInfo property in typeof(T).GetProperties().Where(p => p.PropertyType != typeof(string)))
                Assert.True(Equals(property.GetValue(expected), property.GetValue(actual)), property.Name);
        }

        [Fact]
        public void CaptionTableStartsAtResetAndFollowsAScheme()
        {
            // A new table holds the reset values before any scheme is applied.
            DockPaneCaptionColorTable table = new DockPaneCaptionColorTable();
            Assert.Equal(Color.White, table.ActiveBackColor);
            Assert.Equal(Color.FromArgb(185, 209, 234), table.ActiveBackColorGradientBegin);
            Assert.Equal(Color.Transparent, table.InactiveBackColorGradientBegin);
            Assert.Equal(SystemColors.GrayText, table.InactiveTextColor);
            Assert.Equal(Color.FromArgb(177, 211, 255), table.ButtonAutoHide_ActiveOverBackColorGradientBegin);

            Scheme dark = new Scheme();
            table.SetProfessionalColorTable(dark);
            // The pressed colours land swapped: PressedEnd begins the active gradient and
            // PressedBegin ends it.
            Assert.Equal(Color.Black, table.ActiveBackColorGradientBegin);
            Assert.Equal(Color.Navy, table.ActiveBackColorGradientEnd);
            // With this dark scheme, both text colours become WhiteSmoke.
            Assert.Equal(Color.WhiteSmoke, table.ActiveTextColor);
            Assert.Equal(Color.DarkSlateGray, table.InactiveBackColorGradientEnd);
            Assert.Equal(Color.WhiteSmoke, table.InactiveTextColor);

            table.SetProfessionalColorTable(new Scheme { PressedBegin = Color.Navy, PressedEnd = Color.White, Strip = Color.White });
            // With PressedEnd and Strip white (brightness 1.0), the text colours go back to the
            // system ControlText and GrayText.
            Assert.Equal(SystemColors.ControlText, table.ActiveTextColor);
            Assert.Equal(SystemColors.GrayText, table.InactiveTextColor);

            // With IDockTabCustomColor present, the pad-title colours replace the pressed ones,
            // and ActiveBackColor takes the gradient's end colour.
            table.SetProfessionalColorTable(new CustomScheme());
            Assert.Equal(Color.LightYellow, table.ActiveBackColorGradientBegin);
            Assert.Equal(Color.LightCyan, table.ActiveBackColorGradientEnd);
            Assert.Equal(Color.LightCyan, table.ActiveBackColor);
            Assert.Equal(Color.Linen, table.InactiveBackColor);
            // The text stays on the system colours even though the inherited pressed colours are
            // still the dark Navy and Black.
            Assert.Equal(SystemColors.ControlText, table.ActiveTextColor);
            Assert.Equal(SystemColors.GrayText, table.InactiveTextColor);
        }

        [Fact]
        public void StripTableStartsAtResetFollowsASchemeAndSignalsItsTextColour()
        {
            DockPaneStripColorTable table = new DockPaneStripColorTable();
            Assert.Equal(Color.White, table.TabActive_BackColorBegin);
            Assert.Equal(Color.FromArgb(115, 181, 210), table.DocumentTabStripOutlineOuterPenColor);
            Assert.Equal(SystemColors.ControlText, table.TabActive_TextColor);
            // The scroll-right hover border starts out equal to the close button's.
            Assert.Equal(table.ButtonClose_ActiveOverBorderColor, table.ButtonScrollRight_ActiveOverBorderColor);

            // sender records what the event passes as its source; a later assertion shows it is
            // the new colour, not the table.
            object sender = null;
            int changes = 0;
            table.TabActive_TextColorChanged += (s, e) => { sender = s; changes++; };

            // Unlike the caption table, this table keeps PressedBegin as the start of the active
            // tab, while PressedEnd becomes the inner outline.
            table.SetProfessionalColorTable(new Scheme());
            Assert.Equal(Color.Navy, table.TabActive_BackColorBegin);
            Assert.Equal(Color.Black, table.DocumentTabStripOutlineInnerPenColor);
            Assert.Equal(Color.WhiteSmoke, table.TabActive_TextColor);
            Assert.Equal(Color.WhiteSmoke, table.TabDockedPadSelected_TextColor);
            // The first scheme moves TabActive_TextColor from ControlText to WhiteSmoke, so the
            // event fires exactly once.
            Assert.Equal(1, changes);
            Assert.Equal(Color.WhiteSmoke, sender);

            // An equal scheme leaves the text colour unchanged, so no event follows.
            table.SetProfessionalColorTable(new Scheme());
            Assert.Equal(1, changes);

            // The custom strip and tab colours take over, and the text returns to ControlText,
            // which counts as the second change.
            table.SetProfessionalColorTable(new CustomScheme());
            Assert.Equal(Color.Gold, table.DocumentTabStripGradientBegin);
            Assert.Equal(Color.Orange, table.DocumentTabStripButtonsArea_BackColor);
            Assert.Equal(Color.Ivory, table.TabActive_BackColorEnd);
            Assert.Equal(Color.Lime, table.TabFirst_BackColorEnd);
            Assert.Equal(Color.Pink, table.TabDockedPadSelected_GradientBegin);
            // The selected docked-pad tab and the pad-in-document tab both begin from
            // PadTabActiveGradientBegin.
            Assert.Equal(Color.Pink, table.TabDockedPadSelectedDocument_GradientBegin);
            Assert.Equal(SystemColors.ControlText, table.TabActive_TextColor);
            Assert.Equal(2, changes);
        }

        [Fact]
        public void BothTablesKeepEveryColourThroughXml()
        {
            // An ARGB colour with alpha, a system colour and Color.Empty beside the named ones.
            DockPaneCaptionColorTable caption = new DockPaneCaptionColorTable();
            // An ARGB colour with alpha becomes text like "128, 10, 20, 30" and must parse back to
            // the same value.
            caption.ActiveBorderColor = Color.FromArgb(128, 10, 20, 30);
            caption.ActiveTextColor = SystemColors.HighlightText;
            // Color.Empty must come back as Empty itself.
            caption.InactiveBorderColor = Color.Empty;
            AssertSameValues(caption, RoundTrip(caption));

            DockPaneStripColorTable strip = new DockPaneStripColorTable();
            strip.TabActive_EdgeColor = Color.FromArgb(128, 10, 20, 30);
            strip.TabActive_TextColor = SystemColors.HighlightText;
            strip.TabFirst_EdgeColor = Color.Empty;
            AssertSameValues(strip, RoundTrip(strip));
        }
    }
}
