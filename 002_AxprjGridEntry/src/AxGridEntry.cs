using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AxprjGridEntry {
    /// <summary>
    /// Provides the managed class for _GridEntry interface
    /// </summary>
    [DefaultEvent("txtKeyDown")]
    [DesignTimeVisible(true), AxHost.ClsidAttribute("{10af814e-3cd9-40ee-baf8-2a4d200c4b1a}")]
    public class AxGridEntry : AxHost {
        /// <summary>
        /// Upcast for the interface used in this class
        /// </summary>
        private prjGridEntry._GridEntry ocx;
        /// <summary>
        /// Manages event handlers fore all outgoing interface events of the ActiveX control
        /// </summary>
        AxGridEntryEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection point cookie for connection point handling
        /// </summary>
        AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// Initializes a new instance of this class, so that it is using the 
        /// correct CLSID
        /// </summary>
        public AxGridEntry()
            : base("10af814e-3cd9-40ee-baf8-2a4d200c4b1a") {
        }
        #region properties for the ActiveX control
        /// <summary>
        /// Gets or sets the value for the property ScrollGRid
        /// </summary>
        [DispId(1073938450)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool blnScrollGRid {
            // As with every member of this class, the null check turns a call made before the
            // control is attached into InvalidActiveXStateException. Without it, the call would
            // fail with NullReferenceException.
            get { if (ocx == null) throw new InvalidActiveXStateException("blnScrollGRid", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.blnScrollGRid; }
            set { if (ocx == null) throw new InvalidActiveXStateException("blnScrollGRid", AxHost.ActiveXInvokeKind.PropertySet); ocx.blnScrollGRid = value; }
        }
        /// <summary>
        /// Gets or sets the value for the property BackColor
        /// </summary>
        [DispId(1745027139)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color CtlBackColor {
            // The control stores colors as a 32-bit OLE_COLOR value, hence the UInt32 alias. The
            // conversion turns it into a System.Drawing.Color. Unlike BackColorBkg and similar
            // integer colors below, this property exposes a Color.
            get { if (ocx == null) throw new InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertyGet); return GetColorFromOleColor(ocx.BackColor); }
            // The Color is converted back to an OLE_COLOR before assignment, so a named or system
            // Color is reduced to the OLE encoding the control understands.
            set { if (ocx == null) throw new InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertySet); ocx.BackColor = GetOleColorFromColor(value); }
        }
        /// <summary>
        /// Gets or sets the value for the property ForeColor
        /// </summary>
        [DispId(1745027138)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color CtlForeColor {
            get { if (ocx == null) throw new InvalidActiveXStateException("CtlForeColor", AxHost.ActiveXInvokeKind.PropertyGet); return GetColorFromOleColor(ocx.ForeColor); }
            set { if (ocx == null) throw new InvalidActiveXStateException("CtlForeColor", AxHost.ActiveXInvokeKind.PropertySet); ocx.ForeColor = GetOleColorFromColor(value); }
        }
        /// <summary>
        /// Gets or sets the value for the property Enabled
        /// </summary>
        [DispId(1745027137)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CtlEnabled {
            // Exposed as CtlEnabled, because AxHost's own Enabled property controls the managed
            // host window, not the control's setting.
            get { if (ocx == null) throw new InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.Enabled; }
            set { if (ocx == null) throw new InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertySet); ocx.Enabled = value; }
        }
        /// <summary>
        /// Gets or sets the value for the property Font
        /// </summary>
        [DispId(-512)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("stdole.StdFont")]
        public override Font Font {
            // Returns base.Font when ocx is absent or PropsValid is false, for example during
            // design-time setup or before the control is created. Reading Font therefore never
            // throws, unlike the other properties.
            get { if ((ocx != null) && (PropsValid())) return (Font) GetFontFromIFont(ocx.Font); return base.Font; }
            // base.Font is set first, so the managed side keeps the value even when ocx is null.
            // The value is pushed to the control only once ocx exists. A font set before creation
            // is not resent here when ocx later appears.
            set { base.Font = value; if (ocx != null) ocx.Font = (stdole.StdFont) GetIFontFromFont(value); }
        }
        /// <summary>
        /// Gets or sets the value for the property BorderStyle
        /// </summary>
        [DispId(1745027136)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual MSFlexGridLib.BorderStyleSettings BorderStyle {
            get { if (ocx == null) throw new InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.BorderStyle; }
            set { if (ocx == null) throw new InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet); ocx.BorderStyle = value; }
        }
        /// <summary>
        /// Gets or sets the value for the property AllowBigSelection
        /// </summary>
        [DispId(1745027135)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AllowBigSelection {
            get { if (ocx == null) throw new InvalidActiveXStateException("AllowBigSelection", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.AllowBigSelection; }
            set { if (ocx == null) throw new InvalidActiveXStateException("AllowBigSelection", AxHost.ActiveXInvokeKind.PropertySet); ocx.AllowBigSelection = value; }
        }
        /// <summary>
        /// Gets or sets the value for the property AllowUserResizing
        /// </summary>
        [DispId(1745027134)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual MSFlexGridLib.AllowUserResizeSettings AllowUserResizing {
            get { if (ocx == null) throw new InvalidActiveXStateException("AllowUserResizing", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.AllowUserResizing; }
            set { if (ocx == null) throw new InvalidActiveXStateException("AllowUserResizing", AxHost.ActiveXInvokeKind.PropertySet); ocx.AllowUserResizing = value; }
        }
        /// <summary>
        /// Gets or sets the value for the property Appearance
        /// </summary>
        [DispId(1745027133)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual MSFlexGridLib.AppearanceSettings Appearance {
            get { if (ocx == null) throw new InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.Appearance; }
            set { if (ocx == null) throw new InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertySet); ocx.Appearance = value; }
        }
        /// <summary>
        /// Gets or sets the value for the property BackColorBkg
        /// </summary>
        [DispId(1745027132)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int BackColorBkg {
            // This color is exposed as a raw int, with no conversion. Callers must pass an
            // OLE_COLOR-encoded value, not a Color's ARGB value.
            get { if (ocx == null) throw new InvalidActiveXStateException("BackColorBkg", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.BackColorBkg; }
            set { if (ocx == null) throw new InvalidActiveXStateException("BackColorBkg", AxHost.ActiveXInvokeKind.PropertySet); ocx.BackColorBkg = value; }
        }
        /// <summary>
        /// Gets or sets the value for the property BackColorFixed
        /// </summary>
        [DispId(1745027131)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int BackColorFixed {
            get { if (ocx == null) throw new InvalidActiveXStateException("BackColorFixed", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.BackColorFixed; }
            set { if (ocx == null) throw new InvalidActiveXStateException("BackColorFixed", AxHost.ActiveXInvokeKind.PropertySet); ocx.BackColorFixed = value; }
        }
        /// <summary>
        /// Gets or sets the value for the property BackColorSel
        /// </summary>
        [DispId(1745027130)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int BackColorSel {
            get { if (ocx == null) throw new InvalidActiveXStateException("BackColorSel", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.BackColorSel; }
            set { if (ocx == null) throw new InvalidActiveXStateException("BackColorSel", AxHost.ActiveXInvokeKind.PropertySet); ocx.BackColorSel = value; }
        }
        /// <summary>
        /// Gets or sets the value for the property CausesValidation
        /// </summary>
        [DispId(1745027129)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CtlCausesValidation {
            // Exposed as CtlCausesValidation, because Control.CausesValidation already exists on
            // the host.
            get { if (ocx == null) throw new InvalidActiveXStateException("CtlCausesValidation", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.CausesValidation; }
            set { if (ocx == null) throw new InvalidActiveXStateException("CtlCausesValidation", AxHost.ActiveXInvokeKind.PropertySet); ocx.CausesValidation = value; }
        }
        /// <summary>
        /// Gets the value for the property CellHeight
        /// </summary>
        [DispId(1745027128)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CellHeight {
            // Read-only: the value comes from the control's current cell and changes as Row and
            // Col change.
            get { if (ocx == null) throw new InvalidActiveXStateException("CellHeight", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.CellHeight; }
        }
        /// <summary>
        /// Gets the value for the property CellLeft
        /// </summary>
        [DispId(1745027127)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CellLeft {
            // Read-only, like CellHeight, and tied to the current cell.
            get { if (ocx == null) throw new InvalidActiveXStateException("CellLeft", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.CellLeft; }
        }
        /// <summary>
        /// Gets or sets the value for the property CellPicture
        /// </summary>
        [DispId(1745027126)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("stdole.StdPicture")]
        public virtual System.Drawing.Image CellPicture {
            // The COM picture is converted to a System.Drawing.Image through AxHost's helper. A
            // null picture from the control maps to a null Image.
            get { if (ocx == null) throw new InvalidActiveXStateException("CellPicture", AxHost.ActiveXInvokeKind.PropertyGet); return (System.Drawing.Image) GetPictureFromIPicture(ocx.CellPicture); }
            // Assigning an Image converts it to an IPicture and casts it to StdPicture for the
            // interop setter.
            set { if (ocx == null) throw new InvalidActiveXStateException("CellPicture", AxHost.ActiveXInvokeKind.PropertySet); ocx.CellPicture = (stdole.StdPicture) GetIPictureFromPicture(value); }
        }
        /// <summary>
        /// Gets the value for the property CellTop
        /// </summary>
        [DispId(1745027125)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CellTop {
            get { if (ocx == null) throw new InvalidActiveXStateException("CellTop", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.CellTop; }
        }
        /// <summary>
        /// Gets the value for the property CellWidth
        /// </summary>
        [DispId(1745027124)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CellWidth {
            get { if (ocx == null) throw new InvalidActiveXStateException("CellWidth", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.CellWidth; }
        }
        /// <summary>
        /// Gets or sets the value for the property Cols
        /// </summary>
        [DispId(1745027118)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Cols {
            get { if (ocx == null) throw new InvalidActiveXStateException("Cols", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.Cols; }
            set { if (ocx == null) throw new InvalidActiveXStateException("Cols", AxHost.ActiveXInvokeKind.PropertySet); ocx.Cols = value; }
        }
        /// <summary>
        /// Gets or sets the value for the property FixedCols
        /// </summary>
        [DispId(1745027115)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int FixedCols {
            get { if (ocx == null) throw new InvalidActiveXStateException("FixedCols", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.FixedCols; }
            set { if (ocx == null) throw new InvalidActiveXStateException("FixedCols", AxHost.ActiveXInvokeKind.PropertySet); ocx.FixedCols = value; }
        }
        /// <summary>
        /// Gets or sets the value for the property FixedRows
        /// </summary>
        [DispId(1745027114)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int FixedRows {
            get { if (ocx == null) throw new InvalidActiveXStateException("FixedRows", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.FixedRows; }
            set { if (ocx == null) throw new InvalidActiveXStateException("FixedRows", AxHost.ActiveXInvokeKind.PropertySet); ocx.FixedRows = value; }
        }
        /// <summary>
        /// Gets or sets the value for the property FocusRect
        /// </summary>
        [DispId(1745027113)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual MSFlexGridLib.FocusRectSettings FocusRect {
            get { if (ocx == null) throw new InvalidActiveXStateException("FocusRect", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.FocusRect; }
            set { if (ocx == null) throw new InvalidActiveXStateException("FocusRect", AxHost.ActiveXInvokeKind.PropertySet); ocx.FocusRect = value; }
        }
        /// <summary>
        /// Gets or sets the value for the property ForeColorFixed
        /// </summary>
        [DispId(1745027112)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ForeColorFixed {
            get { if (ocx == null) throw new InvalidActiveXStateException("ForeColorFixed", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.ForeColorFixed; }
            set { if (ocx == null) throw new InvalidActiveXStateException("ForeColorFixed", AxHost.ActiveXInvokeKind.PropertySet); ocx.ForeColorFixed = value; }
        }
        /// <summary>
        /// Gets or sets the value for the property ForeColorSel
        /// </summary>
        [DispId(1745027111)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ForeColorSel {
            get { if (ocx == null) throw new InvalidActiveXStateException("ForeColorSel", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.ForeColorSel; }
            set { if (ocx == null) throw new InvalidActiveXStateException("ForeColorSel", AxHost.ActiveXInvokeKind.PropertySet); ocx.ForeColorSel = value; }
        }
        /// <summary>
        /// Gets or sets the value for the property FormatString
        /// </summary>
        [DispId(1745027110)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string FormatString {
            get { if (ocx == null) throw new InvalidActiveXStateException("FormatString", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.FormatString; }
            set { if (ocx == null) throw new InvalidActiveXStateException("FormatString", AxHost.ActiveXInvokeKind.PropertySet); ocx.FormatString = value; }
        }
        /// <summary>
        /// Gets or sets the value for the property GridColor
        /// </summary>
        [DispId(1745027109)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int GridColor {
            get { if (ocx == null) throw new InvalidActiveXStateException("GridColor", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.GridColor; }
            set { if (ocx == null) throw new InvalidActiveXStateException("GridColor", AxHost.ActiveXInvokeKind.PropertySet); ocx.GridColor = value; }
        }
        /// <summary>
        /// Gets or sets the value for the property GridColorFixed
        /// </summary>
        [DispId(1745027108)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int GridColorFixed {
            get { if (ocx == null) throw new InvalidActiveXStateException("GridColorFixed", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.GridColorFixed; }
            set { if (ocx == null) throw new InvalidActiveXStateException("GridColorFixed", AxHost.ActiveXInvokeKind.PropertySet); ocx.GridColorFixed = value; }
        }
        /// <summary>
        /// Gets or sets the value for the property GridLines
        /// </summary>
        [DispId(1745027107)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual MSFlexGridLib.GridLineSettings GridLines {
            get { if (ocx == null) throw new InvalidActiveXStateException("GridLines", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.GridLines; }
            set { if (ocx == null) throw new InvalidActiveXStateException("GridLines", AxHost.ActiveXInvokeKind.PropertySet); ocx.GridLines = value; }
        }
        /// <summary>
        /// Gets or sets the value for the property GridLinesFixed
        /// </summary>
        [DispId(1745027106)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual MSFlexGridLib.GridLineSettings GridLinesFixed {
            get { if (ocx == null) throw new InvalidActiveXStateException("GridLinesFixed", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.GridLinesFixed; }
            set { if (ocx == null) throw new InvalidActiveXStateException("GridLinesFixed", AxHost.ActiveXInvokeKind.PropertySet); ocx.GridLinesFixed = value; }
        }
        /// <summary>
        /// Gets or sets the value for the property GridLineWidth
        /// </summary>
        [DispId(1745027105)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short GridLineWidth {
            get { if (ocx == null) throw new InvalidActiveXStateException("GridLineWidth", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.GridLineWidth; }
            set { if (ocx == null) throw new InvalidActiveXStateException("GridLineWidth", AxHost.ActiveXInvokeKind.PropertySet); ocx.GridLineWidth = value; }
        }
        /// <summary>
        /// Gets or sets the value for the property MergeCells
        /// </summary>
        [DispId(1745027104)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual MSFlexGridLib.MergeCellsSettings MergeCells {
            get { if (ocx == null) throw new InvalidActiveXStateException("MergeCells", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.MergeCells; }
            set { if (ocx == null) throw new InvalidActiveXStateException("MergeCells", AxHost.ActiveXInvokeKind.PropertySet); ocx.MergeCells = value; }
        }
        /// <summary>
        /// Gets the value for the property MouseCol
        /// </summary>
        [DispId(1745027101)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MouseCol {
            // Read-only: the column under the mouse as last reported by the control. It is
            // meaningful mainly inside mouse event handlers.
            get { if (ocx == null) throw new InvalidActiveXStateException("MouseCol", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.MouseCol; }
        }
        /// <summary>
        /// Gets or sets the value for the property MouseIcon
        /// </summary>
        [DispId(1745027100)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("stdole.StdPicture")]
        public virtual System.Drawing.Image MouseIcon {
            // Same picture conversion as CellPicture, applied to the custom mouse cursor image.
            get { if (ocx == null) throw new InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertyGet); return (System.Drawing.Image) GetPictureFromIPicture(ocx.MouseIcon); }
            set { if (ocx == null) throw new InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertySet); ocx.MouseIcon = (stdole.StdPicture) GetIPictureFromPicture(value); }
        }
        /// <summary>
        /// Gets or sets the value for the property MousePointer
        /// </summary>
        [DispId(1745027099)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual MSFlexGridLib.MousePointerSettings MousePointer {
            get { if (ocx == null) throw new InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.MousePointer; }
            set { if (ocx == null) throw new InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertySet); ocx.MousePointer = value; }
        }
        /// <summary>
        /// Gets the value for the property MouseRow
        /// </summary>
        [DispId(1745027098)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MouseRow {
            // Read-only, like MouseCol, for the row under the mouse.
            get { if (ocx == null) throw new InvalidActiveXStateException("MouseRow", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.MouseRow; }
        }
        /// <summary>
        /// Gets or sets the value for the property Redraw
        /// </summary>
        [DispId(1745027097)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Redraw {
            get { if (ocx == null) throw new InvalidActiveXStateException("Redraw", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.Redraw; }
            set { if (ocx == null) throw new InvalidActiveXStateException("Redraw", AxHost.ActiveXInvokeKind.PropertySet); ocx.Redraw = value; }
        }
        /// <summary>
        /// Gets or sets the value for the property RowHeightMin
        /// </summary>
        [DispId(1745027094)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int RowHeightMin {
            get { if (ocx == null) throw new InvalidActiveXStateException("RowHeightMin", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.RowHeightMin; }
            set { if (ocx == null) throw new InvalidActiveXStateException("RowHeightMin", AxHost.ActiveXInvokeKind.PropertySet); ocx.RowHeightMin = value; }
        }
        /// <summary>
        /// Gets or sets the value for the property Rows
        /// </summary>
        [DispId(1745027090)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Rows {
            get { if (ocx == null) throw new InvalidActiveXStateException("Rows", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.Rows; }
            set { if (ocx == null) throw new InvalidActiveXStateException("Rows", AxHost.ActiveXInvokeKind.PropertySet); ocx.Rows = value; }
        }
        /// <summary>
        /// Gets or sets the value for the property ScaleHeight
        /// </summary>
        [DispId(1745027089)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual float ScaleHeight {
            get { if (ocx == null) throw new InvalidActiveXStateException("ScaleHeight", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.ScaleHeight; }
            set { if (ocx == null) throw new InvalidActiveXStateException("ScaleHeight", AxHost.ActiveXInvokeKind.PropertySet); ocx.ScaleHeight = value; }
        }
        /// <summary>
        /// Gets or sets the value for the property ScaleWidth
        /// </summary>
        [DispId(1745027088)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual float ScaleWidth {
            get { if (ocx == null) throw new InvalidActiveXStateException("ScaleWidth", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.ScaleWidth; }
            set { if (ocx == null) throw new InvalidActiveXStateException("ScaleWidth", AxHost.ActiveXInvokeKind.PropertySet); ocx.ScaleWidth = value; }
        }
        /// <summary>
        /// Gets or sets the value for the property ScrollBars
        /// </summary>
        [DispId(1745027087)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual MSFlexGridLib.ScrollBarsSettings ScrollBars {
            get { if (ocx == null) throw new InvalidActiveXStateException("ScrollBars", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.ScrollBars; }
            set { if (ocx == null) throw new InvalidActiveXStateException("ScrollBars", AxHost.ActiveXInvokeKind.PropertySet); ocx.ScrollBars = value; }
        }
        /// <summary>
        /// Gets or sets the value for the property ScrollTrack
        /// </summary>
        [DispId(1745027086)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ScrollTrack {
            get { if (ocx == null) throw new InvalidActiveXStateException("ScrollTrack", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.ScrollTrack; }
            set { if (ocx == null) throw new InvalidActiveXStateException("ScrollTrack", AxHost.ActiveXInvokeKind.PropertySet); ocx.ScrollTrack = value; }
        }
        /// <summary>
        /// Gets or sets the value for the property SelectionMode
        /// </summary>
        [DispId(1745027085)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual MSFlexGridLib.SelectionModeSettings SelectionMode {
            get { if (ocx == null) throw new InvalidActiveXStateException("SelectionMode", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.SelectionMode; }
            set { if (ocx == null) throw new InvalidActiveXStateException("SelectionMode", AxHost.ActiveXInvokeKind.PropertySet); ocx.SelectionMode = value; }
        }
        /// <summary>
        /// Gets or sets the value for the property TextStyle
        /// </summary>
        [DispId(1745027083)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual MSFlexGridLib.TextStyleSettings TextStyle {
            get { if (ocx == null) throw new InvalidActiveXStateException("TextStyle", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.TextStyle; }
            set { if (ocx == null) throw new InvalidActiveXStateException("TextStyle", AxHost.ActiveXInvokeKind.PropertySet); ocx.TextStyle = value; }
        }
        /// <summary>
        /// Gets or sets the value for the property TextStyleFixed
        /// </summary>
        [DispId(1745027082)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual MSFlexGridLib.TextStyleSettings TextStyleFixed {
            get { if (ocx == null) throw new InvalidActiveXStateException("TextStyleFixed", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.TextStyleFixed; }
            set { if (ocx == null) throw new InvalidActiveXStateException("TextStyleFixed", AxHost.ActiveXInvokeKind.PropertySet); ocx.TextStyleFixed = value; }
        }
        /// <summary>
        /// Gets or sets the value for the property ToolTipText
        /// </summary>
        [DispId(1745027081)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ToolTipText {
            get { if (ocx == null) throw new InvalidActiveXStateException("ToolTipText", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.ToolTipText; }
            set { if (ocx == null) throw new InvalidActiveXStateException("ToolTipText", AxHost.ActiveXInvokeKind.PropertySet); ocx.ToolTipText = value; }
        }
        /// <summary>
        /// Gets or sets the value for the property Col
        /// </summary>
        [DispId(1745027080)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short Col {
            // Col is a 16-bit short, so only column indexes up to 32767 can be addressed, although
            // Cols is an int.
            get { if (ocx == null) throw new InvalidActiveXStateException("Col", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.Col; }
            set { if (ocx == null) throw new InvalidActiveXStateException("Col", AxHost.ActiveXInvokeKind.PropertySet); ocx.Col = value; }
        }
        /// <summary>
        /// Gets or sets the value for the property Row
        /// </summary>
        [DispId(1745027079)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short Row {
            // Row is also a short, limiting the current row to 32767 even though Rows is an int.
            get { if (ocx == null) throw new InvalidActiveXStateException("Row", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.Row; }
            set { if (ocx == null) throw new InvalidActiveXStateException("Row", AxHost.ActiveXInvokeKind.PropertySet); ocx.Row = value; }
        }
        /// <summary>
        /// Gets or sets the value for the property UpdateGrid
        /// </summary>
        [DispId(1745027078)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual prjGridEntry.enumUpdate UpdateGrid {
            get { if (ocx == null) throw new InvalidActiveXStateException("UpdateGrid", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.UpdateGrid; }
            set { if (ocx == null) throw new InvalidActiveXStateException("UpdateGrid", AxHost.ActiveXInvokeKind.PropertySet); ocx.UpdateGrid = value; }
        }
        /// <summary>
        /// Gets or sets the value for the property WordWrap
        /// </summary>
        [DispId(1745027077)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool WordWrap {
            get { if (ocx == null) throw new InvalidActiveXStateException("WordWrap", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.WordWrap; }
            set { if (ocx == null) throw new InvalidActiveXStateException("WordWrap", AxHost.ActiveXInvokeKind.PropertySet); ocx.WordWrap = value; }
        }
        /// <summary>
        /// Gets or sets the value for the property CtlText
        /// </summary>
        [DispId(1745027076)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string CtlText {
            // Maps the control's Text property to CtlText, because AxHost already defines a Text
            // member with different semantics.
            get { if (ocx == null) throw new InvalidActiveXStateException("CtlText", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.Text; }
            set { if (ocx == null) throw new InvalidActiveXStateException("CtlText", AxHost.ActiveXInvokeKind.PropertySet); ocx.Text = value; }
        }
        /// <summary>
        /// Gets or sets the value for the property DataSource
        /// </summary>
        [DispId(1745027075)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object DataSource {
            // Passed through as an untyped object. The control decides what it accepts.
            get { if (ocx == null) throw new InvalidActiveXStateException("DataSource", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.DataSource; }
            set { if (ocx == null) throw new InvalidActiveXStateException("DataSource", AxHost.ActiveXInvokeKind.PropertySet); ocx.DataSource = value; }
        }
        /// <summary>
        /// Gets or sets the value for the property CellBackColor
        /// </summary>
        [DispId(1745027074)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color CellBackColor {
            get { if (ocx == null) throw new InvalidActiveXStateException("CellBackColor", AxHost.ActiveXInvokeKind.PropertyGet); return GetColorFromOleColor(ocx.CellBackColor); }
            set { if (ocx == null) throw new InvalidActiveXStateException("CellBackColor", AxHost.ActiveXInvokeKind.PropertySet); ocx.CellBackColor = GetOleColorFromColor(value); }
        }
        /// <summary>
        /// Gets or sets the value for the property AllowSelectionHighlight
        /// </summary>
        [DispId(1745027073)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AllowSelectionHighlight {
            get { if (ocx == null) throw new InvalidActiveXStateException("AllowSelectionHighlight", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.AllowSelectionHighlight; }
            set { if (ocx == null) throw new InvalidActiveXStateException("AllowSelectionHighlight", AxHost.ActiveXInvokeKind.PropertySet); ocx.AllowSelectionHighlight = value; }
        }
        /// <summary>
        /// Gets or sets the value for the property NoNegativeForUpDownClick
        /// </summary>
        [DispId(1745027072)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool NoNegativeForUpDownClick {
            get { if (ocx == null) throw new InvalidActiveXStateException("NoNegativeForUpDownClick", AxHost.ActiveXInvokeKind.PropertyGet); return ocx.NoNegativeForUpDownClick; }
            set { if (ocx == null) throw new InvalidActiveXStateException("NoNegativeForUpDownClick", AxHost.ActiveXInvokeKind.PropertySet); ocx.NoNegativeForUpDownClick = value; }
        }
        #endregion

        #region Event support for type __GridEntry (Strongly typed)
        /// <summary>
        /// Represents the method that will handle the __GridEntry_txtKeyDownEvent event emitted from the control
        /// </summary>
        public event __GridEntry_txtKeyDownEventHandler txtKeyDown;


        /// <summary>
        /// Represents the method that will handle the __GridEntry_txtKeyPressEvent event emitted from the control
        /// </summary>
        public event __GridEntry_txtKeyPressEventHandler txtKeyPress;


        /// <summary>
        /// Represents the method that will handle the __GridEntry_txtValidateEvent event emitted from the control
        /// </summary>
        public event __GridEntry_txtValidateEventHandler txtValidate;


        /// <summary>
        /// Represents the method that will handle the __GridEntry_txtChangeEvent event emitted from the control
        /// </summary>
        public event System.EventHandler txtChange;

        /// <summary>
        /// Represents the method that will handle the CmdButtonClick event emitted from the control
        /// </summary>
        public event System.EventHandler CmdButtonClick;


        /// <summary>
        /// Represents the method that will handle the UpClick event emitted from the control
        /// </summary>
        public event System.EventHandler UpClick;


        /// <summary>
        /// Represents the method that will handle the DownClick event emitted from the control
        /// </summary>
        public event System.EventHandler DownClick;


        /// <summary>
        /// Represents the method that will handle the __GridEntry_ClickEventEvent event emitted from the control
        /// </summary>
        public event System.EventHandler ClickEvent;

        /// <summary>
        /// Represents the method that will handle the DblClick event emitted from the control
        /// </summary>
        public event System.EventHandler DblClick;


        /// <summary>
        /// Represents the method that will handle the __GridEntry_KeyDownEventEvent event emitted from the control
        /// </summary>
        public event __GridEntry_KeyDownEventHandler KeyDownEvent;


        /// <summary>
        /// Represents the method that will handle the __GridEntry_KeyPressEventEvent event emitted from the control
        /// </summary>
        public event __GridEntry_KeyPressEventHandler KeyPressEvent;


        /// <summary>
        /// Represents the method that will handle the __GridEntry_KeyUpEventEvent event emitted from the control
        /// </summary>
        public event __GridEntry_KeyUpEventHandler KeyUpEvent;


        /// <summary>
        /// Represents the method that will handle the __GridEntry_MouseDownEventEvent event emitted from the control
        /// </summary>
        public event __GridEntry_MouseDownEventHandler MouseDownEvent;


        /// <summary>
        /// Represents the method that will handle the __GridEntry_MouseMoveEventEvent event emitted from the control
        /// </summary>
        public event __GridEntry_MouseMoveEventHandler MouseMoveEvent;


        /// <summary>
        /// Represents the method that will handle the __GridEntry_MouseUpEventEvent event emitted from the control
        /// </summary>
        public event __GridEntry_MouseUpEventHandler MouseUpEvent;


        /// <summary>
        /// Represents the method that will handle the EnterCell event emitted from the control
        /// </summary>
        public event System.EventHandler EnterCell;


        /// <summary>
        /// Represents the method that will handle the LeaveCell event emitted from the control
        /// </summary>
        public event System.EventHandler LeaveCell;


        /// <summary>
        /// Represents the method that will handle the RowColChange event emitted from the control
        /// </summary>
        public event System.EventHandler RowColChange;


        /// <summary>
        /// Represents the method that will handle the Scroll event emitted from the control
        /// </summary>
        public event System.EventHandler Scroll;


        /// <summary>
        /// Represents the method that will handle the SelChange event emitted from the control
        /// </summary>
        public event System.EventHandler SelChange;

        #endregion
        /// <summary>
        /// Method set_RowData wrapped for the ActiveX control
        /// </summary>
        public virtual void set_RowData(int index, System.Int32 param0) {
            if (ocx == null) throw new InvalidActiveXStateException("set_RowData", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.set_RowData(index, param0);
        }
        /// <summary>
        /// Method get_RowHeight wrapped for the ActiveX control
        /// </summary>
        public virtual System.Int32 get_RowHeight(int index) {
            if (ocx == null) throw new InvalidActiveXStateException("get_RowHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
            // The COM return value is passed through unchanged. Row heights are in the control's
            // own units.
            System.Int32 retVal = (System.Int32) (System.Int32) ocx.get_RowHeight(index);
            return retVal;
        }
        /// <summary>
        /// Method set_RowHeight wrapped for the ActiveX control
        /// </summary>
        public virtual void set_RowHeight(int index, System.Int32 param0) {
            if (ocx == null) throw new InvalidActiveXStateException("set_RowHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.set_RowHeight(index, param0);
        }
        /// <summary>
        /// Method get_RowIsVisible wrapped for the ActiveX control
        /// </summary>
        public virtual System.Boolean get_RowIsVisible(int index) {
            if (ocx == null) throw new InvalidActiveXStateException("get_RowIsVisible", AxHost.ActiveXInvokeKind.MethodInvoke);
            System.Boolean retVal = (System.Boolean) (System.Boolean) ocx.get_RowIsVisible(index);
            return retVal;
        }
        /// <summary>
        /// Method get_RowPos wrapped for the ActiveX control
        /// </summary>
        public virtual System.Int32 get_RowPos(int index) {
            if (ocx == null) throw new InvalidActiveXStateException("get_RowPos", AxHost.ActiveXInvokeKind.MethodInvoke);
            System.Int32 retVal = (System.Int32) (System.Int32) ocx.get_RowPos(index);
            return retVal;
        }
        /// <summary>
        /// Method set_RowPosition wrapped for the ActiveX control
        /// </summary>
        public virtual void set_RowPosition(int index, System.Int32 param0) {
            if (ocx == null) throw new InvalidActiveXStateException("set_RowPosition", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.set_RowPosition(index, param0);
        }
        /// <summary>
        /// Method get_TextMatrix wrapped for the ActiveX control
        /// </summary>
        public virtual System.String get_TextMatrix(int row, int col) {
            if (ocx == null) throw new InvalidActiveXStateException("get_TextMatrix", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Reads the text at an absolute row and column. Indexes count fixed rows and columns
            // too.
            System.String retVal = (System.String) ocx.get_TextMatrix(row, col);
            return retVal;
        }
        /// <summary>
        /// Method set_TextMatrix wrapped for the ActiveX control
        /// </summary>
        public virtual void set_TextMatrix(int row, int col, System.String param0) {
            if (ocx == null) throw new InvalidActiveXStateException("set_TextMatrix", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Writes directly to the given cell without moving the current Row and Col.
            ocx.set_TextMatrix(row, col, param0);
        }
        /// <summary>
        /// Method PutTextBox wrapped for the ActiveX control
        /// </summary>
        public virtual void PutTextBox() {
            if (ocx == null) throw new InvalidActiveXStateException("PutTextBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.PutTextBox();
        }
        /// <summary>
        /// Method VanishCtrls wrapped for the ActiveX control
        /// </summary>
        public virtual void VanishCtrls(ref bool blnVanish) {
            if (ocx == null) throw new InvalidActiveXStateException("VanishCtrls", AxHost.ActiveXInvokeKind.MethodInvoke);
            // blnVanish is passed by reference, so the control can change the caller's variable.
            ocx.VanishCtrls(ref blnVanish);
        }
        /// <summary>
        /// Method ColDisable wrapped for the ActiveX control
        /// </summary>
        public virtual void ColDisable(ref short intCol, ref bool blnDisable) {
            if (ocx == null) throw new InvalidActiveXStateException("ColDisable", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Both arguments are by reference. The caller's intCol and blnDisable may be updated
            // by the control.
            ocx.ColDisable(ref intCol, ref blnDisable);
        }
        /// <summary>
        /// <para>This varient of ColControl provides defaults for missing values</para>
        /// <para>Method ColControl wrapped for the ActiveX control</para>
        /// </summary>
        public virtual void ColControl(ref short intCol) {
            if (ocx == null) throw new InvalidActiveXStateException("ColControl", AxHost.ActiveXInvokeKind.MethodInvoke);

            // The optional second argument is filled with whatNone. Invoke writes back any ref
            // results into this array, not into the caller's variables, so the array must be read
            // back after the call.
            Object[] _paramArrayOfRefArgs = {
                intCol,
                prjGridEntry.WhatControl.whatNone
                };

            // Late binding through reflection lets the COM method receive the defaulted ref
            // argument. The method name must match the interop interface member exactly, or
            // GetMethod returns null and Invoke throws.
            Type _type = typeof(prjGridEntry._GridEntry);
            System.Reflection.MethodInfo _method = _type.GetMethod("ColControl");
            // Exceptions raised by the control arrive wrapped in TargetInvocationException, not as
            // the COMException the direct-call overload would surface.
            _method.Invoke(ocx, _paramArrayOfRefArgs);

            // Copies the possibly updated column index back from the argument array into the
            // caller's ref parameter. Without this, any change the control makes to intCol would
            // be lost. The defaulted second value is discarded.
            intCol = ((short) (_paramArrayOfRefArgs[0]));
        }


        /// <summary>
        /// <para>This varient of ColControl provides defaults for missing values</para>
        /// <para>Method ColControl wrapped for the ActiveX control</para>
        /// </summary>
        public virtual void ColControl(ref short intCol, ref prjGridEntry.WhatControl intWhatControl) {
            // Calls directly with both ref arguments, so the control's updates to intCol and
            // intWhatControl reach the caller's variables with no copying step.
            if (ocx == null) throw new InvalidActiveXStateException("ColControl", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.ColControl(ref intCol, ref intWhatControl);
        }
        /// <summary>
        /// Method IsEnableEdit wrapped for the ActiveX control
        /// </summary>
        public virtual System.Boolean IsEnableEdit(ref short intCol) {
            if (ocx == null) throw new InvalidActiveXStateException("IsEnableEdit", AxHost.ActiveXInvokeKind.MethodInvoke);
            // intCol is by reference here too, so callers must pass a variable, not a literal.
            System.Boolean retVal = (System.Boolean) (System.Boolean) ocx.IsEnableEdit(ref intCol);
            return retVal;
        }
        /// <summary>
        /// Method GetControl wrapped for the ActiveX control
        /// </summary>
        public virtual System.Int16 GetControl(ref short intCol) {
            if (ocx == null) throw new InvalidActiveXStateException("GetControl", AxHost.ActiveXInvokeKind.MethodInvoke);
            System.Int16 retVal = (System.Int16) (System.Int16) ocx.GetControl(ref intCol);
            return retVal;
        }
        /// <summary>
        /// <para>This varient of ColFormat provides defaults for missing values</para>
        /// <para>Method ColFormat wrapped for the ActiveX control</para>
        /// </summary>
        public virtual void ColFormat(ref short intCol) {
            if (ocx == null) throw new InvalidActiveXStateException("ColFormat", AxHost.ActiveXInvokeKind.MethodInvoke);

            // The format defaults to whatText when the caller passes only the column.
            Object[] _paramArrayOfRefArgs = {
                intCol,
                prjGridEntry.WhatFormat.whatText
                };

            Type _type = typeof(prjGridEntry._GridEntry);
            // GetMethod resolves by name on the interop interface. Renaming or overloading
            // ColFormat there would break this lookup at run time, not at compile time.
            System.Reflection.MethodInfo _method = _type.GetMethod("ColFormat");
            _method.Invoke(ocx, _paramArrayOfRefArgs);

            // Reads the column back from the array, for the same reason as in ColControl.
            intCol = ((short) (_paramArrayOfRefArgs[0]));
        }


        /// <summary>
        /// <para>This varient of ColFormat provides defaults for missing values</para>
        /// <para>Method ColFormat wrapped for the ActiveX control</para>
        /// </summary>
        public virtual void ColFormat(ref short intCol, ref prjGridEntry.WhatFormat intFormat) {
            if (ocx == null) throw new InvalidActiveXStateException("ColFormat", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.ColFormat(ref intCol, ref intFormat);
        }
        /// <summary>
        /// Method GetFormat wrapped for the ActiveX control
        /// </summary>
        public virtual System.Int16 GetFormat(ref short intCol) {
            if (ocx == null) throw new InvalidActiveXStateException("GetFormat", AxHost.ActiveXInvokeKind.MethodInvoke);
            System.Int16 retVal = (System.Int16) (System.Int16) ocx.GetFormat(ref intCol);
            return retVal;
        }
        /// <summary>
        /// <para>This varient of ColMaxLength provides defaults for missing values</para>
        /// <para>Method ColMaxLength wrapped for the ActiveX control</para>
        /// </summary>
        public virtual void ColMaxLength(ref short intCol) {
            if (ocx == null) throw new InvalidActiveXStateException("ColMaxLength", AxHost.ActiveXInvokeKind.MethodInvoke);

            // The maximum length defaults to 0, boxed as a short so it matches the interop
            // signature. A boxed int here would fail argument conversion inside Invoke.
            Object[] _paramArrayOfRefArgs = {
                intCol,
                ((short) (0))
                };

            Type _type = typeof(prjGridEntry._GridEntry);
            // Lookup by name, as in ColControl, so the name string must track the interface
            // member.
            System.Reflection.MethodInfo _method = _type.GetMethod("ColMaxLength");
            _method.Invoke(ocx, _paramArrayOfRefArgs);

            // Only intCol is written back. The defaulted length the control may have altered is
            // dropped.
            intCol = ((short) (_paramArrayOfRefArgs[0]));
        }


        /// <summary>
        /// <para>This varient of ColMaxLength provides defaults for missing values</para>
        /// <para>Method ColMaxLength wrapped for the ActiveX control</para>
        /// </summary>
        public virtual void ColMaxLength(ref short intCol, ref short intMaxLength) {
            if (ocx == null) throw new InvalidActiveXStateException("ColMaxLength", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.ColMaxLength(ref intCol, ref intMaxLength);
        }
        /// <summary>
        /// Method GetColMaxLength wrapped for the ActiveX control
        /// </summary>
        public virtual System.Int16 GetColMaxLength(ref short intCol) {
            if (ocx == null) throw new InvalidActiveXStateException("GetColMaxLength", AxHost.ActiveXInvokeKind.MethodInvoke);
            System.Int16 retVal = (System.Int16) (System.Int16) ocx.GetColMaxLength(ref intCol);
            return retVal;
        }
        /// <summary>
        /// Method PressedDecimal wrapped for the ActiveX control
        /// </summary>
        public virtual System.Boolean PressedDecimal(ref string strTemp) {
            if (ocx == null) throw new InvalidActiveXStateException("PressedDecimal", AxHost.ActiveXInvokeKind.MethodInvoke);
            // strTemp is by reference, and the control may rewrite the string the caller holds.
            System.Boolean retVal = (System.Boolean) (System.Boolean) ocx.PressedDecimal(ref strTemp);
            return retVal;
        }
        /// <summary>
        /// Method PosAfterDecimal wrapped for the ActiveX control
        /// </summary>
        public virtual System.Int16 PosAfterDecimal(ref string strTemp) {
            if (ocx == null) throw new InvalidActiveXStateException("PosAfterDecimal", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Also by reference. The returned short comes from the control.
            System.Int16 retVal = (System.Int16) (System.Int16) ocx.PosAfterDecimal(ref strTemp);
            return retVal;
        }
        /// <summary>
        /// Method ColorEnum wrapped for the ActiveX control
        /// </summary>
        public virtual System.Int32 ColorEnum(ref prjGridEntry.enumColors whatColor) {
            if (ocx == null) throw new InvalidActiveXStateException("ColorEnum", AxHost.ActiveXInvokeKind.MethodInvoke);
            // whatColor is by reference. The int returned is the control's color value for that
            // enum member.
            System.Int32 retVal = (System.Int32) (System.Int32) ocx.ColorEnum(ref whatColor);
            return retVal;
        }
        /// <summary>
        /// Method RowDisable wrapped for the ActiveX control
        /// </summary>
        public virtual void RowDisable(ref short intCol, ref bool blnDisable) {
            if (ocx == null) throw new InvalidActiveXStateException("RowDisable", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Although named intCol, this argument is passed to RowDisable as the control defines
            // it.
            ocx.RowDisable(ref intCol, ref blnDisable);
        }
        /// <summary>
        /// Method IsEnableRow wrapped for the ActiveX control
        /// </summary>
        public virtual System.Boolean IsEnableRow(ref short intCol) {
            if (ocx == null) throw new InvalidActiveXStateException("IsEnableRow", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Same by-reference argument as RowDisable.
            System.Boolean retVal = (System.Boolean) (System.Boolean) ocx.IsEnableRow(ref intCol);
            return retVal;
        }
        /// <summary>
        /// <para>This varient of AddItem provides defaults for missing values</para>
        /// <para>Method AddItem wrapped for the ActiveX control</para>
        /// </summary>
        public virtual void AddItem(string item) {
            if (ocx == null) throw new InvalidActiveXStateException("AddItem", AxHost.ActiveXInvokeKind.MethodInvoke);

            // Type.Missing marks the optional index as omitted, so the control applies its own
            // default position for the new row rather than receiving a value.
            Object[] _paramArrayOfRefArgs = {
                item,
                Type.Missing
                };

            Type _type = typeof(prjGridEntry._GridEntry);
            System.Reflection.MethodInfo _method = _type.GetMethod("AddItem");
            // Unlike the other defaulted overloads, there is no read-back here. item is passed by
            // value, and the wrapper exposes no ref parameter.
            _method.Invoke(ocx, _paramArrayOfRefArgs);
        }


        /// <summary>
        /// <para>This varient of AddItem provides defaults for missing values</para>
        /// <para>Method AddItem wrapped for the ActiveX control</para>
        /// </summary>
        public virtual void AddItem(string item, object index) {
            if (ocx == null) throw new InvalidActiveXStateException("AddItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            // A caller-supplied index goes through as an object. Passing Type.Missing here matches
            // the single-argument overload.
            ocx.AddItem(item, index);
        }
        /// <summary>
        /// <para>This varient of ColumnTotal provides defaults for missing values</para>
        /// <para>Method ColumnTotal wrapped for the ActiveX control</para>
        /// </summary>
        public virtual System.Double ColumnTotal(ref short intCol) {
            if (ocx == null) throw new InvalidActiveXStateException("ColumnTotal", AxHost.ActiveXInvokeKind.MethodInvoke);

            // Both the total row and the total column default to 0 as shorts. With these defaults
            // the call becomes ColumnTotal(intCol, 0, 0).
            Object[] _paramArrayOfRefArgs = {
                intCol,
                ((short) (0)),
                ((short) (0))
                };

            Type _type = typeof(prjGridEntry._GridEntry);
            System.Reflection.MethodInfo _method = _type.GetMethod("ColumnTotal");
            // Invoke returns a boxed value, and the unboxing cast requires the control to return
            // exactly a double. Any other boxed numeric type throws InvalidCastException.
            System.Double retVal = (System.Double) _method.Invoke(ocx, _paramArrayOfRefArgs);

            // Write back the column before returning, so the caller sees any change the control
            // made. The two defaulted totals are discarded.
            intCol = ((short) (_paramArrayOfRefArgs[0]));
            return retVal;
        }


        /// <summary>
        /// <para>This varient of ColumnTotal provides defaults for missing values</para>
        /// <para>Method ColumnTotal wrapped for the ActiveX control</para>
        /// </summary>
        public virtual System.Double ColumnTotal(ref short intCol, ref short intTotalRow, ref short intTotalColumn) {
            if (ocx == null) throw new InvalidActiveXStateException("ColumnTotal", AxHost.ActiveXInvokeKind.MethodInvoke);
            // All three ref arguments are passed straight through. Changes the control makes to
            // intTotalRow and intTotalColumn are visible to the caller.
            System.Double retVal = (System.Double) (System.Double) ocx.ColumnTotal(ref intCol, ref intTotalRow, ref intTotalColumn);
            return retVal;
        }
        /// <summary>
        /// Method ControlsAppear wrapped for the ActiveX control
        /// </summary>
        public virtual void ControlsAppear(ref bool blnAppear) {
            if (ocx == null) throw new InvalidActiveXStateException("ControlsAppear", AxHost.ActiveXInvokeKind.MethodInvoke);
            // blnAppear is by reference, like VanishCtrls.
            ocx.ControlsAppear(ref blnAppear);
        }
        /// <summary>
        /// Method Refresh wrapped for the ActiveX control
        /// </summary>
        public virtual void Refresh() {
            if (ocx == null) throw new InvalidActiveXStateException("Refresh", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Hides Control.Refresh with the control's own refresh. The managed repaint is not
            // performed by this method.
            ocx.Refresh();
        }
        /// <summary>
        /// Method Clear wrapped for the ActiveX control
        /// </summary>
        public virtual void Clear() {
            if (ocx == null) throw new InvalidActiveXStateException("Clear", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Calls the control's Clear. Which parts of the grid it empties is decided by the
            // control.
            ocx.Clear();
        }
        /// <summary>
        /// Method get_ColAlignment wrapped for the ActiveX control
        /// </summary>
        public virtual System.Int16 get_ColAlignment(int index) {
            if (ocx == null) throw new InvalidActiveXStateException("get_ColAlignment", AxHost.ActiveXInvokeKind.MethodInvoke);
            System.Int16 retVal = (System.Int16) (System.Int16) ocx.get_ColAlignment(index);
            return retVal;
        }
        /// <summary>
        /// Method set_ColAlignment wrapped for the ActiveX control
        /// </summary>
        public virtual void set_ColAlignment(int index, System.Int16 param0) {
            if (ocx == null) throw new InvalidActiveXStateException("set_ColAlignment", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.set_ColAlignment(index, param0);
        }
        /// <summary>
        /// Method get_ColData wrapped for the ActiveX control
        /// </summary>
        public virtual System.Int32 get_ColData(int index) {
            if (ocx == null) throw new InvalidActiveXStateException("get_ColData", AxHost.ActiveXInvokeKind.MethodInvoke);
            System.Int32 retVal = (System.Int32) (System.Int32) ocx.get_ColData(index);
            return retVal;
        }
        /// <summary>
        /// Method set_ColData wrapped for the ActiveX control
        /// </summary>
        public virtual void set_ColData(int index, System.Int32 param0) {
            if (ocx == null) throw new InvalidActiveXStateException("set_ColData", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.set_ColData(index, param0);
        }
        /// <summary>
        /// Method get_ColIsVisible wrapped for the ActiveX control
        /// </summary>
        public virtual System.Boolean get_ColIsVisible(int index) {
            if (ocx == null) throw new InvalidActiveXStateException("get_ColIsVisible", AxHost.ActiveXInvokeKind.MethodInvoke);
            System.Boolean retVal = (System.Boolean) (System.Boolean) ocx.get_ColIsVisible(index);
            return retVal;
        }
        /// <summary>
        /// Method get_ColPos wrapped for the ActiveX control
        /// </summary>
        public virtual System.Int32 get_ColPos(int index) {
            if (ocx == null) throw new InvalidActiveXStateException("get_ColPos", AxHost.ActiveXInvokeKind.MethodInvoke);
            System.Int32 retVal = (System.Int32) (System.Int32) ocx.get_ColPos(index);
            return retVal;
        }
        /// <summary>
        /// Method set_ColPosition wrapped for the ActiveX control
        /// </summary>
        public virtual void set_ColPosition(int index, System.Int32 param0) {
            if (ocx == null) throw new InvalidActiveXStateException("set_ColPosition", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.set_ColPosition(index, param0);
        }
        /// <summary>
        /// Method get_ColWidth wrapped for the ActiveX control
        /// </summary>
        public virtual System.Int32 get_ColWidth(int index) {
            if (ocx == null) throw new InvalidActiveXStateException("get_ColWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            System.Int32 retVal = (System.Int32) (System.Int32) ocx.get_ColWidth(index);
            return retVal;
        }
        /// <summary>
        /// Method set_ColWidth wrapped for the ActiveX control
        /// </summary>
        public virtual void set_ColWidth(int index, System.Int32 param0) {
            if (ocx == null) throw new InvalidActiveXStateException("set_ColWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.set_ColWidth(index, param0);
        }
        /// <summary>
        /// Method get_FixedAlignment wrapped for the ActiveX control
        /// </summary>
        public virtual System.Int16 get_FixedAlignment(int index) {
            if (ocx == null) throw new InvalidActiveXStateException("get_FixedAlignment", AxHost.ActiveXInvokeKind.MethodInvoke);
            System.Int16 retVal = (System.Int16) (System.Int16) ocx.get_FixedAlignment(index);
            return retVal;
        }
        /// <summary>
        /// Method set_FixedAlignment wrapped for the ActiveX control
        /// </summary>
        public virtual void set_FixedAlignment(int index, System.Int16 param0) {
            if (ocx == null) throw new InvalidActiveXStateException("set_FixedAlignment", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.set_FixedAlignment(index, param0);
        }
        /// <summary>
        /// Method get_MergeCol wrapped for the ActiveX control
        /// </summary>
        public virtual System.Boolean get_MergeCol(int index) {
            if (ocx == null) throw new InvalidActiveXStateException("get_MergeCol", AxHost.ActiveXInvokeKind.MethodInvoke);
            System.Boolean retVal = (System.Boolean) (System.Boolean) ocx.get_MergeCol(index);
            return retVal;
        }
        /// <summary>
        /// Method set_MergeCol wrapped for the ActiveX control
        /// </summary>
        public virtual void set_MergeCol(int index, System.Boolean param0) {
            if (ocx == null) throw new InvalidActiveXStateException("set_MergeCol", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.set_MergeCol(index, param0);
        }
        /// <summary>
        /// Method get_MergeRow wrapped for the ActiveX control
        /// </summary>
        public virtual System.Boolean get_MergeRow(int index) {
            if (ocx == null) throw new InvalidActiveXStateException("get_MergeRow", AxHost.ActiveXInvokeKind.MethodInvoke);
            System.Boolean retVal = (System.Boolean) (System.Boolean) ocx.get_MergeRow(index);
            return retVal;
        }
        /// <summary>
        /// Method set_MergeRow wrapped for the ActiveX control
        /// </summary>
        public virtual void set_MergeRow(int index, System.Boolean param0) {
            if (ocx == null) throw new InvalidActiveXStateException("set_MergeRow", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.set_MergeRow(index, param0);
        }
        /// <summary>
        /// Method RemoveItem wrapped for the ActiveX control
        /// </summary>
        public virtual void RemoveItem(int index) {
            if (ocx == null) throw new InvalidActiveXStateException("RemoveItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            // Removes the row at index. Later row indexes shift down by one, so loops that remove
            // rows should run from the end.
            ocx.RemoveItem(index);
        }
        /// <summary>
        /// Method get_RowData wrapped for the ActiveX control
        /// </summary>
        public virtual System.Int32 get_RowData(int index) {
            if (ocx == null) throw new InvalidActiveXStateException("get_RowData", AxHost.ActiveXInvokeKind.MethodInvoke);
            System.Int32 retVal = (System.Int32) (System.Int32) ocx.get_RowData(index);
            return retVal;
        }
        /// <summary>
        /// Creates a connection point between the container and the ActiveX control
        /// </summary>
        protected override void CreateSink() {
            // CreateSink runs only after AttachInterfaces, so ocx is already set, or already null
            // if the cast failed.
            try {
                // Create an event listener for this ActiveX control
                // Create a cookie for this connection point
                eventMulticaster = new AxGridEntryEventMulticaster(this);
                // Subscribes eventMulticaster to the control's __GridEntry outgoing interface.
                // AxGridEntryEventMulticaster forwards each COM event to one of the RaiseOn
                // methods below. If this throws, the exception is swallowed, cookie stays null,
                // and no grid event ever reaches the host form's handlers.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof (prjGridEntry.__GridEntry));
            } catch (System.Exception) {
            }
        }
        /// <summary>
        /// Detaches our event listener to this ActiveX control
        /// </summary>
        protected override void DetachSink() {
            // When CreateSink failed, cookie is null and the call below throws. That exception is
            // swallowed here along with any failure from the COM side, so detaching never
            // propagates an error to the caller.
            try {
                // Detach our event listener to this ActiveX control
                cookie.Disconnect();
            } catch (System.Exception) {
            }
        }
        /// <summary>
        /// Attaches the underlying System.Windows.Forms.AxHost object to the ActiveX control hosted in the AxHost
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                // Any failure here leaves ocx null. Every property and method below then throws
                // InvalidActiveXStateException, except Font, which falls back to the base value.
                ocx = (prjGridEntry._GridEntry) GetOcx();
            } catch (System.Exception) {
            }
        }
        /// <summary>
        /// Raises the event __GridEntry_txtKeyDownEvent.
        /// </summary>
        internal void RaiseOntxtKeyDown(object sender, AxprjGridEntry.__GridEntry_txtKeyDownEvent e) {
            // Raises the event only when at least one handler is subscribed. With none, the COM
            // event is dropped silently. The same pattern applies to every RaiseOn method below.
            if (txtKeyDown != null) {
                txtKeyDown(sender, e);
            }
        }

        /// <summary>
        /// Raises the event __GridEntry_txtKeyPressEvent.
        /// </summary>
        internal void RaiseOntxtKeyPress(object sender, AxprjGridEntry.__GridEntry_txtKeyPressEvent e) {
            if (txtKeyPress != null) {
                txtKeyPress(sender, e);
            }
        }

        /// <summary>
        /// Raises the event __GridEntry_txtValidateEvent.
        /// </summary>
        internal void RaiseOntxtValidate(object sender, AxprjGridEntry.__GridEntry_txtValidateEvent e) {
            if (txtValidate != null) {
                txtValidate(sender, e);
            }
        }

        /// <summary>
        /// Raises the event __GridEntry_txtChangeEvent.
        /// </summary>
        internal void RaiseOntxtChange(object sender, System.EventArgs e) {
            if (txtChange != null) {
                txtChange(sender, e);
            }
        }

        /// <summary>
        /// Raises the event __GridEntry_CmdButtonClickEvent.
        /// </summary>
        internal void RaiseOnCmdButtonClick(object sender, System.EventArgs e) {
            if (CmdButtonClick != null) {
                CmdButtonClick(sender, e);
            }
        }

        /// <summary>
        /// Raises the event __GridEntry_UpClickEvent.
        /// </summary>
        internal void RaiseOnUpClick(object sender, System.EventArgs e) {
            if (UpClick != null) {
                UpClick(sender, e);
            }
        }

        /// <summary>
        /// Raises the event __GridEntry_DownClickEvent.
        /// </summary>
        internal void RaiseOnDownClick(object sender, System.EventArgs e) {
            if (DownClick != null) {
                DownClick(sender, e);
            }
        }

        /// <summary>
        /// Raises the event __GridEntry_ClickEventEvent.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, System.EventArgs e) {
            // ClickEvent is separate from Control.Click. Subscribe here to receive clicks coming
            // from the grid.
            if (ClickEvent != null) {
                ClickEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises the event __GridEntry_DblClickEvent.
        /// </summary>
        internal void RaiseOnDblClick(object sender, System.EventArgs e) {
            if (DblClick != null) {
                DblClick(sender, e);
            }
        }

        /// <summary>
        /// Raises the event __GridEntry_KeyDownEventEvent.
        /// </summary>
        internal void RaiseOnKeyDownEvent(object sender, AxprjGridEntry.__GridEntry_KeyDownEvent e) {
            // KeyDownEvent, KeyPressEvent and KeyUpEvent are distinct from the host Control's
            // KeyDown, KeyPress and KeyUp. Handlers attached to the standard events do not receive
            // these.
            if (KeyDownEvent != null) {
                KeyDownEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises the event __GridEntry_KeyPressEventEvent.
        /// </summary>
        internal void RaiseOnKeyPressEvent(object sender, AxprjGridEntry.__GridEntry_KeyPressEvent e) {
            if (KeyPressEvent != null) {
                KeyPressEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises the event __GridEntry_KeyUpEventEvent.
        /// </summary>
        internal void RaiseOnKeyUpEvent(object sender, AxprjGridEntry.__GridEntry_KeyUpEvent e) {
            if (KeyUpEvent != null) {
                KeyUpEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises the event __GridEntry_MouseDownEventEvent.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, AxprjGridEntry.__GridEntry_MouseDownEvent e) {
            // Mouse events likewise use the ...Event names, keeping them separate from
            // Control.MouseDown and similar events.
            if (MouseDownEvent != null) {
                MouseDownEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises the event __GridEntry_MouseMoveEventEvent.
        /// </summary>
        internal void RaiseOnMouseMoveEvent(object sender, AxprjGridEntry.__GridEntry_MouseMoveEvent e) {
            if (MouseMoveEvent != null) {
                MouseMoveEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises the event __GridEntry_MouseUpEventEvent.
        /// </summary>
        internal void RaiseOnMouseUpEvent(object sender, AxprjGridEntry.__GridEntry_MouseUpEvent e) {
            if (MouseUpEvent != null) {
                MouseUpEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises the event __GridEntry_EnterCellEvent.
        /// </summary>
        internal void RaiseOnEnterCell(object sender, System.EventArgs e) {
            if (EnterCell != null) {
                EnterCell(sender, e);
            }
        }

        /// <summary>
        /// Raises the event __GridEntry_LeaveCellEvent.
        /// </summary>
        internal void RaiseOnLeaveCell(object sender, System.EventArgs e) {
            if (LeaveCell != null) {
                LeaveCell(sender, e);
            }
        }

        /// <summary>
        /// Raises the event __GridEntry_RowColChangeEvent.
        /// </summary>
        internal void RaiseOnRowColChange(object sender, System.EventArgs e) {
            if (RowColChange != null) {
                RowColChange(sender, e);
            }
        }

        /// <summary>
        /// Raises the event __GridEntry_ScrollEvent.
        /// </summary>
        internal void RaiseOnScroll(object sender, System.EventArgs e) {
            // This Scroll event comes from the grid, not from a managed scrollable container.
            if (Scroll != null) {
                Scroll(sender, e);
            }
        }

        /// <summary>
        /// Raises the event __GridEntry_SelChangeEvent.
        /// </summary>
        internal void RaiseOnSelChange(object sender, System.EventArgs e) {
            if (SelChange != null) {
                SelChange(sender, e);
            }
        }

    }
}
