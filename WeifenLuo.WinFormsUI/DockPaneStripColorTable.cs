/*
 * Holds the colour scheme for the tab strips of dock panes: strip gradients and outline pens,
 * active, inactive and first tabs, the close, overflow and scroll buttons, and selected docked-pad
 * tabs. The constructor calls Reset to fill every value with built-in defaults.
 * SetProfessionalColorTable recomputes them from a ProfessionalColorTable, and IDockTabCustomColor
 * values win where the table also implements that interface. SetColorTable copies every value from
 * the DockPaneStripColorTable of a DockPanelColorTable. Each colour is stored in a private field
 * and exposed twice: as a Color property hidden from XML, and as a string "x" property that XML
 * serialization reads and writes through DockPanelColorTable.ColorToString and ColorFromString.
 */
namespace WeifenLuo.WinFormsUI {

using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.ComponentModel;
using System.Xml.Serialization;

/// <summary>
/// Public, read/write properties of this class are what XmlSerializer writes. The Color-typed ones
/// are marked XmlIgnore, so only the string "x" properties and the two GradientType properties
/// reach the XML.
/// </summary>
[Serializable]
public class DockPaneStripColorTable {

	/// <summary>
	/// Raised only by the TabActive_TextColor setter, and only when the new value differs from the
	/// stored one. The handler receives the new Color, boxed, as its sender rather than this table,
	/// and EventArgs.Empty as its arguments. It is a public delegate field, not an event, so any
	/// caller can assign or invoke it directly.
	/// </summary>
	[XmlIgnore]
	public System.EventHandler TabActive_TextColorChanged;

	/// <summary>
	/// Reset overwrites every Color.Empty field initializer, so a new instance never exposes
	/// Color.Empty. XmlSerializer builds instances through this constructor, so any element missing
	/// from the XML keeps its Reset default.
	/// </summary>
	public DockPaneStripColorTable() {
		Reset();
	}

	/// <summary>
	/// Restores the built-in light scheme. Many fields are copied from fields assigned earlier in
	/// this method, so the statements must stay in this order. Moving a copy above its source would
	/// copy the previous scheme's value, or Color.Empty during construction.
	/// </summary>
	public void Reset() {
		_DocumentTabStripGradientBegin = Color.FromArgb(242, 245, 251);
		_DocumentTabStripGradientEnd = Color.FromArgb(242, 245, 251);
		// Copies the strip's end colour, so the buttons area starts as (242, 245, 251), the same
		// as both strip gradient stops.
		_DocumentTabStripButtonsArea_BackColor = _DocumentTabStripGradientEnd;
		// Assigned through the property, not the field, so TabActive_TextColorChanged fires if the
		// text colour changes. That happens before the active-tab back colours below are reset, so
		// a handler still sees the old back colours. During construction the delegate is null and
		// nothing is raised.
		TabActive_TextColor = SystemColors.ControlText;

		_TabActive_BackColorBegin = Color.White;
		_TabActive_BackColorEnd = Color.WhiteSmoke;
		_TabActive_EdgeColor = Color.FromArgb(115, 181, 210);
		// Both document-strip outline pens follow the active tab. The outer pen takes the active
		// edge (115, 181, 210), and the inner pen takes the active end colour (WhiteSmoke).
		_DocumentTabStripOutlineOuterPenColor = _TabActive_EdgeColor;
		_DocumentTabStripOutlineInnerPenColor = _TabActive_BackColorEnd;

		// The inactive gradient runs from (234, 234, 235) to (193, 214, 236) with a (181, 181,
		// 181) edge. The first tab copies these three values just below.
		_TabInactive_BackColorBegin = Color.FromArgb(234, 234, 235);
		_TabInactive_BackColorEnd = Color.FromArgb(193, 214, 236);
		_TabInactive_EdgeColor = Color.FromArgb(181, 181, 181);

		// The first tab has no colours of its own here. It mirrors the inactive tab, so changing
		// the inactive defaults also changes the first-tab defaults.
		_TabFirst_BackColorBegin = _TabInactive_BackColorBegin;
		_TabFirst_BackColorEnd = _TabInactive_BackColorEnd;
		_TabFirst_EdgeColor = _TabInactive_EdgeColor;

		// The document close button is fully transparent until hovered. On hover it fills with
		// (234, 234, 235) and gets a (193, 214, 236) border, the same pair as the inactive tab's
		// begin and end colours.
		_ButtonDocumentClose_ActiveBackColorGradientBegin = Color.Transparent;
		_ButtonDocumentClose_ActiveBackColorGradientEnd = Color.Transparent;
		_ButtonDocumentClose_ActiveOverBackColorGradientBegin = Color.FromArgb(234, 234, 235);
		_ButtonDocumentClose_ActiveOverBackColorGradientEnd = Color.FromArgb(234, 234, 235);
		_ButtonDocumentClose_ActiveOverBorderColor = Color.FromArgb(193, 214, 236);
		_ButtonDocumentClose_InactiveBorderColor = Color.Transparent;

		// The close button is the template for the overflow and scroll buttons, whose blocks copy
		// all six values below. Its border shows (111, 157, 217) both when hovered and when
		// inactive.
		_ButtonClose_ActiveBackColorGradientBegin = Color.Transparent;
		_ButtonClose_ActiveBackColorGradientEnd = Color.Transparent;
		_ButtonClose_ActiveOverBackColorGradientBegin = Color.FromArgb(177, 211, 255);
		_ButtonClose_ActiveOverBackColorGradientEnd = Color.FromArgb(177, 211, 255);
		_ButtonClose_ActiveOverBorderColor = Color.FromArgb(111, 157, 217);
		_ButtonClose_InactiveBorderColor = Color.FromArgb(111, 157, 217);

		// The overflow button copies all six close-button values, so it must come after the
		// close-button block.
		_ButtonOverflow_ActiveBackColorGradientBegin = _ButtonClose_ActiveBackColorGradientBegin;
		_ButtonOverflow_ActiveBackColorGradientEnd = _ButtonClose_ActiveBackColorGradientEnd;
		_ButtonOverflow_ActiveOverBackColorGradientBegin = _ButtonClose_ActiveOverBackColorGradientBegin;
		_ButtonOverflow_ActiveOverBackColorGradientEnd = _ButtonClose_ActiveOverBackColorGradientEnd;
		_ButtonOverflow_ActiveOverBorderColor = _ButtonClose_ActiveOverBorderColor;
		_ButtonOverflow_InactiveBorderColor = _ButtonClose_InactiveBorderColor;

		// The scroll-left button reuses the close-button values, with the same ordering
		// requirement as the overflow block.
		_ButtonScrollLeft_ActiveBackColorGradientBegin = _ButtonClose_ActiveBackColorGradientBegin;
		_ButtonScrollLeft_ActiveBackColorGradientEnd = _ButtonClose_ActiveBackColorGradientEnd;
		_ButtonScrollLeft_ActiveOverBackColorGradientBegin = _ButtonClose_ActiveOverBackColorGradientBegin;
		_ButtonScrollLeft_ActiveOverBackColorGradientEnd = _ButtonClose_ActiveOverBackColorGradientEnd;
		_ButtonScrollLeft_ActiveOverBorderColor = _ButtonClose_ActiveOverBorderColor;
		_ButtonScrollLeft_InactiveBorderColor = _ButtonClose_InactiveBorderColor;

		// The scroll-right button mirrors the close button as well. All four button groups start
		// identical after a reset.
		_ButtonScrollRight_ActiveBackColorGradientBegin = _ButtonClose_ActiveBackColorGradientBegin;
		_ButtonScrollRight_ActiveBackColorGradientEnd = _ButtonClose_ActiveBackColorGradientEnd;
		_ButtonScrollRight_ActiveOverBackColorGradientBegin = _ButtonClose_ActiveOverBackColorGradientBegin;
		_ButtonScrollRight_ActiveOverBackColorGradientEnd = _ButtonClose_ActiveOverBackColorGradientEnd;
		_ButtonScrollRight_ActiveOverBorderColor = _ButtonClose_ActiveOverBorderColor;
		_ButtonScrollRight_InactiveBorderColor = _ButtonClose_InactiveBorderColor;

		// The docked-pad strip uses the same flat (242, 245, 251) fill as the document strip, but
		// keeps separate fields so the two strips can diverge.
		_DockedPadTabStripGradientBegin = Color.FromArgb(242, 245, 251);
		_DockedPadTabStripGradientEnd = Color.FromArgb(242, 245, 251);
		_DockedPadTabStripOutlineOuterPenColor = _TabActive_EdgeColor;
		// Unlike the document strip, whose inner pen takes the active end colour, the docked-pad
		// inner pen takes the active begin colour (White).
		_DockedPadTabStripOutlineInnerPenColor = _TabActive_BackColorBegin;

		// The docked-pad close button repeats the document close button's defaults: transparent at
		// rest, a (234, 234, 235) fill and a (193, 214, 236) border on hover.
		_ButtonDockedPadTabClose_ActiveBackColorGradientBegin = Color.Transparent;
		_ButtonDockedPadTabClose_ActiveBackColorGradientEnd = Color.Transparent;
		_ButtonDockedPadTabClose_ActiveOverBackColorGradientBegin = Color.FromArgb(234, 234, 235);
		_ButtonDockedPadTabClose_ActiveOverBackColorGradientEnd = Color.FromArgb(234, 234, 235);
		_ButtonDockedPadTabClose_ActiveOverBorderColor = Color.FromArgb(193, 214, 236);
		_ButtonDockedPadTabClose_InactiveBorderColor = Color.Transparent;

		// In Reset the selected docked-pad text colour is fixed to ControlText, independent of
		// TabActive_TextColor. SetProfessionalColorTable instead derives it from the active text
		// colour.
		_TabDockedPadSelected_TextColor = SystemColors.ControlText;
		_TabDockedPadSelected_Gradient = DockPanelSkin.GradientType.Linear;
		// The selected docked-pad tab reuses the active tab's gradient and edge: White to
		// WhiteSmoke with a (115, 181, 210) edge.
		_TabDockedPadSelected_GradientBegin = _TabActive_BackColorBegin;
		_TabDockedPadSelected_GradientEnd = _TabActive_BackColorEnd;
		_TabDockedPadSelected_EdgeColor = _TabActive_EdgeColor;

		// The selected-document variant copies the selected docked-pad values just set, so this
		// block must follow the one above it.
		_TabDockedPadSelectedDocument_Gradient = DockPanelSkin.GradientType.Linear;
		_TabDockedPadSelectedDocument_GradientBegin = _TabDockedPadSelected_GradientBegin;
		_TabDockedPadSelectedDocument_GradientEnd = _TabDockedPadSelected_GradientEnd;
		_TabDockedPadSelectedDocument_EdgeColor = _TabDockedPadSelected_EdgeColor;
	}

