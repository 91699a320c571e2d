/*
 * Holds every colour used to paint a dock pane caption: the caption's own back, gradient, border,
 * button border and text colours for the active and inactive states, plus resting, hover and
 * hover-border colours for three caption buttons in each state. The constructor fills all
 * forty-two fields through Reset, SetProfessionalColorTable rebuilds them from a
 * ProfessionalColorTable, and SetColorTable copies them from the instance held by a
 * DockPanelColorTable. Each colour is exposed twice over one backing field. A Color property
 * serves code and designers and is skipped by XmlSerializer. A hidden string property is what
 * XmlSerializer reads and writes, converting through DockPanelColorTable.ColorToString and
 * ColorFromString.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI
{
	/// <summary>
	/// Marked for runtime serialization as well as the XML path; every instance field is a
	/// System.Drawing.Color struct, so the whole state is carried by the fields alone.
	/// </summary>
	[Serializable]
	public class DockPaneCaptionColorTable
	{
		/// <summary>
		/// Restores the built-in palette by assigning every one of the forty-two fields, so calling
		/// it after either Set method discards all of their colours. The order inside matters. The
		/// caption colours come first because the inactive button back colours read
		/// _InactiveBackColorGradientBegin and End. Each Close value is assigned before the Options
		/// and AutoHide fields copy it.
		/// </summary>
		public void Reset()
		{
			// The active gradient runs from (185, 209, 234) to (154, 181, 210). These equal the
			// DefaultValue attributes on ActiveBackColorGradientBegin and End, just as White
			// equals the one on ActiveBackColor, so designer defaults and Reset agree.
			_ActiveBackColor = Color.White;
			_ActiveBackColorGradientBegin = Color.FromArgb(185, 209, 234);
			_ActiveBackColorGradientEnd = Color.FromArgb(154, 181, 210);
			// The active border is Transparent, so anything drawn with it stays invisible, while
			// the button border gets a visible Gray.
			_ActiveBorderColor = Color.Transparent;
			_ActiveButtonBorderColor = Color.Gray;
			// SystemColors values follow the user's Windows colour settings rather than being
			// fixed; the inactive text below uses GrayText in the same way.
			_ActiveTextColor = SystemColors.ControlText;

			// The inactive back and border colours are built from one packed ARGB integer rather
			// than separate channels.
			_InactiveBackColor = Color.FromArgb(-2628366);
			// The inactive caption has no gradient by default. These two Transparent values are
			// also read further down as the resting back colours of all three inactive buttons, so
			// they must be assigned before the button section.
			_InactiveBackColorGradientBegin = Color.Transparent;
			_InactiveBackColorGradientEnd = Color.Transparent;
			// Reuses the packed value given to the inactive back colour, so the inactive caption's
			// fill and edge are one colour.
			_InactiveBorderColor = Color.FromArgb(-2628366);
			_InactiveButtonBorderColor = Color.Gray;
			_InactiveTextColor = SystemColors.GrayText;

			// Close button on the active caption: the resting gradient is Transparent at both ends
			// so the caption shows through. The Over fields paint (177, 211, 255) at both ends,
			// which gives a flat fill, inside a (111, 157, 217) border.
			_ButtonClose_ActiveBackColorGradientBegin = Color.Transparent;
			_ButtonClose_ActiveBackColorGradientEnd = Color.Transparent;
			_ButtonClose_ActiveOverBackColorGradientBegin = Color.FromArgb(177, 211, 255);
			_ButtonClose_ActiveOverBackColorGradientEnd = Color.FromArgb(177, 211, 255);
			_ButtonClose_ActiveOverBorderColor = Color.FromArgb(111, 157, 217);

			// Options copies the Close values rather than repeating the literals. Color is a
			// struct, so each assignment copies the value and later changes to a Close property
			// leave Options untouched. For example, setting ButtonClose_ActiveOverBorderColor to
			// Red keeps ButtonOptions_ActiveOverBorderColor at (111, 157, 217) until Reset or a
			// Set method runs again.
			_ButtonOptions_ActiveBackColorGradientBegin = _ButtonClose_ActiveBackColorGradientBegin;
			_ButtonOptions_ActiveBackColorGradientEnd = _ButtonClose_ActiveBackColorGradientEnd;
			_ButtonOptions_ActiveOverBackColorGradientBegin = _ButtonClose_ActiveOverBackColorGradientBegin;
			_ButtonOptions_ActiveOverBackColorGradientEnd = _ButtonClose_ActiveOverBackColorGradientEnd;
			_ButtonOptions_ActiveOverBorderColor = _ButtonClose_ActiveOverBorderColor;

			// AutoHide takes the same five Close values, so after Reset all three buttons on the
			// active caption share one scheme.
			_ButtonAutoHide_ActiveBackColorGradientBegin = _ButtonClose_ActiveBackColorGradientBegin;
			_ButtonAutoHide_ActiveBackColorGradientEnd = _ButtonClose_ActiveBackColorGradientEnd;
			_ButtonAutoHide_ActiveOverBackColorGradientBegin = _ButtonClose_ActiveOverBackColorGradientBegin;
			_ButtonAutoHide_ActiveOverBackColorGradientEnd = _ButtonClose_ActiveOverBackColorGradientEnd;
			_ButtonAutoHide_ActiveOverBorderColor = _ButtonClose_ActiveOverBorderColor;

			// The inactive buttons rest on the inactive caption gradient assigned above, which is
			// Transparent at both ends here. SetProfessionalColorTable writes Transparent directly
			// instead.
			_ButtonClose_InactiveBackColorGradientBegin = _InactiveBackColorGradientBegin;
			_ButtonClose_InactiveBackColorGradientEnd = _InactiveBackColorGradientEnd;
			// The inactive Over fill (153, 191, 240) differs from the active one (177, 211, 255),
			// while the Over border keeps (111, 157, 217) in both states.
			_ButtonClose_InactiveOverBackColorGradientBegin = Color.FromArgb(153, 191, 240);
			_ButtonClose_InactiveOverBackColorGradientEnd = Color.FromArgb(153, 191, 240);
			_ButtonClose_InactiveOverBorderColor = Color.FromArgb(111, 157, 217);

			// Again copied by value from Close, so this block must follow the Close block.
			_ButtonOptions_InactiveBackColorGradientBegin = _ButtonClose_InactiveBackColorGradientBegin;
			_ButtonOptions_InactiveBackColorGradientEnd = _ButtonClose_InactiveBackColorGradientEnd;
			_ButtonOptions_InactiveOverBackColorGradientBegin = _ButtonClose_InactiveOverBackColorGradientBegin;
			_ButtonOptions_InactiveOverBackColorGradientEnd = _ButtonClose_InactiveOverBackColorGradientEnd;
			_ButtonOptions_InactiveOverBorderColor = _ButtonClose_InactiveOverBorderColor;

			// AutoHide likewise copies Close, completing the inactive set for all three buttons.
			_ButtonAutoHide_InactiveBackColorGradientBegin = _ButtonClose_InactiveBackColorGradientBegin;
			_ButtonAutoHide_InactiveBackColorGradientEnd = _ButtonClose_InactiveBackColorGradientEnd;
			_ButtonAutoHide_InactiveOverBackColorGradientBegin = _ButtonClose_InactiveOverBackColorGradientBegin;
			_ButtonAutoHide_InactiveOverBackColorGradientEnd = _ButtonClose_InactiveOverBackColorGradientEnd;
			_ButtonAutoHide_InactiveOverBorderColor = _ButtonClose_InactiveOverBorderColor;
		}

		/// <summary>
		/// Derives the whole table from a ProfessionalColorTable so captions take their colours
		/// from the same source as menus and buttons. A null argument passes the as-cast but throws
		/// NullReferenceException at the first member read, before any field has been changed. The
		/// two text colours are not read from the table; they are chosen from the back colours this
		/// method settles on.
		/// </summary>
		public void SetProfessionalColorTable(ProfessionalColorTable colorTable)
		{
			// When the table also implements IDockTabCustomColor, its PadTitle colours replace the
			// caption back colours further down. Otherwise the as-cast yields null and the
			// ProfessionalColorTable values stand.
			IDockTabCustomColor customColor = colorTable as IDockTabCustomColor;

			// ActiveBackColor and the gradient begin both take the pressed-gradient end colour,
			// while the gradient end takes the pressed-gradient begin. The pressed gradient is
			// therefore applied with its ends swapped.
			_ActiveBackColor = colorTable.MenuItemPressedGradientEnd;
			_ActiveBackColorGradientBegin = colorTable.MenuItemPressedGradientEnd;
			_ActiveBackColorGradientEnd = colorTable.MenuItemPressedGradientBegin ;
			_ActiveButtonBorderColor = colorTable.ButtonSelectedBorder;
			// The active border is set to Transparent whatever the source table holds.
			_ActiveBorderColor = Color.Transparent;
            // The custom override replaces only the three back colours; the button border and
            // border chosen above stay. Here ActiveBackColor takes the gradient end, whereas
            // without the override it equals the gradient begin.
            if (customColor != null)
            {
                _ActiveBackColor = customColor.PadTitleActiveGradientEnd;
                _ActiveBackColorGradientBegin = customColor.PadTitleActiveGradientBegin;
                _ActiveBackColorGradientEnd = customColor.PadTitleActiveGradientEnd;
            }

			// Runs after the override so the test sees the final gradient. WhiteSmoke text is
			// chosen only when DockPanelColorTable.IsDarkAColor reports both ends as dark; a
			// gradient with one dark and one light end keeps ControlText.
			if (DockPanelColorTable.IsDarkAColor(_ActiveBackColorGradientBegin) &&
				DockPanelColorTable.IsDarkAColor(_ActiveBackColorGradientEnd))
				_ActiveTextColor = Color.WhiteSmoke;
			else
				_ActiveTextColor = SystemColors.ControlText;

			// All four inactive caption colours start as MenuStripGradientBegin, giving a flat
			// fill with a border of the same colour.
			_InactiveBackColor = colorTable.MenuStripGradientBegin;
			_InactiveBackColorGradientBegin = colorTable.MenuStripGradientBegin;
			_InactiveBackColorGradientEnd = colorTable.MenuStripGradientBegin;
			// The custom override below leaves this border alone. With an IDockTabCustomColor the
			// inactive border therefore stays MenuStripGradientBegin while the back becomes
			// PadTitleInactiveBackColor.
			_InactiveBorderColor = colorTable.MenuStripGradientBegin;
			_InactiveButtonBorderColor = colorTable.ButtonSelectedBorder;
            // The override writes one colour into all three inactive back fields, keeping the
            // inactive caption flat.
            if (customColor != null)
            {
                _InactiveBackColor = customColor.PadTitleInactiveBackColor;
                _InactiveBackColorGradientBegin = customColor.PadTitleInactiveBackColor;
                _InactiveBackColorGradientEnd = customColor.PadTitleInactiveBackColor;
            }

            // Testing only the begin colour is enough because the three inactive back colours come
            // from one source on either path, so begin and end are always equal here. Dark gives
            // WhiteSmoke; anything else gives GrayText.
            if (DockPanelColorTable.IsDarkAColor(_InactiveBackColorGradientBegin))
				_InactiveTextColor = Color.WhiteSmoke;
			else
                _InactiveTextColor = SystemColors.GrayText;

			// The buttons' resting back colours are Transparent in both states. Their hover
			// colours come from the table's ButtonSelected entries.
			_ButtonClose_ActiveBackColorGradientBegin = Color.Transparent;
			_ButtonClose_ActiveBackColorGradientEnd = Color.Transparent;
			_ButtonClose_ActiveOverBackColorGradientBegin = colorTable.ButtonSelectedGradientBegin;
			_ButtonClose_ActiveOverBackColorGradientEnd = colorTable.ButtonSelectedGradientEnd;
			_ButtonClose_ActiveOverBorderColor = colorTable.ButtonSelectedBorder;

			// Copied by value from Close in the same order as in Reset, so all three active
			// buttons end up matching.
			_ButtonOptions_ActiveBackColorGradientBegin = _ButtonClose_ActiveBackColorGradientBegin;
			_ButtonOptions_ActiveBackColorGradientEnd = _ButtonClose_ActiveBackColorGradientEnd;
			_ButtonOptions_ActiveOverBackColorGradientBegin = _ButtonClose_ActiveOverBackColorGradientBegin;
			_ButtonOptions_ActiveOverBackColorGradientEnd = _ButtonClose_ActiveOverBackColorGradientEnd;
			_ButtonOptions_ActiveOverBorderColor = _ButtonClose_ActiveOverBorderColor;

			// AutoHide on the active caption takes the Close values too.
			_ButtonAutoHide_ActiveBackColorGradientBegin = _ButtonClose_ActiveBackColorGradientBegin;
			_ButtonAutoHide_ActiveBackColorGradientEnd = _ButtonClose_ActiveBackColorGradientEnd;
			_ButtonAutoHide_ActiveOverBackColorGradientBegin = _ButtonClose_ActiveOverBackColorGradientBegin;
			_ButtonAutoHide_ActiveOverBackColorGradientEnd = _ButtonClose_ActiveOverBackColorGradientEnd;
			_ButtonAutoHide_ActiveOverBorderColor = _ButtonClose_ActiveOverBorderColor;

			// Unlike Reset, the inactive resting colours are set to Transparent directly rather
			// than read from the inactive caption gradient, which here may hold
			// MenuStripGradientBegin or a custom colour.
			_ButtonClose_InactiveBackColorGradientBegin = Color.Transparent;
			_ButtonClose_InactiveBackColorGradientEnd = Color.Transparent;
			// Inactive hover uses the same three ButtonSelected colours as active hover, so after
			// this method a hovered button looks the same on an active or inactive caption.
			_ButtonClose_InactiveOverBackColorGradientBegin = colorTable.ButtonSelectedGradientBegin;
			_ButtonClose_InactiveOverBackColorGradientEnd = colorTable.ButtonSelectedGradientEnd;
			_ButtonClose_InactiveOverBorderColor = colorTable.ButtonSelectedBorder;

			// Options copies the inactive Close values, so this block must stay after the Close
			// block.
			_ButtonOptions_InactiveBackColorGradientBegin = _ButtonClose_InactiveBackColorGradientBegin;
			_ButtonOptions_InactiveBackColorGradientEnd = _ButtonClose_InactiveBackColorGradientEnd;
			_ButtonOptions_InactiveOverBackColorGradientBegin = _ButtonClose_InactiveOverBackColorGradientBegin;
			_ButtonOptions_InactiveOverBackColorGradientEnd = _ButtonClose_InactiveOverBackColorGradientEnd;
			_ButtonOptions_InactiveOverBorderColor = _ButtonClose_InactiveOverBorderColor;

			// AutoHide copies the same inactive Close values, completing the thirty button fields.
			_ButtonAutoHide_InactiveBackColorGradientBegin = _ButtonClose_InactiveBackColorGradientBegin;
			_ButtonAutoHide_InactiveBackColorGradientEnd = _ButtonClose_InactiveBackColorGradientEnd;
			_ButtonAutoHide_InactiveOverBackColorGradientBegin = _ButtonClose_InactiveOverBackColorGradientBegin;
			_ButtonAutoHide_InactiveOverBackColorGradientEnd = _ButtonClose_InactiveOverBackColorGradientEnd;
			_ButtonAutoHide_InactiveOverBorderColor = _ButtonClose_InactiveOverBorderColor;
		}

		/// <summary>
		/// Backing fields for every property. The Color.Empty initializers never survive
		/// construction because the constructor's call to Reset overwrites all of them.
		/// </summary>
		private Color _ActiveBackColorGradientBegin = Color.Empty;
		private Color _ActiveBackColorGradientEnd = Color.Empty;

        private Color _InactiveBackColorGradientBegin = Color.Empty;
        private Color _InactiveBackColorGradientEnd = Color.Empty;

		/// <summary>
		/// Solid caption colours for both states; ActiveTextColor and InactiveTextColor are the
		/// only two that SetProfessionalColorTable computes rather than reads from a table.
		/// </summary>
		private Color _ActiveBackColor = Color.Empty;
		private Color _ActiveBorderColor = Color.Empty;
		private Color _ActiveButtonBorderColor = Color.Empty;
		private Color _ActiveTextColor = Color.Empty;
		private Color _InactiveBackColor = Color.Empty;
		private Color _InactiveBorderColor = Color.Empty;
		private Color _InactiveButtonBorderColor = Color.Empty;
		private Color _InactiveTextColor = Color.Empty;

		/// <summary>
		/// Five colours per button and state: resting gradient begin and end, Over gradient begin
		/// and end, and Over border. Three buttons times two states gives thirty of these fields.
		/// </summary>
		private Color _ButtonClose_ActiveBackColorGradientBegin = Color.Empty;
		private Color _ButtonClose_ActiveBackColorGradientEnd = Color.Empty;
		private Color _ButtonClose_ActiveOverBackColorGradientBegin = Color.Empty;
		private Color _ButtonClose_ActiveOverBackColorGradientEnd = Color.Empty;
		private Color _ButtonClose_ActiveOverBorderColor = Color.Empty;

		private Color _ButtonOptions_ActiveBackColorGradientBegin = Color.Empty;
		private Color _ButtonOptions_ActiveBackColorGradientEnd = Color.Empty;
		private Color _ButtonOptions_ActiveOverBackColorGradientBegin = Color.Empty;
		private Color _ButtonOptions_ActiveOverBackColorGradientEnd = Color.Empty;
		private Color _ButtonOptions_ActiveOverBorderColor = Color.Empty;

		private Color _ButtonAutoHide_ActiveBackColorGradientBegin = Color.Empty;
		private Color _ButtonAutoHide_ActiveBackColorGradientEnd = Color.Empty;
		private Color _ButtonAutoHide_ActiveOverBackColorGradientBegin = Color.Empty;
		private Color _ButtonAutoHide_ActiveOverBackColorGradientEnd = Color.Empty;
		private Color _ButtonAutoHide_ActiveOverBorderColor = Color.Empty;

		private Color _ButtonClose_InactiveBackColorGradientBegin = Color.Empty;
		private Color _ButtonClose_InactiveBackColorGradientEnd = Color.Empty;
		private Color _ButtonClose_InactiveOverBackColorGradientBegin = Color.Empty;
		private Color _ButtonClose_InactiveOverBackColorGradientEnd = Color.Empty;
		private Color _ButtonClose_InactiveOverBorderColor = Color.Empty;

		private Color _ButtonOptions_InactiveBackColorGradientBegin = Color.Empty;
		private Color _ButtonOptions_InactiveBackColorGradientEnd = Color.Empty;
		private Color _ButtonOptions_InactiveOverBackColorGradientBegin = Color.Empty;
		private Color _ButtonOptions_InactiveOverBackColorGradientEnd = Color.Empty;
		private Color _ButtonOptions_InactiveOverBorderColor = Color.Empty;

		private Color _ButtonAutoHide_InactiveBackColorGradientBegin = Color.Empty;
		private Color _ButtonAutoHide_InactiveBackColorGradientEnd = Color.Empty;
		private Color _ButtonAutoHide_InactiveOverBackColorGradientBegin = Color.Empty;
		private Color _ButtonAutoHide_InactiveOverBackColorGradientEnd = Color.Empty;
		private Color _ButtonAutoHide_InactiveOverBorderColor = Color.Empty;

		/// <summary>
		/// XmlSerializer needs this public parameterless constructor. Because the constructor calls
		/// Reset, any element missing from loaded XML keeps its Reset default rather than
		/// Color.Empty.
		/// </summary>
		public DockPaneCaptionColorTable()
		{
			Reset();
		}

		/// <summary>
		/// The Color properties carry XmlIgnore so that XmlSerializer writes each colour once,
		/// through the matching string property. They are virtual, and SetColorTable reads its
		/// source's button colours through these getters, so an override changes what gets copied.
		/// </summary>
		[XmlIgnore]
		public virtual Color ButtonClose_ActiveBackColorGradientBegin
		{
			get	{	return _ButtonClose_ActiveBackColorGradientBegin;	}
			set	{	_ButtonClose_ActiveBackColorGradientBegin = value;	}
		}
		[XmlIgnore]
		public virtual Color ButtonClose_ActiveBackColorGradientEnd
		{
			get	{	return _ButtonClose_ActiveBackColorGradientEnd;	}
			set	{	_ButtonClose_ActiveBackColorGradientEnd = value;	}
		}
		[XmlIgnore]
		public virtual Color ButtonClose_ActiveOverBackColorGradientBegin
		{
			get	{	return _ButtonClose_ActiveOverBackColorGradientBegin;	}
			set	{	_ButtonClose_ActiveOverBackColorGradientBegin = value;	}
		}
		[XmlIgnore]
		public virtual Color ButtonClose_ActiveOverBackColorGradientEnd
		{
			get	{	return _ButtonClose_ActiveOverBackColorGradientEnd;	}
			set	{	_ButtonClose_ActiveOverBackColorGradientEnd = value;	}
		}
		[XmlIgnore]
		public virtual Color ButtonClose_ActiveOverBorderColor
		{
			get	{	return _ButtonClose_ActiveOverBorderColor;	}
			set	{	_ButtonClose_ActiveOverBorderColor = value;	}
		}


		/// <summary>
		/// Browsable(false) hides this from the property grid, but as a public read/write string it
		/// is serialized by XmlSerializer. It shares _ButtonClose_ActiveBackColorGradientBegin with
		/// the Color property above, so setting either changes both views.
		/// </summary>
		[Browsable(false)]
		public string xButtonClose_ActiveBackColorGradientBegin
		{
			get	{	return DockPanelColorTable.ColorToString(_ButtonClose_ActiveBackColorGradientBegin);	}
			// The setter writes the field directly, so loading from XML never calls an override of
			// the virtual Color setter.
			set { _ButtonClose_ActiveBackColorGradientBegin = DockPanelColorTable.ColorFromString(value);	}
		}
		[Browsable(false)]
		public string xButtonClose_ActiveBackColorGradientEnd
		{
			get { return DockPanelColorTable.ColorToString(_ButtonClose_ActiveBackColorGradientEnd); }
			set { _ButtonClose_ActiveBackColorGradientEnd = DockPanelColorTable.ColorFromString(value); }
		}
		[Browsable(false)]
		public string xButtonClose_ActiveOverBackColorGradientBegin
		{
			get { return DockPanelColorTable.ColorToString(_ButtonClose_ActiveOverBackColorGradientBegin); }
			set { _ButtonClose_ActiveOverBackColorGradientBegin = DockPanelColorTable.ColorFromString(value); }
		}
		[Browsable(false)]
		public string xButtonClose_ActiveOverBackColorGradientEnd
		{
			get { return DockPanelColorTable.ColorToString(_ButtonClose_ActiveOverBackColorGradientEnd); }
			set { _ButtonClose_ActiveOverBackColorGradientEnd = DockPanelColorTable.ColorFromString(value); }
		}
		[Browsable(false)]
		public string xButtonClose_ActiveOverBorderColor
		{
			get { return DockPanelColorTable.ColorToString(_ButtonClose_ActiveOverBorderColor); }
			set { _ButtonClose_ActiveOverBorderColor = DockPanelColorTable.ColorFromString(value); }
		}

		/// <summary>
		/// Options button on the active caption, laid out like the Close group: five Color views
		/// for code and designers, then five string views for XML.
		/// </summary>
		[XmlIgnore]
		public virtual Color ButtonOptions_ActiveBackColorGradientBegin
		{
			get { return _ButtonOptions_ActiveBackColorGradientBegin; }
			set { _ButtonOptions_ActiveBackColorGradientBegin = value; }
		}
		[XmlIgnore]
		public virtual Color ButtonOptions_ActiveBackColorGradientEnd
		{
			get { return _ButtonOptions_ActiveBackColorGradientEnd; }
			set { _ButtonOptions_ActiveBackColorGradientEnd = value; }
		}
		[XmlIgnore]
		public virtual Color ButtonOptions_ActiveOverBackColorGradientBegin
		{
			get { return _ButtonOptions_ActiveOverBackColorGradientBegin; }
			set { _ButtonOptions_ActiveOverBackColorGradientBegin = value; }
		}
		[XmlIgnore]
		public virtual Color ButtonOptions_ActiveOverBackColorGradientEnd
		{
			get { return _ButtonOptions_ActiveOverBackColorGradientEnd; }
			set { _ButtonOptions_ActiveOverBackColorGradientEnd = value; }
		}
		[XmlIgnore]
		public virtual Color ButtonOptions_ActiveOverBorderColor
		{
			get { return _ButtonOptions_ActiveOverBorderColor; }
			set { _ButtonOptions_ActiveOverBorderColor = value; }
		}

		/// <summary>
		/// String forms of the five active Options colours, each converted through
		/// DockPanelColorTable and written straight to its backing field.
		/// </summary>
		[Browsable(false)]
		public string xButtonOptions_ActiveBackColorGradientBegin
		{
			get { return DockPanelColorTable.ColorToString(_ButtonOptions_ActiveBackColorGradientBegin); }
			set { _ButtonOptions_ActiveBackColorGradientBegin = DockPanelColorTable.ColorFromString(value); }
		}
		[Browsable(false)]
		public string xButtonOptions_ActiveBackColorGradientEnd
		{
			get { return DockPanelColorTable.ColorToString(_ButtonOptions_ActiveBackColorGradientEnd); }
			set { _ButtonOptions_ActiveBackColorGradientEnd = DockPanelColorTable.ColorFromString(value); }
		}
		[Browsable(false)]
		public string xButtonOptions_ActiveOverBackColorGradientBegin
		{
			get { return DockPanelColorTable.ColorToString(_ButtonOptions_ActiveOverBackColorGradientBegin); }
			set { _ButtonOptions_ActiveOverBackColorGradientBegin = DockPanelColorTable.ColorFromString(value); }
		}
		[Browsable(false)]
		public string xButtonOptions_ActiveOverBackColorGradientEnd
		{
			get { return DockPanelColorTable.ColorToString(_ButtonOptions_ActiveOverBackColorGradientEnd); }
			set { _ButtonOptions_ActiveOverBackColorGradientEnd = DockPanelColorTable.ColorFromString(value); }
		}
		[Browsable(false)]
		public string xButtonOptions_ActiveOverBorderColor
		{
			get { return DockPanelColorTable.ColorToString(_ButtonOptions_ActiveOverBorderColor); }
			set { _ButtonOptions_ActiveOverBorderColor = DockPanelColorTable.ColorFromString(value); }
		}

		/// <summary>
		/// AutoHide button on the active caption. After Reset or SetProfessionalColorTable these
		/// hold copies of the Close values, but each can be set on its own from here on.
		/// </summary>
		[XmlIgnore]
		public virtual Color ButtonAutoHide_ActiveBackColorGradientBegin
		{
			get { return _ButtonAutoHide_ActiveBackColorGradientBegin; }
			set { _ButtonAutoHide_ActiveBackColorGradientBegin = value; }
		}
		[XmlIgnore]
		public virtual Color ButtonAutoHide_ActiveBackColorGradientEnd
		{
			get { return _ButtonAutoHide_ActiveBackColorGradientEnd; }
			set { _ButtonAutoHide_ActiveBackColorGradientEnd = value; }
		}
		[XmlIgnore]
		public virtual Color ButtonAutoHide_ActiveOverBackColorGradientBegin
		{
			get { return _ButtonAutoHide_ActiveOverBackColorGradientBegin; }
			set { _ButtonAutoHide_ActiveOverBackColorGradientBegin = value; }
		}
		[XmlIgnore]
		public virtual Color ButtonAutoHide_ActiveOverBackColorGradientEnd
		{
			get { return _ButtonAutoHide_ActiveOverBackColorGradientEnd; }
			set { _ButtonAutoHide_ActiveOverBackColorGradientEnd = value; }
		}
		[XmlIgnore]
		public virtual Color ButtonAutoHide_ActiveOverBorderColor
		{
			get { return _ButtonAutoHide_ActiveOverBorderColor; }
			set { _ButtonAutoHide_ActiveOverBorderColor = value; }
		}

		/// <summary>
		/// String forms of the five active AutoHide colours for XmlSerializer.
		/// </summary>
		[Browsable(false)]
		public string xButtonAutoHide_ActiveBackColorGradientBegin
		{
			get { return DockPanelColorTable.ColorToString(_ButtonAutoHide_ActiveBackColorGradientBegin); }
			set { _ButtonAutoHide_ActiveBackColorGradientBegin = DockPanelColorTable.ColorFromString(value); }
		}
		[Browsable(false)]
		public string xButtonAutoHide_ActiveBackColorGradientEnd
		{
			get { return DockPanelColorTable.ColorToString(_ButtonAutoHide_ActiveBackColorGradientEnd); }
			set { _ButtonAutoHide_ActiveBackColorGradientEnd = DockPanelColorTable.ColorFromString(value); }
		}
		[Browsable(false)]
		public string xButtonAutoHide_ActiveOverBackColorGradientBegin
		{
			get { return DockPanelColorTable.ColorToString(_ButtonAutoHide_ActiveOverBackColorGradientBegin); }
			set { _ButtonAutoHide_ActiveOverBackColorGradientBegin = DockPanelColorTable.ColorFromString(value); }
		}
		[Browsable(false)]
		public string xButtonAutoHide_ActiveOverBackColorGradientEnd
		{
			get { return DockPanelColorTable.ColorToString(_ButtonAutoHide_ActiveOverBackColorGradientEnd); }
			set { _ButtonAutoHide_ActiveOverBackColorGradientEnd = DockPanelColorTable.ColorFromString(value); }
		}
		[Browsable(false)]
		public string xButtonAutoHide_ActiveOverBorderColor
		{
			get { return DockPanelColorTable.ColorToString(_ButtonAutoHide_ActiveOverBorderColor); }
			set { _ButtonAutoHide_ActiveOverBorderColor = DockPanelColorTable.ColorFromString(value); }
		}

		/// <summary>
		/// Close button on the inactive caption. Reset fills the two resting colours from the
		/// inactive caption gradient, and SetProfessionalColorTable sets them to Transparent.
		/// </summary>
		[XmlIgnore]
		public virtual Color ButtonClose_InactiveBackColorGradientBegin
		{
			get { return _ButtonClose_InactiveBackColorGradientBegin; }
			set { _ButtonClose_InactiveBackColorGradientBegin = value; }
		}
		[XmlIgnore]
		public virtual Color ButtonClose_InactiveBackColorGradientEnd
		{
			get { return _ButtonClose_InactiveBackColorGradientEnd; }
			set { _ButtonClose_InactiveBackColorGradientEnd = value; }
		}
		[XmlIgnore]
		public virtual Color ButtonClose_InactiveOverBackColorGradientBegin
		{
			get { return _ButtonClose_InactiveOverBackColorGradientBegin; }
			set { _ButtonClose_InactiveOverBackColorGradientBegin = value; }
		}
		[XmlIgnore]
		public virtual Color ButtonClose_InactiveOverBackColorGradientEnd
		{
			get { return _ButtonClose_InactiveOverBackColorGradientEnd; }
			set { _ButtonClose_InactiveOverBackColorGradientEnd = value; }
		}
		[XmlIgnore]
		public virtual Color ButtonClose_InactiveOverBorderColor
		{
			get { return _ButtonClose_InactiveOverBorderColor; }
			set { _ButtonClose_InactiveOverBorderColor = value; }
		}

		/// <summary>
		/// String forms of the five inactive Close colours; the Options and AutoHide values are
		/// saved separately, so a loaded file can give each button its own colours.
		/// </summary>
		[Browsable(false)]
		public string xButtonClose_InactiveBackColorGradientBegin
		{
			get { return DockPanelColorTable.ColorToString(_ButtonClose_InactiveBackColorGradientBegin); }
			set { _ButtonClose_InactiveBackColorGradientBegin = DockPanelColorTable.ColorFromString(value); }
		}
		[Browsable(false)]
		public string xButtonClose_InactiveBackColorGradientEnd
		{
			get { return DockPanelColorTable.ColorToString(_ButtonClose_InactiveBackColorGradientEnd); }
			set { _ButtonClose_InactiveBackColorGradientEnd = DockPanelColorTable.ColorFromString(value); }
		}
		[Browsable(false)]
		public string xButtonClose_InactiveOverBackColorGradientBegin
		{
			get { return DockPanelColorTable.ColorToString(_ButtonClose_InactiveOverBackColorGradientBegin); }
			set { _ButtonClose_InactiveOverBackColorGradientBegin = DockPanelColorTable.ColorFromString(value); }
		}
		[Browsable(false)]
		public string xButtonClose_InactiveOverBackColorGradientEnd
		{
			get { return DockPanelColorTable.ColorToString(_ButtonClose_InactiveOverBackColorGradientEnd); }
			set { _ButtonClose_InactiveOverBackColorGradientEnd = DockPanelColorTable.ColorFromString(value); }
		}
		[Browsable(false)]
		public string xButtonClose_InactiveOverBorderColor
		{
			get { return DockPanelColorTable.ColorToString(_ButtonClose_InactiveOverBorderColor); }
			set { _ButtonClose_InactiveOverBorderColor = DockPanelColorTable.ColorFromString(value); }
		}

		/// <summary>
		/// Options button on the inactive caption; independent copies of the inactive Close values
		/// once a Reset or Set method has run.
		/// </summary>
		[XmlIgnore]
		public virtual Color ButtonOptions_InactiveBackColorGradientBegin
		{
			get { return _ButtonOptions_InactiveBackColorGradientBegin; }
			set { _ButtonOptions_InactiveBackColorGradientBegin = value; }
		}
		[XmlIgnore]
		public virtual Color ButtonOptions_InactiveBackColorGradientEnd
		{
			get { return _ButtonOptions_InactiveBackColorGradientEnd; }
			set { _ButtonOptions_InactiveBackColorGradientEnd = value; }
		}
		[XmlIgnore]
		public virtual Color ButtonOptions_InactiveOverBackColorGradientBegin
		{
			get { return _ButtonOptions_InactiveOverBackColorGradientBegin; }
			set { _ButtonOptions_InactiveOverBackColorGradientBegin = value; }
		}
		[XmlIgnore]
		public virtual Color ButtonOptions_InactiveOverBackColorGradientEnd
		{
			get { return _ButtonOptions_InactiveOverBackColorGradientEnd; }
			set { _ButtonOptions_InactiveOverBackColorGradientEnd = value; }
		}
		[XmlIgnore]
		public virtual Color ButtonOptions_InactiveOverBorderColor
		{
			get { return _ButtonOptions_InactiveOverBorderColor; }
			set { _ButtonOptions_InactiveOverBorderColor = value; }
		}

		/// <summary>
		/// String forms of the five inactive Options colours for XmlSerializer.
		/// </summary>
		[Browsable(false)]
		public string xButtonOptions_InactiveBackColorGradientBegin
		{
			get { return DockPanelColorTable.ColorToString(_ButtonOptions_InactiveBackColorGradientBegin); }
			set { _ButtonOptions_InactiveBackColorGradientBegin = DockPanelColorTable.ColorFromString(value); }
		}
		[Browsable(false)]
		public string xButtonOptions_InactiveBackColorGradientEnd
		{
			get { return DockPanelColorTable.ColorToString(_ButtonOptions_InactiveBackColorGradientEnd); }
			set { _ButtonOptions_InactiveBackColorGradientEnd = DockPanelColorTable.ColorFromString(value); }
		}
		[Browsable(false)]
		public string xButtonOptions_InactiveOverBackColorGradientBegin
		{
			get { return DockPanelColorTable.ColorToString(_ButtonOptions_InactiveOverBackColorGradientBegin); }
			set { _ButtonOptions_InactiveOverBackColorGradientBegin = DockPanelColorTable.ColorFromString(value); }
		}
		[Browsable(false)]
		public string xButtonOptions_InactiveOverBackColorGradientEnd
		{
			get { return DockPanelColorTable.ColorToString(_ButtonOptions_InactiveOverBackColorGradientEnd); }
			set { _ButtonOptions_InactiveOverBackColorGradientEnd = DockPanelColorTable.ColorFromString(value); }
		}
		[Browsable(false)]
		public string xButtonOptions_InactiveOverBorderColor
		{
			get { return DockPanelColorTable.ColorToString(_ButtonOptions_InactiveOverBorderColor); }
			set { _ButtonOptions_InactiveOverBorderColor = DockPanelColorTable.ColorFromString(value); }
		}

		/// <summary>
		/// AutoHide button on the inactive caption; the last of the thirty button properties.
		/// </summary>
		[XmlIgnore]
		public virtual Color ButtonAutoHide_InactiveBackColorGradientBegin
		{
			get { return _ButtonAutoHide_InactiveBackColorGradientBegin; }
			set { _ButtonAutoHide_InactiveBackColorGradientBegin = value; }
		}
		[XmlIgnore]
		public virtual Color ButtonAutoHide_InactiveBackColorGradientEnd
		{
			get { return _ButtonAutoHide_InactiveBackColorGradientEnd; }
			set { _ButtonAutoHide_InactiveBackColorGradientEnd = value; }
		}
		[XmlIgnore]
		public virtual Color ButtonAutoHide_InactiveOverBackColorGradientBegin
		{
			get { return _ButtonAutoHide_InactiveOverBackColorGradientBegin; }
			set { _ButtonAutoHide_InactiveOverBackColorGradientBegin = value; }
		}
		[XmlIgnore]
		public virtual Color ButtonAutoHide_InactiveOverBackColorGradientEnd
		{
			get { return _ButtonAutoHide_InactiveOverBackColorGradientEnd; }
			set { _ButtonAutoHide_InactiveOverBackColorGradientEnd = value; }
		}
		[XmlIgnore]
		public virtual Color ButtonAutoHide_InactiveOverBorderColor
		{
			get { return _ButtonAutoHide_InactiveOverBorderColor; }
			set { _ButtonAutoHide_InactiveOverBorderColor = value; }
		}

		/// <summary>
		/// String forms of the five inactive AutoHide colours, converted like every other
		/// x-prefixed property.
		/// </summary>
		[Browsable(false)]
		public string xButtonAutoHide_InactiveBackColorGradientBegin
		{
			get { return DockPanelColorTable.ColorToString(_ButtonAutoHide_InactiveBackColorGradientBegin); }
			set { _ButtonAutoHide_InactiveBackColorGradientBegin = DockPanelColorTable.ColorFromString(value); }
		}
		[Browsable(false)]
		public string xButtonAutoHide_InactiveBackColorGradientEnd
		{
			get { return DockPanelColorTable.ColorToString(_ButtonAutoHide_InactiveBackColorGradientEnd); }
			set { _ButtonAutoHide_InactiveBackColorGradientEnd = DockPanelColorTable.ColorFromString(value); }
		}
		[Browsable(false)]
		public string xButtonAutoHide_InactiveOverBackColorGradientBegin
		{
			get { return DockPanelColorTable.ColorToString(_ButtonAutoHide_InactiveOverBackColorGradientBegin); }
			set { _ButtonAutoHide_InactiveOverBackColorGradientBegin = DockPanelColorTable.ColorFromString(value); }
		}
		[Browsable(false)]
		public string xButtonAutoHide_InactiveOverBackColorGradientEnd
		{
			get { return DockPanelColorTable.ColorToString(_ButtonAutoHide_InactiveOverBackColorGradientEnd); }
			set { _ButtonAutoHide_InactiveOverBackColorGradientEnd = DockPanelColorTable.ColorFromString(value); }
		}
		[Browsable(false)]
		public string xButtonAutoHide_InactiveOverBorderColor
		{
			get { return DockPanelColorTable.ColorToString(_ButtonAutoHide_InactiveOverBorderColor); }
			set { _ButtonAutoHide_InactiveOverBorderColor = DockPanelColorTable.ColorFromString(value); }
		}

		/// <summary>
		/// The Color type converter parses this default from its string. It equals the Reset value,
		/// so a designer treats Reset's colour as the unchanged state and shows any other value as
		/// changed.
		/// </summary>
		[XmlIgnore]
		[DefaultValue(typeof(Color), "185, 209, 234")]
		public virtual Color ActiveBackColorGradientBegin
		{
			get	{	return _ActiveBackColorGradientBegin;	}
			set	{	_ActiveBackColorGradientBegin = value;	}
		}

		/// <summary>
		/// Default (154, 181, 210), the end colour Reset assigns.
		/// </summary>
		[XmlIgnore]
		[DefaultValue(typeof(Color), "154, 181, 210")]
        public virtual Color ActiveBackColorGradientEnd
		{
			get	{	return _ActiveBackColorGradientEnd;	}
			set	{	_ActiveBackColorGradientEnd = value;	}
		}

		/// <summary>
		/// Both inactive gradient defaults are Transparent, matching Reset.
		/// </summary>
		[XmlIgnore]
		[DefaultValue(typeof(Color), "Transparent")]
        public virtual Color InactiveBackColorGradientBegin
		{
            get { return _InactiveBackColorGradientBegin; }
            set { _InactiveBackColorGradientBegin = value; }
		}

		[XmlIgnore]
		[DefaultValue(typeof(Color), "Transparent")]
        public virtual Color InactiveBackColorGradientEnd
		{
            get { return _InactiveBackColorGradientEnd; }
            set { _InactiveBackColorGradientEnd = value; }
		}

		/// <summary>
		/// White matches Reset. After SetProfessionalColorTable this holds a table colour instead.
		/// </summary>
		[XmlIgnore]
		[DefaultValue(typeof(Color), "White")]
        public virtual Color ActiveBackColor
		{
			get { return _ActiveBackColor; }
			set { _ActiveBackColor = value; }
		}

        /// <summary>
        /// Reset and SetProfessionalColorTable both leave this Transparent; only a caller,
        /// SetColorTable or loaded XML gives it another colour.
        /// </summary>
        [XmlIgnore]
        public virtual Color ActiveBorderColor
        {
            get { return _ActiveBorderColor; }
            set { _ActiveBorderColor = value; }
        }

		/// <summary>
		/// Gray matches Reset. SetProfessionalColorTable writes ButtonSelectedBorder here and into
		/// the inactive button border.
		/// </summary>
		[XmlIgnore]
		[DefaultValue(typeof(Color), "Gray")]
        public virtual Color ActiveButtonBorderColor
		{
            get { return _ActiveButtonBorderColor; }
            set { _ActiveButtonBorderColor = value; }
		}

		/// <summary>
		/// SetProfessionalColorTable sets this from its darkness test on the active gradient. A
		/// value assigned afterwards stands until the next Reset or Set call.
		/// </summary>
		[XmlIgnore]
        public virtual Color ActiveTextColor
		{
            get { return _ActiveTextColor; }
            set { _ActiveTextColor = value; }
		}

		/// <summary>
		/// After Reset this and InactiveBorderColor hold the same packed value.
		/// </summary>
		[XmlIgnore]
        public virtual Color InactiveBackColor
		{
            get { return _InactiveBackColor; }
            set { _InactiveBackColor = value; }
		}

        [XmlIgnore]
        public virtual Color InactiveBorderColor
        {
            get { return _InactiveBorderColor; }
            set { _InactiveBorderColor = value; }
        }

		[XmlIgnore]
        public virtual Color InactiveButtonBorderColor
		{
            get { return _InactiveButtonBorderColor; }
            set { _InactiveButtonBorderColor = value; }
		}

		/// <summary>
		/// Like ActiveTextColor, the value here reflects the last darkness test unless set directly
		/// afterwards.
		/// </summary>
		[XmlIgnore]
        public virtual Color InactiveTextColor
		{
            get { return _InactiveTextColor; }
            set { _InactiveTextColor = value; }
		}

		/// <summary>
		/// String forms of the twelve caption colours. XmlSerializer round-trips these, while the
		/// Color properties above are skipped.
		/// </summary>
		[Browsable(false)]
		public string xActiveBackColorGradientBegin
		{
			get	{	return DockPanelColorTable.ColorToString(_ActiveBackColorGradientBegin);	}
			set { _ActiveBackColorGradientBegin = DockPanelColorTable.ColorFromString(value);	}
		}

		[Browsable(false)]
		public string xActiveBackColorGradientEnd
		{
			get	{	return DockPanelColorTable.ColorToString(_ActiveBackColorGradientEnd);	}
			set { _ActiveBackColorGradientEnd = DockPanelColorTable.ColorFromString(value);	}
		}

		[Browsable(false)]
		public string xInactiveBackColorGradientBegin
		{
            get { return DockPanelColorTable.ColorToString(_InactiveBackColorGradientBegin); }
            set { _InactiveBackColorGradientBegin = DockPanelColorTable.ColorFromString(value); }
		}

		[Browsable(false)]
		public string xInactiveBackColorGradientEnd
		{
            get { return DockPanelColorTable.ColorToString(_InactiveBackColorGradientEnd); }
            set { _InactiveBackColorGradientEnd = DockPanelColorTable.ColorFromString(value); }
		}

		/// <summary>
		/// Both directions convert through DockPanelColorTable and touch only _ActiveBackColor, not
		/// the two gradient fields.
		/// </summary>
		[Browsable(false)]
		public string xActiveBackColor
		{
            get { return DockPanelColorTable.ColorToString(_ActiveBackColor); }
            set {_ActiveBackColor = DockPanelColorTable.ColorFromString(value);}
		}

		[Browsable(false)]
		public string xActiveButtonBorderColor
		{
            get { return DockPanelColorTable.ColorToString(_ActiveButtonBorderColor); }
            set { _ActiveButtonBorderColor = DockPanelColorTable.ColorFromString(value); }
		}

		/// <summary>
		/// Stores whatever text colour was saved. A loaded file therefore keeps its text colour
		/// even if it disagrees with the darkness test, which only SetProfessionalColorTable
		/// performs.
		/// </summary>
		[Browsable(false)]
		public string xActiveTextColor
		{
            get { return DockPanelColorTable.ColorToString(_ActiveTextColor); }
            set { _ActiveTextColor =  DockPanelColorTable.ColorFromString(value); }
		}

        /// <summary>
        /// The border pair has string forms like the others, so a non-transparent border survives a
        /// save and load.
        /// </summary>
        [Browsable(false)]
        public string xActiveBorderColor
        {
            get { return DockPanelColorTable.ColorToString(_ActiveBorderColor); }
            set { _ActiveBorderColor = DockPanelColorTable.ColorFromString(value); }
        }
		[Browsable(false)]
		public string xInactiveBackColor
		{
            get { return DockPanelColorTable.ColorToString(_InactiveBackColor); }
            set { _InactiveBackColor = DockPanelColorTable.ColorFromString(value); }
		}

		[Browsable(false)]
		public string xInactiveBorderColor
		{
            get { return DockPanelColorTable.ColorToString(_InactiveBorderColor); }
            set { _InactiveBorderColor = DockPanelColorTable.ColorFromString(value); }
		}
		[Browsable(false)]
		public string xInactiveButtonBorderColor
		{
            get { return DockPanelColorTable.ColorToString(_InactiveButtonBorderColor); }
            set { _InactiveButtonBorderColor = DockPanelColorTable.ColorFromString(value); }
		}

		/// <summary>
		/// The last string property; together with the others it gives XmlSerializer all forty-two
		/// colours.
		/// </summary>
		[Browsable(false)]
		public string xInactiveTextColor
		{
            get { return DockPanelColorTable.ColorToString(_InactiveTextColor); }
            set { _InactiveTextColor = DockPanelColorTable.ColorFromString(value); }
		}

		/// <summary>
		/// Returns an empty string instead of object's default full type name, so any display that
		/// calls ToString shows blank text for this table.
		/// </summary>
		public override string ToString()
		{
			return String.Empty;
		}

		/// <summary>
		/// Copies all forty-two colours from the table held by colorTable.DockPaneCaptionColorTable
		/// into this instance. A null colorTable, or a null inner table, throws
		/// NullReferenceException at the first read, before any field changes. If the inner table
		/// is this instance, each assignment writes a field back onto itself.
		/// </summary>
		internal void SetColorTable(DockPanelColorTable colorTable)
		{
			// The twelve caption colours are read from the source's private fields, which C#
			// allows between instances of one class. This bypasses any override of the virtual
			// getters.
			_ActiveBackColor = colorTable.DockPaneCaptionColorTable._ActiveBackColor;
			_ActiveBackColorGradientBegin = colorTable.DockPaneCaptionColorTable._ActiveBackColorGradientBegin;
			_ActiveBackColorGradientEnd = colorTable.DockPaneCaptionColorTable._ActiveBackColorGradientEnd;
			_ActiveBorderColor = colorTable.DockPaneCaptionColorTable._ActiveBorderColor;
			_ActiveButtonBorderColor = colorTable.DockPaneCaptionColorTable._ActiveButtonBorderColor;
			_ActiveTextColor = colorTable.DockPaneCaptionColorTable._ActiveTextColor;
			_InactiveBackColor = colorTable.DockPaneCaptionColorTable._InactiveBackColor;
			_InactiveBackColorGradientBegin = colorTable.DockPaneCaptionColorTable._InactiveBackColorGradientBegin;
			_InactiveBackColorGradientEnd = colorTable.DockPaneCaptionColorTable._InactiveBackColorGradientEnd;
			_InactiveBorderColor = colorTable.DockPaneCaptionColorTable._InactiveBorderColor;
			_InactiveButtonBorderColor = colorTable.DockPaneCaptionColorTable._InactiveButtonBorderColor;
			_InactiveTextColor = colorTable.DockPaneCaptionColorTable._InactiveTextColor;
			// The thirty button colours are read through the public virtual properties instead, so
			// a derived source class that overrides a getter supplies its own value here.
			_ButtonClose_ActiveBackColorGradientBegin = colorTable.DockPaneCaptionColorTable.ButtonClose_ActiveBackColorGradientBegin;
			_ButtonClose_ActiveBackColorGradientEnd = colorTable.DockPaneCaptionColorTable.ButtonClose_ActiveBackColorGradientEnd;
			_ButtonClose_ActiveOverBackColorGradientBegin = colorTable.DockPaneCaptionColorTable.ButtonClose_ActiveOverBackColorGradientBegin;
			_ButtonClose_ActiveOverBackColorGradientEnd = colorTable.DockPaneCaptionColorTable.ButtonClose_ActiveOverBackColorGradientEnd;
			_ButtonClose_ActiveOverBorderColor = colorTable.DockPaneCaptionColorTable.ButtonClose_ActiveOverBorderColor;
			_ButtonOptions_ActiveBackColorGradientBegin = colorTable.DockPaneCaptionColorTable.ButtonOptions_ActiveBackColorGradientBegin;
			_ButtonOptions_ActiveBackColorGradientEnd = colorTable.DockPaneCaptionColorTable.ButtonOptions_ActiveBackColorGradientEnd;
			_ButtonOptions_ActiveOverBackColorGradientBegin = colorTable.DockPaneCaptionColorTable.ButtonOptions_ActiveOverBackColorGradientBegin;
			_ButtonOptions_ActiveOverBackColorGradientEnd = colorTable.DockPaneCaptionColorTable.ButtonOptions_ActiveOverBackColorGradientEnd;
			_ButtonOptions_ActiveOverBorderColor = colorTable.DockPaneCaptionColorTable.ButtonOptions_ActiveOverBorderColor;
			_ButtonAutoHide_ActiveBackColorGradientBegin = colorTable.DockPaneCaptionColorTable.ButtonAutoHide_ActiveBackColorGradientBegin;
			_ButtonAutoHide_ActiveBackColorGradientEnd = colorTable.DockPaneCaptionColorTable.ButtonAutoHide_ActiveBackColorGradientEnd;
			_ButtonAutoHide_ActiveOverBackColorGradientBegin = colorTable.DockPaneCaptionColorTable.ButtonAutoHide_ActiveOverBackColorGradientBegin;
			_ButtonAutoHide_ActiveOverBackColorGradientEnd = colorTable.DockPaneCaptionColorTable.ButtonAutoHide_ActiveOverBackColorGradientEnd;
			_ButtonAutoHide_ActiveOverBorderColor = colorTable.DockPaneCaptionColorTable.ButtonAutoHide_ActiveOverBorderColor;
			_ButtonClose_InactiveBackColorGradientBegin = colorTable.DockPaneCaptionColorTable.ButtonClose_InactiveBackColorGradientBegin;
			_ButtonClose_InactiveBackColorGradientEnd = colorTable.DockPaneCaptionColorTable.ButtonClose_InactiveBackColorGradientEnd;
			_ButtonClose_InactiveOverBackColorGradientBegin = colorTable.DockPaneCaptionColorTable.ButtonClose_InactiveOverBackColorGradientBegin;
			_ButtonClose_InactiveOverBackColorGradientEnd = colorTable.DockPaneCaptionColorTable.ButtonClose_InactiveOverBackColorGradientEnd;
			_ButtonClose_InactiveOverBorderColor = colorTable.DockPaneCaptionColorTable.ButtonClose_InactiveOverBorderColor;
			_ButtonOptions_InactiveBackColorGradientBegin = colorTable.DockPaneCaptionColorTable.ButtonOptions_InactiveBackColorGradientBegin;
			_ButtonOptions_InactiveBackColorGradientEnd = colorTable.DockPaneCaptionColorTable.ButtonOptions_InactiveBackColorGradientEnd;
			_ButtonOptions_InactiveOverBackColorGradientBegin = colorTable.DockPaneCaptionColorTable.ButtonOptions_InactiveOverBackColorGradientBegin;
			_ButtonOptions_InactiveOverBackColorGradientEnd = colorTable.DockPaneCaptionColorTable.ButtonOptions_InactiveOverBackColorGradientEnd;
			_ButtonOptions_InactiveOverBorderColor = colorTable.DockPaneCaptionColorTable.ButtonOptions_InactiveOverBorderColor;
			// The final block copies the inactive AutoHide colours, leaving no field of this
			// instance with its earlier value.
			_ButtonAutoHide_InactiveBackColorGradientBegin = colorTable.DockPaneCaptionColorTable.ButtonAutoHide_InactiveBackColorGradientBegin;
			_ButtonAutoHide_InactiveBackColorGradientEnd = colorTable.DockPaneCaptionColorTable.ButtonAutoHide_InactiveBackColorGradientEnd;
			_ButtonAutoHide_InactiveOverBackColorGradientBegin = colorTable.DockPaneCaptionColorTable.ButtonAutoHide_InactiveOverBackColorGradientBegin;
			_ButtonAutoHide_InactiveOverBackColorGradientEnd = colorTable.DockPaneCaptionColorTable.ButtonAutoHide_InactiveOverBackColorGradientEnd;
			_ButtonAutoHide_InactiveOverBorderColor = colorTable.DockPaneCaptionColorTable.ButtonAutoHide_InactiveOverBorderColor;
		}
	}
}