	/// <summary>
	/// Derives the whole scheme from a ProfessionalColorTable. Each area first takes a stock
	/// property of the table. If the table also implements IDockTabCustomColor, the strip, active,
	/// inactive and selected pad-tab colours are then replaced with its values. Dependent values
	/// are copied only after those overrides, so they follow the final colours. A null table throws
	/// NullReferenceException at the first property read, because the "as" cast yields null without
	/// throwing.
	/// </summary>
	public void SetProfessionalColorTable(ProfessionalColorTable colorTable) {
		// Null when the table does not implement IDockTabCustomColor. Every override block below
		// is guarded by this check.
		IDockTabCustomColor customColorTable = colorTable as IDockTabCustomColor;

		_DocumentTabStripGradientBegin = colorTable.StatusStripGradientBegin;
		_DocumentTabStripGradientEnd = colorTable.StatusStripGradientEnd;
		if (customColorTable != null) {
			_DocumentTabStripGradientBegin = customColorTable.StripGradientBegin;
			_DocumentTabStripGradientEnd = customColorTable.StripGradientEnd;
		}
		_DocumentTabStripButtonsArea_BackColor = _DocumentTabStripGradientEnd;

		// Active tab defaults: ToolStrip gradient for the fill and MenuBorder for the edge.
		_TabActive_BackColorBegin = colorTable.ToolStripGradientBegin;
		_TabActive_BackColorEnd = colorTable.ToolStripGradientEnd;
		_TabActive_EdgeColor = colorTable.MenuBorder;

		// Inactive tab defaults: RaftingContainer gradient for the fill and ToolStripBorder for
		// the edge.
		_TabInactive_BackColorBegin = colorTable.RaftingContainerGradientBegin;
		_TabInactive_BackColorEnd = colorTable.RaftingContainerGradientEnd;
		_TabInactive_EdgeColor = colorTable.ToolStripBorder;

		// Replaces all six tab colours together, so a custom table cannot keep some stock values
		// in this group.
		if (customColorTable != null) {
			_TabActive_BackColorBegin = customColorTable.TabActiveGradientBegin;
			_TabActive_BackColorEnd = customColorTable.TabActiveGradientEnd;
			_TabActive_EdgeColor = customColorTable.TabActiveEdgeColor;

			_TabInactive_BackColorBegin = customColorTable.TabInactiveGradientBegin;
			_TabInactive_BackColorEnd = customColorTable.TabInactiveGradientEnd;
			_TabInactive_EdgeColor = customColorTable.TabInactiveEdgeColor;
		}

		// Chooses the text colour from the final active fill, after any custom override. It is
		// WhiteSmoke only when IsDarkAColor returns true for both gradient stops. A dark begin
		// with a light end keeps ControlText. The property setter may raise
		// TabActive_TextColorChanged.
		if (DockPanelColorTable.IsDarkAColor(_TabActive_BackColorBegin) && DockPanelColorTable.IsDarkAColor(_TabActive_BackColorEnd))
			TabActive_TextColor = System.Drawing.Color.WhiteSmoke;
		else
			TabActive_TextColor = SystemColors.ControlText;

		// Outline pens are assigned after the overrides, so they pick up a custom active edge and
		// end colour.
		_DocumentTabStripOutlineOuterPenColor = _TabActive_EdgeColor;
		_DocumentTabStripOutlineInnerPenColor = _TabActive_BackColorEnd;

		// As in Reset, the first tab mirrors the now-final inactive tab colours.
		_TabFirst_BackColorBegin = _TabInactive_BackColorBegin;
		_TabFirst_BackColorEnd = _TabInactive_BackColorEnd;
		_TabFirst_EdgeColor = _TabInactive_EdgeColor;

		// Document close button: transparent at rest, with the ProfessionalColorTable's
		// ButtonSelected gradient and border on hover. No custom-table value is used for these.
		_ButtonDocumentClose_ActiveBackColorGradientBegin = Color.Transparent;
		_ButtonDocumentClose_ActiveBackColorGradientEnd = Color.Transparent;
		_ButtonDocumentClose_ActiveOverBackColorGradientBegin = colorTable.ButtonSelectedGradientBegin;
		_ButtonDocumentClose_ActiveOverBackColorGradientEnd = colorTable.ButtonSelectedGradientEnd;
		_ButtonDocumentClose_ActiveOverBorderColor = colorTable.ButtonSelectedBorder;
		_ButtonDocumentClose_InactiveBorderColor = Color.Transparent;

		// Unlike Reset, where this is Transparent, the close button's resting fill is the
		// buttons-area colour, i.e. the final strip end colour.
		_ButtonClose_ActiveBackColorGradientBegin = _DocumentTabStripButtonsArea_BackColor;
		_ButtonClose_ActiveBackColorGradientEnd = _DocumentTabStripButtonsArea_BackColor;
		_ButtonClose_ActiveOverBackColorGradientBegin = colorTable.ButtonSelectedGradientBegin;
		_ButtonClose_ActiveOverBackColorGradientEnd = colorTable.ButtonSelectedGradientEnd;
		_ButtonClose_ActiveOverBorderColor = colorTable.ButtonSelectedBorder;
		// The inactive border becomes Transparent here, whereas Reset gives it (111, 157, 217).
		_ButtonClose_InactiveBorderColor = Color.Transparent;

		// The overflow button copies the close-button values computed just above, so it must
		// follow that block.
		_ButtonOverflow_ActiveBackColorGradientBegin = _ButtonClose_ActiveBackColorGradientBegin;
		_ButtonOverflow_ActiveBackColorGradientEnd = _ButtonClose_ActiveBackColorGradientEnd;
		_ButtonOverflow_ActiveOverBackColorGradientBegin = _ButtonClose_ActiveOverBackColorGradientBegin;
		_ButtonOverflow_ActiveOverBackColorGradientEnd = _ButtonClose_ActiveOverBackColorGradientEnd;
		_ButtonOverflow_ActiveOverBorderColor = _ButtonClose_ActiveOverBorderColor;
		_ButtonOverflow_InactiveBorderColor = _ButtonClose_InactiveBorderColor;

		// The scroll-left button takes the same six close-button values.
		_ButtonScrollLeft_ActiveBackColorGradientBegin = _ButtonClose_ActiveBackColorGradientBegin;
		_ButtonScrollLeft_ActiveBackColorGradientEnd = _ButtonClose_ActiveBackColorGradientEnd;
		_ButtonScrollLeft_ActiveOverBackColorGradientBegin = _ButtonClose_ActiveOverBackColorGradientBegin;
		_ButtonScrollLeft_ActiveOverBackColorGradientEnd = _ButtonClose_ActiveOverBackColorGradientEnd;
		_ButtonScrollLeft_ActiveOverBorderColor = _ButtonClose_ActiveOverBorderColor;
		_ButtonScrollLeft_InactiveBorderColor = _ButtonClose_InactiveBorderColor;

		// The scroll-right button takes the same six close-button values, keeping the three strip
		// buttons visually identical.
		_ButtonScrollRight_ActiveBackColorGradientBegin = _ButtonClose_ActiveBackColorGradientBegin;
		_ButtonScrollRight_ActiveBackColorGradientEnd = _ButtonClose_ActiveBackColorGradientEnd;
		_ButtonScrollRight_ActiveOverBackColorGradientBegin = _ButtonClose_ActiveOverBackColorGradientBegin;
		_ButtonScrollRight_ActiveOverBackColorGradientEnd = _ButtonClose_ActiveOverBackColorGradientEnd;
		_ButtonScrollRight_ActiveOverBorderColor = _ButtonClose_ActiveOverBorderColor;
		_ButtonScrollRight_InactiveBorderColor = _ButtonClose_InactiveBorderColor;

		// The docked-pad strip uses the same sources and override rule as the document strip, so
		// both end up with the same gradient from a given table.
		_DockedPadTabStripGradientBegin = colorTable.StatusStripGradientBegin;
		_DockedPadTabStripGradientEnd = colorTable.StatusStripGradientEnd;
		if (customColorTable != null) {
			_DockedPadTabStripGradientBegin = customColorTable.StripGradientBegin;
			_DockedPadTabStripGradientEnd = customColorTable.StripGradientEnd;
		}
		// Outer pen from the final active edge. The inner pen uses the active begin colour, as in
		// Reset, while the document strip's inner pen uses the active end colour.
		_DockedPadTabStripOutlineOuterPenColor = _TabActive_EdgeColor;
		_DockedPadTabStripOutlineInnerPenColor = _TabActive_BackColorBegin;

		// Docked-pad close button: same pattern as the document close button, with ButtonSelected
		// colours on hover and transparent otherwise.
		_ButtonDockedPadTabClose_ActiveBackColorGradientBegin = Color.Transparent;
		_ButtonDockedPadTabClose_ActiveBackColorGradientEnd = Color.Transparent;
		_ButtonDockedPadTabClose_ActiveOverBackColorGradientBegin = colorTable.ButtonSelectedGradientBegin;
		_ButtonDockedPadTabClose_ActiveOverBackColorGradientEnd = colorTable.ButtonSelectedGradientEnd;
		_ButtonDockedPadTabClose_ActiveOverBorderColor = colorTable.ButtonSelectedBorder;
		_ButtonDockedPadTabClose_InactiveBorderColor = Color.Transparent;

		_TabDockedPadSelected_TextColor = _TabActive_TextColor;
		_TabDockedPadSelected_Gradient = DockPanelSkin.GradientType.Linear;
		_TabDockedPadSelected_GradientBegin = _TabActive_BackColorBegin;
		_TabDockedPadSelected_GradientEnd = _TabActive_BackColorEnd;
		_TabDockedPadSelected_EdgeColor = _TabActive_EdgeColor;
		// A custom table can give selected docked-pad tabs their own gradient and edge, separate
		// from document tabs. Without one they match the active tab.
		if (customColorTable != null) {
			_TabDockedPadSelected_GradientBegin = customColorTable.PadTabActiveGradientBegin;
			_TabDockedPadSelected_GradientEnd = customColorTable.PadTabActiveGradientEnd;
			_TabDockedPadSelected_EdgeColor = customColorTable.PadTabActiveEdgeColor;
		}

		// Copied after the override above, so the selected-document variant always ends equal to
		// the selected docked-pad values.
		_TabDockedPadSelectedDocument_Gradient = DockPanelSkin.GradientType.Linear;
		_TabDockedPadSelectedDocument_GradientBegin = _TabDockedPadSelected_GradientBegin;
		_TabDockedPadSelectedDocument_GradientEnd = _TabDockedPadSelected_GradientEnd;
		_TabDockedPadSelectedDocument_EdgeColor = _TabDockedPadSelected_EdgeColor;
	}


	/// <summary>
	/// Backing fields like this one are initialised to Color.Empty, but the constructor's Reset
	/// replaces each of them. Every field is written directly by Reset, SetProfessionalColorTable
	/// and SetColorTable, bypassing any override of the virtual setters.
	/// </summary>
	private Color _DocumentTabStripButtonsArea_BackColor = Color.Empty;

	/// <summary>
	/// XmlIgnore keeps this Color out of XML. Its value is serialized through the matching string
	/// property xDocumentTabStripButtonsArea_BackColor.
	/// </summary>
	[XmlIgnore()]
	public virtual Color DocumentTabStripButtonsArea_BackColor {
		get { return _DocumentTabStripButtonsArea_BackColor; }
		set { _DocumentTabStripButtonsArea_BackColor = value; }
	}


	/// <summary>
	/// Close button colours: resting gradient, hover gradient, hover border and inactive border.
	/// The overflow, scroll-left and scroll-right groups below have the same six-value shape.
	/// </summary>
	private Color _ButtonClose_ActiveBackColorGradientBegin = Color.Empty;

	[XmlIgnore()]
	public virtual Color ButtonClose_ActiveBackColorGradientBegin {
		get { return _ButtonClose_ActiveBackColorGradientBegin; }
		set { _ButtonClose_ActiveBackColorGradientBegin = value; }
	}


	private Color _ButtonClose_ActiveBackColorGradientEnd = Color.Empty;

	[XmlIgnore()]
	public virtual Color ButtonClose_ActiveBackColorGradientEnd {
		get { return _ButtonClose_ActiveBackColorGradientEnd; }
		set { _ButtonClose_ActiveBackColorGradientEnd = value; }
	}


	/// <summary>
	/// The "ActiveOver" pair is the gradient used on hover. SetProfessionalColorTable fills it from
	/// ButtonSelectedGradientBegin and ButtonSelectedGradientEnd.
	/// </summary>
	private Color _ButtonClose_ActiveOverBackColorGradientBegin = Color.Empty;

	[XmlIgnore()]
	public virtual Color ButtonClose_ActiveOverBackColorGradientBegin {
		get { return _ButtonClose_ActiveOverBackColorGradientBegin; }
		set { _ButtonClose_ActiveOverBackColorGradientBegin = value; }
	}


	private Color _ButtonClose_ActiveOverBackColorGradientEnd = Color.Empty;

	[XmlIgnore()]
	public virtual Color ButtonClose_ActiveOverBackColorGradientEnd {
		get { return _ButtonClose_ActiveOverBackColorGradientEnd; }
		set { _ButtonClose_ActiveOverBackColorGradientEnd = value; }
	}


	private Color _ButtonClose_ActiveOverBorderColor = Color.Empty;

	[XmlIgnore()]
	public virtual Color ButtonClose_ActiveOverBorderColor {
		get { return _ButtonClose_ActiveOverBorderColor; }
		set { _ButtonClose_ActiveOverBorderColor = value; }
	}


	/// <summary>
	/// Reset sets this to (111, 157, 217), while SetProfessionalColorTable sets it to Transparent.
	/// </summary>
	private Color _ButtonClose_InactiveBorderColor = Color.Empty;

	[XmlIgnore()]
	public virtual Color ButtonClose_InactiveBorderColor {
		get { return _ButtonClose_InactiveBorderColor; }
		set { _ButtonClose_InactiveBorderColor = value; }
	}


	/// <summary>
	/// Overflow button colours. Every shown assignment copies them from the close button, but the
	/// setters let callers change them independently afterwards.
	/// </summary>
	private Color _ButtonOverflow_ActiveBackColorGradientBegin = Color.Empty;

	[XmlIgnore()]
	public virtual Color ButtonOverflow_ActiveBackColorGradientBegin {
		get { return _ButtonOverflow_ActiveBackColorGradientBegin; }
		set { _ButtonOverflow_ActiveBackColorGradientBegin = value; }
	}


	private Color _ButtonOverflow_ActiveBackColorGradientEnd = Color.Empty;

	[XmlIgnore()]
	public virtual Color ButtonOverflow_ActiveBackColorGradientEnd {
		get { return _ButtonOverflow_ActiveBackColorGradientEnd; }
		set { _ButtonOverflow_ActiveBackColorGradientEnd = value; }
	}


	private Color _ButtonOverflow_ActiveOverBackColorGradientBegin = Color.Empty;

	[XmlIgnore()]
	public virtual Color ButtonOverflow_ActiveOverBackColorGradientBegin {
		get { return _ButtonOverflow_ActiveOverBackColorGradientBegin; }
		set { _ButtonOverflow_ActiveOverBackColorGradientBegin = value; }
	}


	private Color _ButtonOverflow_ActiveOverBackColorGradientEnd = Color.Empty;

	[XmlIgnore()]
	public virtual Color ButtonOverflow_ActiveOverBackColorGradientEnd {
		get { return _ButtonOverflow_ActiveOverBackColorGradientEnd; }
		set { _ButtonOverflow_ActiveOverBackColorGradientEnd = value; }
	}


	private Color _ButtonOverflow_ActiveOverBorderColor = Color.Empty;

	[XmlIgnore()]
	public virtual Color ButtonOverflow_ActiveOverBorderColor {
		get { return _ButtonOverflow_ActiveOverBorderColor; }
		set { _ButtonOverflow_ActiveOverBorderColor = value; }
	}


	private Color _ButtonOverflow_InactiveBorderColor = Color.Empty;

	[XmlIgnore()]
	public virtual Color ButtonOverflow_InactiveBorderColor {
		get { return _ButtonOverflow_InactiveBorderColor; }
		set { _ButtonOverflow_InactiveBorderColor = value; }
	}


	/// <summary>
	/// Scroll-left button colours, assigned from the close-button values in both Reset and
	/// SetProfessionalColorTable.
	/// </summary>
	private Color _ButtonScrollLeft_ActiveBackColorGradientBegin = Color.Empty;

	[XmlIgnore()]
	public virtual Color ButtonScrollLeft_ActiveBackColorGradientBegin {
		get { return _ButtonScrollLeft_ActiveBackColorGradientBegin; }
		set { _ButtonScrollLeft_ActiveBackColorGradientBegin = value; }
	}


	private Color _ButtonScrollLeft_ActiveBackColorGradientEnd = Color.Empty;

	[XmlIgnore()]
	public virtual Color ButtonScrollLeft_ActiveBackColorGradientEnd {
		get { return _ButtonScrollLeft_ActiveBackColorGradientEnd; }
		set { _ButtonScrollLeft_ActiveBackColorGradientEnd = value; }
	}


	private Color _ButtonScrollLeft_ActiveOverBackColorGradientBegin = Color.Empty;

	[XmlIgnore()]
	public virtual Color ButtonScrollLeft_ActiveOverBackColorGradientBegin {
		get { return _ButtonScrollLeft_ActiveOverBackColorGradientBegin; }
		set { _ButtonScrollLeft_ActiveOverBackColorGradientBegin = value; }
	}


	private Color _ButtonScrollLeft_ActiveOverBackColorGradientEnd = Color.Empty;

	[XmlIgnore()]
	public virtual Color ButtonScrollLeft_ActiveOverBackColorGradientEnd {
		get { return _ButtonScrollLeft_ActiveOverBackColorGradientEnd; }
		set { _ButtonScrollLeft_ActiveOverBackColorGradientEnd = value; }
	}


	private Color _ButtonScrollLeft_ActiveOverBorderColor = Color.Empty;

	[XmlIgnore()]
	public virtual Color ButtonScrollLeft_ActiveOverBorderColor {
		get { return _ButtonScrollLeft_ActiveOverBorderColor; }
		set { _ButtonScrollLeft_ActiveOverBorderColor = value; }
	}


	private Color _ButtonScrollLeft_InactiveBorderColor = Color.Empty;

	[XmlIgnore()]
	public virtual Color ButtonScrollLeft_InactiveBorderColor {
		get { return _ButtonScrollLeft_InactiveBorderColor; }
		set { _ButtonScrollLeft_InactiveBorderColor = value; }
	}


	/// <summary>
	/// Scroll-right button colours, with the same derivation as scroll-left.
	/// </summary>
	private Color _ButtonScrollRight_ActiveBackColorGradientBegin = Color.Empty;

	[XmlIgnore()]
	public virtual Color ButtonScrollRight_ActiveBackColorGradientBegin {
		get { return _ButtonScrollRight_ActiveBackColorGradientBegin; }
		set { _ButtonScrollRight_ActiveBackColorGradientBegin = value; }
	}


	private Color _ButtonScrollRight_ActiveBackColorGradientEnd = Color.Empty;

	[XmlIgnore()]
	public virtual Color ButtonScrollRight_ActiveBackColorGradientEnd {
		get { return _ButtonScrollRight_ActiveBackColorGradientEnd; }
		set { _ButtonScrollRight_ActiveBackColorGradientEnd = value; }
	}


	private Color _ButtonScrollRight_ActiveOverBackColorGradientBegin = Color.Empty;

	[XmlIgnore()]
	public virtual Color ButtonScrollRight_ActiveOverBackColorGradientBegin {
		get { return _ButtonScrollRight_ActiveOverBackColorGradientBegin; }
		set { _ButtonScrollRight_ActiveOverBackColorGradientBegin = value; }
	}


	private Color _ButtonScrollRight_ActiveOverBackColorGradientEnd = Color.Empty;

	[XmlIgnore()]
	public virtual Color ButtonScrollRight_ActiveOverBackColorGradientEnd {
		get { return _ButtonScrollRight_ActiveOverBackColorGradientEnd; }
		set { _ButtonScrollRight_ActiveOverBackColorGradientEnd = value; }
	}


	private Color _ButtonScrollRight_ActiveOverBorderColor = Color.Empty;

	[XmlIgnore()]
	public virtual Color ButtonScrollRight_ActiveOverBorderColor {
		get { return _ButtonScrollRight_ActiveOverBorderColor; }
		set { _ButtonScrollRight_ActiveOverBorderColor = value; }
	}


	private Color _ButtonScrollRight_InactiveBorderColor = Color.Empty;

	[XmlIgnore()]
	public virtual Color ButtonScrollRight_InactiveBorderColor {
		get { return _ButtonScrollRight_InactiveBorderColor; }
		set { _ButtonScrollRight_InactiveBorderColor = value; }
	}


	/// <summary>
	/// Document close button colours. Both the resting gradient and the inactive border start
	/// Transparent in Reset and in SetProfessionalColorTable.
	/// </summary>
	private Color _ButtonDocumentClose_ActiveBackColorGradientBegin = Color.Empty;

	[XmlIgnore()]
	public virtual Color ButtonDocumentClose_ActiveBackColorGradientBegin {
		get { return _ButtonDocumentClose_ActiveBackColorGradientBegin; }
		set { _ButtonDocumentClose_ActiveBackColorGradientBegin = value; }
	}


	private Color _ButtonDocumentClose_ActiveBackColorGradientEnd = Color.Empty;

	[XmlIgnore()]
	public virtual Color ButtonDocumentClose_ActiveBackColorGradientEnd {
		get { return _ButtonDocumentClose_ActiveBackColorGradientEnd; }
		set { _ButtonDocumentClose_ActiveBackColorGradientEnd = value; }
	}


	private Color _ButtonDocumentClose_ActiveOverBackColorGradientBegin = Color.Empty;

	[XmlIgnore()]
	public virtual Color ButtonDocumentClose_ActiveOverBackColorGradientBegin {
		get { return _ButtonDocumentClose_ActiveOverBackColorGradientBegin; }
		set { _ButtonDocumentClose_ActiveOverBackColorGradientBegin = value; }
	}


	private Color _ButtonDocumentClose_ActiveOverBackColorGradientEnd = Color.Empty;

	[XmlIgnore()]
	public virtual Color ButtonDocumentClose_ActiveOverBackColorGradientEnd {
		get { return _ButtonDocumentClose_ActiveOverBackColorGradientEnd; }
		set { _ButtonDocumentClose_ActiveOverBackColorGradientEnd = value; }
	}


	private Color _ButtonDocumentClose_ActiveOverBorderColor = Color.Empty;

	[XmlIgnore()]
	public virtual Color ButtonDocumentClose_ActiveOverBorderColor {
		get { return _ButtonDocumentClose_ActiveOverBorderColor; }
		set { _ButtonDocumentClose_ActiveOverBorderColor = value; }
	}


	private Color _ButtonDocumentClose_InactiveBorderColor = Color.Empty;

	[XmlIgnore()]
	public virtual Color ButtonDocumentClose_InactiveBorderColor {
		get { return _ButtonDocumentClose_InactiveBorderColor; }
		set { _ButtonDocumentClose_InactiveBorderColor = value; }
	}


	/// <summary>
	/// Docked-pad tab close button colours, initialised the same way as the document close button
	/// in both shown methods.
	/// </summary>
	private Color _ButtonDockedPadTabClose_ActiveBackColorGradientBegin = Color.Empty;

	[XmlIgnore()]
	public virtual Color ButtonDockedPadTabClose_ActiveBackColorGradientBegin {
		get { return _ButtonDockedPadTabClose_ActiveBackColorGradientBegin; }
		set { _ButtonDockedPadTabClose_ActiveBackColorGradientBegin = value; }
	}


	private Color _ButtonDockedPadTabClose_ActiveBackColorGradientEnd = Color.Empty;

	[XmlIgnore()]
	public virtual Color ButtonDockedPadTabClose_ActiveBackColorGradientEnd {
		get { return _ButtonDockedPadTabClose_ActiveBackColorGradientEnd; }
		set { _ButtonDockedPadTabClose_ActiveBackColorGradientEnd = value; }
	}


	private Color _ButtonDockedPadTabClose_ActiveOverBackColorGradientBegin = Color.Empty;

	[XmlIgnore()]
	public virtual Color ButtonDockedPadTabClose_ActiveOverBackColorGradientBegin {
		get { return _ButtonDockedPadTabClose_ActiveOverBackColorGradientBegin; }
		set { _ButtonDockedPadTabClose_ActiveOverBackColorGradientBegin = value; }
	}


	private Color _ButtonDockedPadTabClose_ActiveOverBackColorGradientEnd = Color.Empty;

	[XmlIgnore()]
	public virtual Color ButtonDockedPadTabClose_ActiveOverBackColorGradientEnd {
		get { return _ButtonDockedPadTabClose_ActiveOverBackColorGradientEnd; }
		set { _ButtonDockedPadTabClose_ActiveOverBackColorGradientEnd = value; }
	}


	private Color _ButtonDockedPadTabClose_ActiveOverBorderColor = Color.Empty;

	[XmlIgnore()]
	public virtual Color ButtonDockedPadTabClose_ActiveOverBorderColor {
		get { return _ButtonDockedPadTabClose_ActiveOverBorderColor; }
		set { _ButtonDockedPadTabClose_ActiveOverBorderColor = value; }
	}


	private Color _ButtonDockedPadTabClose_InactiveBorderColor = Color.Empty;

	[XmlIgnore()]
	public virtual Color ButtonDockedPadTabClose_InactiveBorderColor {
		get { return _ButtonDockedPadTabClose_InactiveBorderColor; }
		set { _ButtonDockedPadTabClose_InactiveBorderColor = value; }
	}


	/// <summary>
	/// The active tab's begin and end colours are the two values the dark-colour test in
	/// SetProfessionalColorTable checks when it picks TabActive_TextColor.
	/// </summary>
	private Color _TabActive_BackColorBegin = Color.Empty;

	[XmlIgnore()]
	public virtual Color TabActive_BackColorBegin {
		get { return _TabActive_BackColorBegin; }
		set { _TabActive_BackColorBegin = value; }
	}


	private Color _TabActive_BackColorEnd = Color.Empty;

	[XmlIgnore()]
	public virtual Color TabActive_BackColorEnd {
		get { return _TabActive_BackColorEnd; }
		set { _TabActive_BackColorEnd = value; }
	}


	private Color _TabActive_EdgeColor = Color.Empty;

	[XmlIgnore()]
	public virtual Color TabActive_EdgeColor {
		get { return _TabActive_EdgeColor; }
		set { _TabActive_EdgeColor = value; }
	}


	/// <summary>
	/// First-tab colours, copied from the inactive tab in Reset and SetProfessionalColorTable. They
	/// differ from it only if set separately.
	/// </summary>
	private Color _TabFirst_BackColorBegin = Color.Empty;

	[XmlIgnore()]
	public virtual Color TabFirst_BackColorBegin {
		get { return _TabFirst_BackColorBegin; }
		set { _TabFirst_BackColorBegin = value; }
	}


	private Color _TabFirst_BackColorEnd = Color.Empty;

	[XmlIgnore()]
	public virtual Color TabFirst_BackColorEnd {
		get { return _TabFirst_BackColorEnd; }
		set { _TabFirst_BackColorEnd = value; }
	}


	private Color _TabFirst_EdgeColor = Color.Empty;

	[XmlIgnore()]
	public virtual Color TabFirst_EdgeColor {
		get { return _TabFirst_EdgeColor; }
		set { _TabFirst_EdgeColor = value; }
	}


	/// <summary>
	/// Inactive tab colours. After either Reset or SetProfessionalColorTable, the first-tab fields
	/// hold copies of these.
	/// </summary>
	private Color _TabInactive_BackColorBegin = Color.Empty;

	[XmlIgnore()]
	public virtual Color TabInactive_BackColorBegin {
		get { return _TabInactive_BackColorBegin; }
		set { _TabInactive_BackColorBegin = value; }
	}


	private Color _TabInactive_BackColorEnd = Color.Empty;

	[XmlIgnore()]
	public virtual Color TabInactive_BackColorEnd {
		get { return _TabInactive_BackColorEnd; }
		set { _TabInactive_BackColorEnd = value; }
	}


	private Color _TabInactive_EdgeColor = Color.Empty;

	[XmlIgnore()]
	public virtual Color TabInactive_EdgeColor {
		get { return _TabInactive_EdgeColor; }
		set { _TabInactive_EdgeColor = value; }
	}


	/// <summary>
	/// No XmlIgnore and no string twin: XmlSerializer writes this enum property directly. Reset,
	/// SetProfessionalColorTable and the field initializer all use Linear.
	/// </summary>
	private DockPanelSkin.GradientType _TabDockedPadSelectedDocument_Gradient = DockPanelSkin.GradientType.Linear;

	/// <summary>
	/// The public setter allows other GradientType values, and SetColorTable copies whatever value
	/// the source holds.
	/// </summary>
	public virtual DockPanelSkin.GradientType TabDockedPadSelectedDocument_Gradient {
		get { return _TabDockedPadSelectedDocument_Gradient; }
		set { _TabDockedPadSelectedDocument_Gradient = value; }
	}


	private Color _TabDockedPadSelectedDocument_GradientEnd = Color.Empty;

	[XmlIgnore()]
	public virtual Color TabDockedPadSelectedDocument_GradientEnd {
		get { return _TabDockedPadSelectedDocument_GradientEnd; }
		set { _TabDockedPadSelectedDocument_GradientEnd = value; }
	}


	private Color _TabDockedPadSelectedDocument_GradientBegin = Color.Empty;

	[XmlIgnore()]
	public virtual Color TabDockedPadSelectedDocument_GradientBegin {
		get { return _TabDockedPadSelectedDocument_GradientBegin; }
		set { _TabDockedPadSelectedDocument_GradientBegin = value; }
	}


	private Color _TabDockedPadSelectedDocument_EdgeColor = Color.Empty;

	[XmlIgnore()]
	public virtual Color TabDockedPadSelectedDocument_EdgeColor {
		get { return _TabDockedPadSelectedDocument_EdgeColor; }
		set { _TabDockedPadSelectedDocument_EdgeColor = value; }
	}


	/// <summary>
	/// Selected docked-pad text colour. Unlike TabActive_TextColor, setting it raises no
	/// notification.
	/// </summary>
	private Color _TabDockedPadSelected_TextColor = Color.Empty;

	[XmlIgnore()]
	public virtual Color TabDockedPadSelected_TextColor {
		get { return _TabDockedPadSelected_TextColor; }
		set { _TabDockedPadSelected_TextColor = value; }
	}


	/// <summary>
	/// Serialized directly, like TabDockedPadSelectedDocument_Gradient, because it lacks XmlIgnore.
	/// </summary>
	private DockPanelSkin.GradientType _TabDockedPadSelected_Gradient = DockPanelSkin.GradientType.Linear;

	public virtual DockPanelSkin.GradientType TabDockedPadSelected_Gradient {
		get { return _TabDockedPadSelected_Gradient; }
		set { _TabDockedPadSelected_Gradient = value; }
	}


	private Color _TabDockedPadSelected_GradientEnd = Color.Empty;

	[XmlIgnore()]
	public virtual Color TabDockedPadSelected_GradientEnd {
		get { return _TabDockedPadSelected_GradientEnd; }
		set { _TabDockedPadSelected_GradientEnd = value; }
	}


	private Color _TabDockedPadSelected_GradientBegin = Color.Empty;

	[XmlIgnore()]
	public virtual Color TabDockedPadSelected_GradientBegin {
		get { return _TabDockedPadSelected_GradientBegin; }
		set { _TabDockedPadSelected_GradientBegin = value; }
	}


	private Color _TabDockedPadSelected_EdgeColor = Color.Empty;

	[XmlIgnore()]
	public virtual Color TabDockedPadSelected_EdgeColor {
		get { return _TabDockedPadSelected_EdgeColor; }
		set { _TabDockedPadSelected_EdgeColor = value; }
	}


	/// <summary>
	/// Inner outline pen of the docked-pad strip. It follows the active begin colour, while the
	/// document strip's inner pen follows the active end colour.
	/// </summary>
	private Color _DockedPadTabStripOutlineInnerPenColor = Color.Empty;

	[XmlIgnore()]
	public virtual Color DockedPadTabStripOutlineInnerPenColor {
		get { return _DockedPadTabStripOutlineInnerPenColor; }
		set { _DockedPadTabStripOutlineInnerPenColor = value; }
	}


	/// <summary>
	/// Document strip gradient ends. Reset and SetProfessionalColorTable copy the end value into
	/// DocumentTabStripButtonsArea_BackColor.
	/// </summary>
	private Color _DocumentTabStripGradientBegin = Color.Empty;

	[XmlIgnore()]
	public virtual Color DocumentTabStripGradientBegin {
		get { return _DocumentTabStripGradientBegin; }
		set { _DocumentTabStripGradientBegin = value; }
	}


	private Color _DocumentTabStripGradientEnd = Color.Empty;

	[XmlIgnore()]
	public virtual Color DocumentTabStripGradientEnd {
		get { return _DocumentTabStripGradientEnd; }
		set { _DocumentTabStripGradientEnd = value; }
	}


	/// <summary>
	/// Docked-pad strip gradient ends, set from the same sources as the document strip in
	/// SetProfessionalColorTable.
	/// </summary>
	private Color _DockedPadTabStripGradientBegin = Color.Empty;

	[XmlIgnore()]
	public virtual Color DockedPadTabStripGradientBegin {
		get { return _DockedPadTabStripGradientBegin; }
		set { _DockedPadTabStripGradientBegin = value; }
	}


	private Color _DockedPadTabStripGradientEnd = Color.Empty;

	[XmlIgnore()]
	public virtual Color DockedPadTabStripGradientEnd {
		get { return _DockedPadTabStripGradientEnd; }
		set { _DockedPadTabStripGradientEnd = value; }
	}


	/// <summary>
	/// Outer outline pen of the document strip, taken from TabActive_EdgeColor when the scheme is
	/// reset or derived.
	/// </summary>
	private Color _DocumentTabStripOutlineOuterPenColor = Color.Empty;

	[XmlIgnore()]
	public virtual Color DocumentTabStripOutlineOuterPenColor {
		get { return _DocumentTabStripOutlineOuterPenColor; }
		set { _DocumentTabStripOutlineOuterPenColor = value; }
	}


	private Color _DocumentTabStripOutlineInnerPenColor = Color.Empty;

	[XmlIgnore()]
	public virtual Color DocumentTabStripOutlineInnerPenColor {
		get { return _DocumentTabStripOutlineInnerPenColor; }
		set { _DocumentTabStripOutlineInnerPenColor = value; }
	}


	/// <summary>
	/// Outer outline pen of the docked-pad strip, also taken from the active edge colour.
	/// </summary>
	private Color _DockedPadTabStripOutlineOuterPenColor = Color.Empty;

	[XmlIgnore()]
	public virtual Color DockedPadTabStripOutlineOuterPenColor {
		get { return _DockedPadTabStripOutlineOuterPenColor; }
		set { _DockedPadTabStripOutlineOuterPenColor = value; }
	}


	/// <summary>
	/// Stored separately from the selected docked-pad text colour. SetProfessionalColorTable copies
	/// this value into that field after computing it.
	/// </summary>
	private Color _TabActive_TextColor = Color.Empty;

	/// <summary>
	/// The only property with change notification. Reset, SetProfessionalColorTable, SetColorTable
	/// and the string twin all assign through this property so the notification is not skipped.
	/// </summary>
	[XmlIgnore()]
	public virtual Color TabActive_TextColor {
		get { return _TabActive_TextColor; }
		set {
			// Uses Color's != operator, which also compares named-colour identity. For example,
			// SystemColors.ControlText and a Color.FromArgb with the same ARGB count as different,
			// so switching between them raises the notification.
			if (_TabActive_TextColor != value) {
				_TabActive_TextColor = value;
				// The field is updated before the handler runs, so a handler reading
				// TabActive_TextColor sees the new value.
				if (TabActive_TextColorChanged != null)
					TabActive_TextColorChanged(value, System.EventArgs.Empty);
			}
		}
	}


	/// <summary>
	/// Hidden from property grids by Browsable(false). These string properties carry each colour
	/// through XML. The getter formats the field with DockPanelColorTable.ColorToString, and the
	/// setter parses with ColorFromString and writes the field directly.
	/// </summary>
	[BrowsableAttribute(false)]
	public string xDocumentTabStripButtonsArea_BackColor {
		get { return DockPanelColorTable.ColorToString(_DocumentTabStripButtonsArea_BackColor); }
		set { _DocumentTabStripButtonsArea_BackColor = DockPanelColorTable.ColorFromString(value); }
	}


	/// <summary>
	/// Same pattern for each close-button colour: the element name is the Color property name
	/// prefixed with "x".
	/// </summary>
	[BrowsableAttribute(false)]
	public string xButtonClose_ActiveBackColorGradientBegin {
		get { return DockPanelColorTable.ColorToString(_ButtonClose_ActiveBackColorGradientBegin); }
		set { _ButtonClose_ActiveBackColorGradientBegin = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xButtonClose_ActiveBackColorGradientEnd {
		get { return DockPanelColorTable.ColorToString(_ButtonClose_ActiveBackColorGradientEnd); }
		set { _ButtonClose_ActiveBackColorGradientEnd = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xButtonClose_ActiveOverBackColorGradientBegin {
		get { return DockPanelColorTable.ColorToString(_ButtonClose_ActiveOverBackColorGradientBegin); }
		set { _ButtonClose_ActiveOverBackColorGradientBegin = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xButtonClose_ActiveOverBackColorGradientEnd {
		get { return DockPanelColorTable.ColorToString(_ButtonClose_ActiveOverBackColorGradientEnd); }
		set { _ButtonClose_ActiveOverBackColorGradientEnd = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xButtonClose_ActiveOverBorderColor {
		get { return DockPanelColorTable.ColorToString(_ButtonClose_ActiveOverBorderColor); }
		set { _ButtonClose_ActiveOverBorderColor = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xButtonClose_InactiveBorderColor {
		get { return DockPanelColorTable.ColorToString(_ButtonClose_InactiveBorderColor); }
		set { _ButtonClose_InactiveBorderColor = DockPanelColorTable.ColorFromString(value); }
	}


	/// <summary>
	/// Overflow-button strings. Deserializing them sets the overflow fields independently, so a
	/// saved scheme can break the copy-from-close relationship that Reset establishes.
	/// </summary>
	[BrowsableAttribute(false)]
	public string xButtonOverflow_ActiveBackColorGradientBegin {
		get { return DockPanelColorTable.ColorToString(_ButtonOverflow_ActiveBackColorGradientBegin); }
		set { _ButtonOverflow_ActiveBackColorGradientBegin = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xButtonOverflow_ActiveBackColorGradientEnd {
		get { return DockPanelColorTable.ColorToString(_ButtonOverflow_ActiveBackColorGradientEnd); }
		set { _ButtonOverflow_ActiveBackColorGradientEnd = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xButtonOverflow_ActiveOverBackColorGradientBegin {
		get { return DockPanelColorTable.ColorToString(_ButtonOverflow_ActiveOverBackColorGradientBegin); }
		set { _ButtonOverflow_ActiveOverBackColorGradientBegin = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xButtonOverflow_ActiveOverBackColorGradientEnd {
		get { return DockPanelColorTable.ColorToString(_ButtonOverflow_ActiveOverBackColorGradientEnd); }
		set { _ButtonOverflow_ActiveOverBackColorGradientEnd = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xButtonOverflow_ActiveOverBorderColor {
		get { return DockPanelColorTable.ColorToString(_ButtonOverflow_ActiveOverBorderColor); }
		set { _ButtonOverflow_ActiveOverBorderColor = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xButtonOverflow_InactiveBorderColor {
		get { return DockPanelColorTable.ColorToString(_ButtonOverflow_InactiveBorderColor); }
		set { _ButtonOverflow_InactiveBorderColor = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xButtonScrollLeft_ActiveBackColorGradientBegin {
		get { return DockPanelColorTable.ColorToString(_ButtonScrollLeft_ActiveBackColorGradientBegin); }
		set { _ButtonScrollLeft_ActiveBackColorGradientBegin = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xButtonScrollLeft_ActiveBackColorGradientEnd {
		get { return DockPanelColorTable.ColorToString(_ButtonScrollLeft_ActiveBackColorGradientEnd); }
		set { _ButtonScrollLeft_ActiveBackColorGradientEnd = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xButtonScrollLeft_ActiveOverBackColorGradientBegin {
		get { return DockPanelColorTable.ColorToString(_ButtonScrollLeft_ActiveOverBackColorGradientBegin); }
		set { _ButtonScrollLeft_ActiveOverBackColorGradientBegin = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xButtonScrollLeft_ActiveOverBackColorGradientEnd {
		get { return DockPanelColorTable.ColorToString(_ButtonScrollLeft_ActiveOverBackColorGradientEnd); }
		set { _ButtonScrollLeft_ActiveOverBackColorGradientEnd = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xButtonScrollLeft_ActiveOverBorderColor {
		get { return DockPanelColorTable.ColorToString(_ButtonScrollLeft_ActiveOverBorderColor); }
		set { _ButtonScrollLeft_ActiveOverBorderColor = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xButtonScrollLeft_InactiveBorderColor {
		get { return DockPanelColorTable.ColorToString(_ButtonScrollLeft_InactiveBorderColor); }
		set { _ButtonScrollLeft_InactiveBorderColor = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xButtonScrollRight_ActiveBackColorGradientBegin {
		get { return DockPanelColorTable.ColorToString(_ButtonScrollRight_ActiveBackColorGradientBegin); }
		set { _ButtonScrollRight_ActiveBackColorGradientBegin = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xButtonScrollRight_ActiveBackColorGradientEnd {
		get { return DockPanelColorTable.ColorToString(_ButtonScrollRight_ActiveBackColorGradientEnd); }
		set { _ButtonScrollRight_ActiveBackColorGradientEnd = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xButtonScrollRight_ActiveOverBackColorGradientBegin {
		get { return DockPanelColorTable.ColorToString(_ButtonScrollRight_ActiveOverBackColorGradientBegin); }
		set { _ButtonScrollRight_ActiveOverBackColorGradientBegin = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xButtonScrollRight_ActiveOverBackColorGradientEnd {
		get { return DockPanelColorTable.ColorToString(_ButtonScrollRight_ActiveOverBackColorGradientEnd); }
		set { _ButtonScrollRight_ActiveOverBackColorGradientEnd = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xButtonScrollRight_ActiveOverBorderColor {
		get { return DockPanelColorTable.ColorToString(_ButtonScrollRight_ActiveOverBorderColor); }
		set { _ButtonScrollRight_ActiveOverBorderColor = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xButtonScrollRight_InactiveBorderColor {
		get { return DockPanelColorTable.ColorToString(_ButtonScrollRight_InactiveBorderColor); }
		set { _ButtonScrollRight_InactiveBorderColor = DockPanelColorTable.ColorFromString(value); }
	}


	/// <summary>
	/// Document close button strings, following the same field-direct pattern.
	/// </summary>
	[BrowsableAttribute(false)]
	public string xButtonDocumentClose_ActiveBackColorGradientBegin {
		get { return DockPanelColorTable.ColorToString(_ButtonDocumentClose_ActiveBackColorGradientBegin); }
		set { _ButtonDocumentClose_ActiveBackColorGradientBegin = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xButtonDocumentClose_ActiveBackColorGradientEnd {
		get { return DockPanelColorTable.ColorToString(_ButtonDocumentClose_ActiveBackColorGradientEnd); }
		set { _ButtonDocumentClose_ActiveBackColorGradientEnd = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xButtonDocumentClose_ActiveOverBackColorGradientBegin {
		get { return DockPanelColorTable.ColorToString(_ButtonDocumentClose_ActiveOverBackColorGradientBegin); }
		set { _ButtonDocumentClose_ActiveOverBackColorGradientBegin = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xButtonDocumentClose_ActiveOverBackColorGradientEnd {
		get { return DockPanelColorTable.ColorToString(_ButtonDocumentClose_ActiveOverBackColorGradientEnd); }
		set { _ButtonDocumentClose_ActiveOverBackColorGradientEnd = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xButtonDocumentClose_ActiveOverBorderColor {
		get { return DockPanelColorTable.ColorToString(_ButtonDocumentClose_ActiveOverBorderColor); }
		set { _ButtonDocumentClose_ActiveOverBorderColor = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xButtonDocumentClose_InactiveBorderColor {
		get { return DockPanelColorTable.ColorToString(_ButtonDocumentClose_InactiveBorderColor); }
		set { _ButtonDocumentClose_InactiveBorderColor = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xButtonDockedPadTabClose_ActiveBackColorGradientBegin {
		get { return DockPanelColorTable.ColorToString(_ButtonDockedPadTabClose_ActiveBackColorGradientBegin); }
		set { _ButtonDockedPadTabClose_ActiveBackColorGradientBegin = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xButtonDockedPadTabClose_ActiveBackColorGradientEnd {
		get { return DockPanelColorTable.ColorToString(_ButtonDockedPadTabClose_ActiveBackColorGradientEnd); }
		set { _ButtonDockedPadTabClose_ActiveBackColorGradientEnd = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xButtonDockedPadTabClose_ActiveOverBackColorGradientBegin {
		get { return DockPanelColorTable.ColorToString(_ButtonDockedPadTabClose_ActiveOverBackColorGradientBegin); }
		set { _ButtonDockedPadTabClose_ActiveOverBackColorGradientBegin = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xButtonDockedPadTabClose_ActiveOverBackColorGradientEnd {
		get { return DockPanelColorTable.ColorToString(_ButtonDockedPadTabClose_ActiveOverBackColorGradientEnd); }
		set { _ButtonDockedPadTabClose_ActiveOverBackColorGradientEnd = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xButtonDockedPadTabClose_ActiveOverBorderColor {
		get { return DockPanelColorTable.ColorToString(_ButtonDockedPadTabClose_ActiveOverBorderColor); }
		set { _ButtonDockedPadTabClose_ActiveOverBorderColor = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xButtonDockedPadTabClose_InactiveBorderColor {
		get { return DockPanelColorTable.ColorToString(_ButtonDockedPadTabClose_InactiveBorderColor); }
		set { _ButtonDockedPadTabClose_InactiveBorderColor = DockPanelColorTable.ColorFromString(value); }
	}


	/// <summary>
	/// Active tab strings. Setting these during deserialization does not rerun the dark-colour
	/// check, so the text colour comes only from xTabActive_TextColor.
	/// </summary>
	[BrowsableAttribute(false)]
	public string xTabActive_BackColorBegin {
		get { return DockPanelColorTable.ColorToString(_TabActive_BackColorBegin); }
		set { _TabActive_BackColorBegin = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xTabActive_BackColorEnd {
		get { return DockPanelColorTable.ColorToString(_TabActive_BackColorEnd); }
		set { _TabActive_BackColorEnd = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xTabActive_EdgeColor {
		get { return DockPanelColorTable.ColorToString(_TabActive_EdgeColor); }
		set { _TabActive_EdgeColor = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xTabFirst_BackColorBegin {
		get { return DockPanelColorTable.ColorToString(_TabFirst_BackColorBegin); }
		set { _TabFirst_BackColorBegin = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xTabFirst_BackColorEnd {
		get { return DockPanelColorTable.ColorToString(_TabFirst_BackColorEnd); }
		set { _TabFirst_BackColorEnd = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xTabFirst_EdgeColor {
		get { return DockPanelColorTable.ColorToString(_TabFirst_EdgeColor); }
		set { _TabFirst_EdgeColor = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xTabInactive_BackColorBegin {
		get { return DockPanelColorTable.ColorToString(_TabInactive_BackColorBegin); }
		set { _TabInactive_BackColorBegin = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xTabInactive_BackColorEnd {
		get { return DockPanelColorTable.ColorToString(_TabInactive_BackColorEnd); }
		set { _TabInactive_BackColorEnd = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xTabInactive_EdgeColor {
		get { return DockPanelColorTable.ColorToString(_TabInactive_EdgeColor); }
		set { _TabInactive_EdgeColor = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xTabDockedPadSelectedDocument_GradientEnd {
		get { return DockPanelColorTable.ColorToString(_TabDockedPadSelectedDocument_GradientEnd); }
		set { _TabDockedPadSelectedDocument_GradientEnd = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xTabDockedPadSelectedDocument_GradientBegin {
		get { return DockPanelColorTable.ColorToString(_TabDockedPadSelectedDocument_GradientBegin); }
		set { _TabDockedPadSelectedDocument_GradientBegin = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xTabDockedPadSelectedDocument_EdgeColor {
		get { return DockPanelColorTable.ColorToString(_TabDockedPadSelectedDocument_EdgeColor); }
		set { _TabDockedPadSelectedDocument_EdgeColor = DockPanelColorTable.ColorFromString(value); }
	}


	/// <summary>
	/// Writes the field directly, so the selected docked-pad text colour loaded from XML is kept as
	/// saved and not recomputed.
	/// </summary>
	[BrowsableAttribute(false)]
	public string xTabDockedPadSelected_TextColor {
		get { return DockPanelColorTable.ColorToString(_TabDockedPadSelected_TextColor); }
		set { _TabDockedPadSelected_TextColor = DockPanelColorTable.ColorFromString(value); }
	}


	/// <summary>
	/// The XML names here use "OtherContentTab", but the getter and setter read and write the
	/// _TabDockedPadSelected_GradientEnd field. Renaming any of the three properties would change
	/// the XML element names.
	/// </summary>
	[BrowsableAttribute(false)]
	public string xOtherContentTab_GradientEnd {
		get { return DockPanelColorTable.ColorToString(_TabDockedPadSelected_GradientEnd); }
		set { _TabDockedPadSelected_GradientEnd = DockPanelColorTable.ColorFromString(value); }
	}


	/// <summary>
	/// Maps to _TabDockedPadSelected_GradientBegin under the OtherContentTab element name.
	/// </summary>
	[BrowsableAttribute(false)]
	public string xOtherContentTab_GradientBegin {
		get { return DockPanelColorTable.ColorToString(_TabDockedPadSelected_GradientBegin); }
		set { _TabDockedPadSelected_GradientBegin = DockPanelColorTable.ColorFromString(value); }
	}


	/// <summary>
	/// Maps to _TabDockedPadSelected_EdgeColor under the OtherContentTab element name.
	/// </summary>
	[BrowsableAttribute(false)]
	public string xOtherContentTab_EdgeColor {
		get { return DockPanelColorTable.ColorToString(_TabDockedPadSelected_EdgeColor); }
		set { _TabDockedPadSelected_EdgeColor = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xDockedPadTabStripOutlineInnerPenColor {
		get { return DockPanelColorTable.ColorToString(_DockedPadTabStripOutlineInnerPenColor); }
		set { _DockedPadTabStripOutlineInnerPenColor = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xDocumentTabStripGradientBegin {
		get { return DockPanelColorTable.ColorToString(_DocumentTabStripGradientBegin); }
		set { _DocumentTabStripGradientBegin = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xDocumentTabStripGradientEnd {
		get { return DockPanelColorTable.ColorToString(_DocumentTabStripGradientEnd); }
		set { _DocumentTabStripGradientEnd = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xDockedPadTabStripGradientBegin {
		get { return DockPanelColorTable.ColorToString(_DockedPadTabStripGradientBegin); }
		set { _DockedPadTabStripGradientBegin = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xDockedPadTabStripGradientEnd {
		get { return DockPanelColorTable.ColorToString(_DockedPadTabStripGradientEnd); }
		set { _DockedPadTabStripGradientEnd = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xDocumentTabStripOutlineOuterPenColor {
		get { return DockPanelColorTable.ColorToString(_DocumentTabStripOutlineOuterPenColor); }
		set { _DocumentTabStripOutlineOuterPenColor = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xDocumentTabStripOutlineInnerPenColor {
		get { return DockPanelColorTable.ColorToString(_DocumentTabStripOutlineInnerPenColor); }
		set { _DocumentTabStripOutlineInnerPenColor = DockPanelColorTable.ColorFromString(value); }
	}


	[BrowsableAttribute(false)]
	public string xDockedPadTabStripOutlineOuterPenColor {
		get { return DockPanelColorTable.ColorToString(_DockedPadTabStripOutlineOuterPenColor); }
		set { _DockedPadTabStripOutlineOuterPenColor = DockPanelColorTable.ColorFromString(value); }
	}


	/// <summary>
	/// The setter goes through the TabActive_TextColor property, not the field, so loading a
	/// different text colour from XML raises TabActive_TextColorChanged if a handler is attached.
	/// </summary>
	[BrowsableAttribute(false)]
	public string xTabActive_TextColor {
		get { return DockPanelColorTable.ColorToString(_TabActive_TextColor); }
		set { TabActive_TextColor = DockPanelColorTable.ColorFromString(value); }
	}

	/// <summary>
	/// Overrides the default, which would return the type name, so formatting the table as text
	/// yields an empty string.
	/// </summary>
	public override string ToString() {
		return string.Empty;
	}

	/// <summary>
	/// Copies every value from the DockPaneStripColorTable of the given DockPanelColorTable into
	/// this instance. Source values are read through its virtual properties, so a subclass override
	/// of a getter on the source is honoured. Values are written to the fields here, except
	/// TabActive_TextColor. Nothing is recomputed: derived relationships, such as first tab equals
	/// inactive tab, hold only if they hold in the source.
	/// </summary>
	internal void SetColorTable(DockPanelColorTable colorTable) {
		_DocumentTabStripGradientBegin = colorTable.DockPaneStripColorTable.DocumentTabStripGradientBegin;
		_DocumentTabStripGradientEnd = colorTable.DockPaneStripColorTable.DocumentTabStripGradientEnd;
		_DocumentTabStripButtonsArea_BackColor = colorTable.DockPaneStripColorTable.DocumentTabStripButtonsArea_BackColor;
		_DocumentTabStripOutlineOuterPenColor = colorTable.DockPaneStripColorTable.DocumentTabStripOutlineOuterPenColor;
		_DocumentTabStripOutlineInnerPenColor = colorTable.DockPaneStripColorTable.DocumentTabStripOutlineInnerPenColor;

		// Assigned through the property so TabActive_TextColorChanged can fire. It runs before the
		// active back colours on the next three lines are copied, so a handler sees the new text
		// colour with the old back colours.
		TabActive_TextColor = colorTable.DockPaneStripColorTable.TabActive_TextColor;
		_TabActive_BackColorBegin = colorTable.DockPaneStripColorTable.TabActive_BackColorBegin;
		_TabActive_BackColorEnd = colorTable.DockPaneStripColorTable.TabActive_BackColorEnd;
		_TabActive_EdgeColor = colorTable.DockPaneStripColorTable.TabActive_EdgeColor;

		_TabInactive_BackColorBegin = colorTable.DockPaneStripColorTable.TabInactive_BackColorBegin;
		_TabInactive_BackColorEnd = colorTable.DockPaneStripColorTable.TabInactive_BackColorEnd;
		_TabInactive_EdgeColor = colorTable.DockPaneStripColorTable.TabInactive_EdgeColor;

		_TabFirst_BackColorBegin = colorTable.DockPaneStripColorTable.TabFirst_BackColorBegin;
		_TabFirst_BackColorEnd = colorTable.DockPaneStripColorTable.TabFirst_BackColorEnd;
		_TabFirst_EdgeColor = colorTable.DockPaneStripColorTable.TabFirst_EdgeColor;

		_ButtonDocumentClose_ActiveBackColorGradientBegin = colorTable.DockPaneStripColorTable.ButtonDocumentClose_ActiveBackColorGradientBegin;
		_ButtonDocumentClose_ActiveBackColorGradientEnd = colorTable.DockPaneStripColorTable.ButtonDocumentClose_ActiveBackColorGradientEnd;
		_ButtonDocumentClose_ActiveOverBackColorGradientBegin = colorTable.DockPaneStripColorTable.ButtonDocumentClose_ActiveOverBackColorGradientBegin;
		_ButtonDocumentClose_ActiveOverBackColorGradientEnd = colorTable.DockPaneStripColorTable.ButtonDocumentClose_ActiveOverBackColorGradientEnd;
		_ButtonDocumentClose_ActiveOverBorderColor = colorTable.DockPaneStripColorTable.ButtonDocumentClose_ActiveOverBorderColor;
		_ButtonDocumentClose_InactiveBorderColor = colorTable.DockPaneStripColorTable.ButtonDocumentClose_InactiveBorderColor;

		_ButtonClose_ActiveBackColorGradientBegin = colorTable.DockPaneStripColorTable.ButtonClose_ActiveBackColorGradientBegin;
		_ButtonClose_ActiveBackColorGradientEnd = colorTable.DockPaneStripColorTable.ButtonClose_ActiveBackColorGradientEnd;
		_ButtonClose_ActiveOverBackColorGradientBegin = colorTable.DockPaneStripColorTable.ButtonClose_ActiveOverBackColorGradientBegin;
		_ButtonClose_ActiveOverBackColorGradientEnd = colorTable.DockPaneStripColorTable.ButtonClose_ActiveOverBackColorGradientEnd;
		_ButtonClose_ActiveOverBorderColor = colorTable.DockPaneStripColorTable.ButtonClose_ActiveOverBorderColor;
		_ButtonClose_InactiveBorderColor = colorTable.DockPaneStripColorTable.ButtonClose_InactiveBorderColor;

		_ButtonOverflow_ActiveBackColorGradientBegin = colorTable.DockPaneStripColorTable.ButtonOverflow_ActiveBackColorGradientBegin;
		_ButtonOverflow_ActiveBackColorGradientEnd = colorTable.DockPaneStripColorTable.ButtonOverflow_ActiveBackColorGradientEnd;
		_ButtonOverflow_ActiveOverBackColorGradientBegin = colorTable.DockPaneStripColorTable.ButtonOverflow_ActiveOverBackColorGradientBegin;
		_ButtonOverflow_ActiveOverBackColorGradientEnd = colorTable.DockPaneStripColorTable.ButtonOverflow_ActiveOverBackColorGradientEnd;
		_ButtonOverflow_ActiveOverBorderColor = colorTable.DockPaneStripColorTable.ButtonOverflow_ActiveOverBorderColor;
		_ButtonOverflow_InactiveBorderColor = colorTable.DockPaneStripColorTable.ButtonOverflow_InactiveBorderColor;

		_ButtonScrollLeft_ActiveBackColorGradientBegin = colorTable.DockPaneStripColorTable.ButtonScrollLeft_ActiveBackColorGradientBegin;
		_ButtonScrollLeft_ActiveBackColorGradientEnd = colorTable.DockPaneStripColorTable.ButtonScrollLeft_ActiveBackColorGradientEnd;
		_ButtonScrollLeft_ActiveOverBackColorGradientBegin = colorTable.DockPaneStripColorTable.ButtonScrollLeft_ActiveOverBackColorGradientBegin;
		_ButtonScrollLeft_ActiveOverBackColorGradientEnd = colorTable.DockPaneStripColorTable.ButtonScrollLeft_ActiveOverBackColorGradientEnd;
		_ButtonScrollLeft_ActiveOverBorderColor = colorTable.DockPaneStripColorTable.ButtonScrollLeft_ActiveOverBorderColor;
		_ButtonScrollLeft_InactiveBorderColor = colorTable.DockPaneStripColorTable.ButtonScrollLeft_InactiveBorderColor;

		_ButtonScrollRight_ActiveBackColorGradientBegin = colorTable.DockPaneStripColorTable.ButtonScrollRight_ActiveBackColorGradientBegin;
		_ButtonScrollRight_ActiveBackColorGradientEnd = colorTable.DockPaneStripColorTable.ButtonScrollRight_ActiveBackColorGradientEnd;
		_ButtonScrollRight_ActiveOverBackColorGradientBegin = colorTable.DockPaneStripColorTable.ButtonScrollRight_ActiveOverBackColorGradientBegin;
		_ButtonScrollRight_ActiveOverBackColorGradientEnd = colorTable.DockPaneStripColorTable.ButtonScrollRight_ActiveOverBackColorGradientEnd;
		_ButtonScrollRight_ActiveOverBorderColor = colorTable.DockPaneStripColorTable.ButtonScrollRight_ActiveOverBorderColor;
		_ButtonScrollRight_InactiveBorderColor = colorTable.DockPaneStripColorTable.ButtonScrollRight_InactiveBorderColor;

		// Docked-pad strip colours and both outline pens are copied as stored, not re-derived from
		// the active tab as Reset does.
		_DockedPadTabStripGradientBegin = colorTable.DockPaneStripColorTable.DockedPadTabStripGradientBegin;
		_DockedPadTabStripGradientEnd = colorTable.DockPaneStripColorTable.DockedPadTabStripGradientEnd;
		_DockedPadTabStripOutlineInnerPenColor = colorTable.DockPaneStripColorTable.DockedPadTabStripOutlineInnerPenColor;
		_DockedPadTabStripOutlineOuterPenColor = colorTable.DockPaneStripColorTable.DockedPadTabStripOutlineOuterPenColor;

		_ButtonDockedPadTabClose_ActiveBackColorGradientBegin = colorTable.DockPaneStripColorTable.ButtonDockedPadTabClose_ActiveBackColorGradientBegin;
		_ButtonDockedPadTabClose_ActiveBackColorGradientEnd = colorTable.DockPaneStripColorTable.ButtonDockedPadTabClose_ActiveBackColorGradientEnd;
		_ButtonDockedPadTabClose_ActiveOverBackColorGradientBegin = colorTable.DockPaneStripColorTable.ButtonDockedPadTabClose_ActiveOverBackColorGradientBegin;
		_ButtonDockedPadTabClose_ActiveOverBackColorGradientEnd = colorTable.DockPaneStripColorTable.ButtonDockedPadTabClose_ActiveOverBackColorGradientEnd;
		_ButtonDockedPadTabClose_ActiveOverBorderColor = colorTable.DockPaneStripColorTable.ButtonDockedPadTabClose_ActiveOverBorderColor;
		_ButtonDockedPadTabClose_InactiveBorderColor = colorTable.DockPaneStripColorTable.ButtonDockedPadTabClose_InactiveBorderColor;

		// The GradientType values are copied too. A non-Linear source setting carries over, though
		// neither Reset nor SetProfessionalColorTable ever produces one.
		_TabDockedPadSelected_TextColor = colorTable.DockPaneStripColorTable.TabDockedPadSelected_TextColor;
		_TabDockedPadSelected_Gradient = colorTable.DockPaneStripColorTable.TabDockedPadSelected_Gradient;
		_TabDockedPadSelected_GradientBegin = colorTable.DockPaneStripColorTable.TabDockedPadSelected_GradientBegin;
		_TabDockedPadSelected_GradientEnd = colorTable.DockPaneStripColorTable.TabDockedPadSelected_GradientEnd;
		_TabDockedPadSelected_EdgeColor = colorTable.DockPaneStripColorTable.TabDockedPadSelected_EdgeColor;

		// The selected-document values come straight from the source and are not recopied from the
		// selected docked-pad values assigned just above.
		_TabDockedPadSelectedDocument_Gradient = colorTable.DockPaneStripColorTable.TabDockedPadSelectedDocument_Gradient;
		_TabDockedPadSelectedDocument_GradientBegin = colorTable.DockPaneStripColorTable.TabDockedPadSelectedDocument_GradientBegin;
		_TabDockedPadSelectedDocument_GradientEnd = colorTable.DockPaneStripColorTable.TabDockedPadSelectedDocument_GradientEnd;
		_TabDockedPadSelectedDocument_EdgeColor = colorTable.DockPaneStripColorTable.TabDockedPadSelectedDocument_EdgeColor;
	}
}
}
