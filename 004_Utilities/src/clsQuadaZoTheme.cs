/*
 * Holds a full set of default visual settings for Windows Forms controls: colors, fonts, border
 * styles and a few flags, grouped into one nested settings class per kind of control. Each group
 * is created once, as a public field, when the outer object is constructed. Its values come from
 * field initializers or, for the grid group, from its constructor. Nothing here applies a value to
 * a control or reacts to a change; callers read the properties, copy them onto controls, and may
 * overwrite any value or replace a whole group. The stored choice in Ththeme is kept apart and
 * feeds into none of the group defaults.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Utilities
{
    /// <summary>
    /// Every member is per instance, so two theme objects share no mutable state unless a caller
    /// hands the same Font or cell-style object to both.
    /// </summary>
    public class clsQuadaZoTheme
    {
        /// <summary>
        /// The active theme choice; it starts at the default value of EFennotro8Theme until a setter
        /// assigns it.
        /// </summary>
        EFennotro8Theme ththeme;
        /// <summary>
        /// Plain storage: the setter neither validates the value nor updates any of the control
        /// groups below. Changing it leaves every color and font as it was until a caller reassigns
        /// them.
        /// </summary>
        public EFennotro8Theme Ththeme
        {
            get { return ththeme; }
            set { ththeme = value; }
        }

        #region Form
        /// <summary>
        /// Four color slots for forms, in top and bottom pairs for two areas. All four start at the
        /// same RGB (200, 219, 205). Color.FromArgb with three arguments sets alpha to 255, so
        /// these defaults are fully opaque.
        /// </summary>
        public class ThForm
        {
            /// <summary>
            /// FromArgb throws ArgumentException for any component outside 0 to 255. Because this
            /// initializer runs while the outer object builds its Tform field, a bad value here
            /// would make constructing the whole theme fail.
            /// </summary>
            private Color topGet = Color.FromArgb(200, 219, 205);
            public Color TopGet
            {
                set { topGet = value; }
                get { return topGet; }
            }
            private Color bottomGet = Color.FromArgb(200, 219, 205);
            public Color BottomGet
            {
                set { bottomGet = value; }
                get { return bottomGet; }
            }
            private Color topBrowse = Color.FromArgb(200, 219, 205);
            public Color TopBrowse
            {
                set { topBrowse = value; }
                get { return topBrowse; }
            }
            private Color bottomBrowse = Color.FromArgb(200, 219, 205);
            public Color BottomBrowse
            {
                set { bottomBrowse = value; }
                get { return bottomBrowse; }
            }
        }
        /// <summary>
        /// A public field rather than a property: a caller can replace the whole group or set it to
        /// null, and later readers of Tform see that replacement, while code holding the old object
        /// keeps the old one.
        /// </summary>
        public ThForm Tform = new ThForm();
        #endregion Form

        #region GroupPanel
        /// <summary>
        /// Settings for a panel drawn with a header and a body, each with top and bottom background
        /// colors and a border color, plus a shared corner radius and border width. The header and
        /// body color pairs all start at (203, 217, 245), so top and bottom match until one side is
        /// changed.
        /// </summary>
        public class ThGroupPanel
        {
            /// <summary>
            /// Navy text by default, the same fore color ThLabel and ThLabelFactor start with.
            /// </summary>
            private Color foreColor = Color.Navy;
            public Color ForeColor
            {
                set { foreColor = value; }
                get { return foreColor; }
            }
            /// <summary>
            /// Font(string, float, FontStyle) measures the 13.0 size in points. If the named family
            /// is not installed, the constructor falls back to a default family rather than
            /// throwing. The getter hands out this one Font instance every time, so every control
            /// given it shares the object.
            /// </summary>
            private Font fontt = new Font("B Mitra", 13.0F, FontStyle.Bold);
            public Font Fontt
            {
                set { fontt = value; }
                get { return fontt; }
            }
            private Color bodyTopBackColor = Color.FromArgb(203, 217, 245);
            public Color BodyTopBackColor
            {
                set { bodyTopBackColor = value; }
                get { return bodyTopBackColor; }
            }
            private Color bodyButtomBackColor = Color.FromArgb(203, 217, 245);
            public Color BodyButtomBackColor
            {
                set { bodyButtomBackColor = value; }
                get { return bodyButtomBackColor; }
            }
            /// <summary>
            /// SystemColors values are known colors that follow the current system scheme instead
            /// of fixed RGB, so this border changes with the user's display settings while the body
            /// colors stay fixed.
            /// </summary>
            private Color bodyBorderColor = SystemColors.AppWorkspace;
            public Color BodyBorderColor
            {
                set { bodyBorderColor = value; }
                get { return bodyBorderColor; }
            }
            private Color headerTopBackColor = Color.FromArgb(203, 217, 245);
            public Color HeaderTopBackColor
            {
                set { headerTopBackColor = value; }
                get { return headerTopBackColor; }
            }
            private Color headerButtomBackColor = Color.FromArgb(203, 217, 245);
            public Color HeaderButtomBackColor
            {
                set { headerButtomBackColor = value; }
                get { return headerButtomBackColor; }
            }

            private Color headerBorderColor = SystemColors.AppWorkspace;
            public Color HeaderBorderColor
            {
                set { headerBorderColor = value; }
                get { return headerBorderColor; }
            }
            /// <summary>
            /// No range check: zero, negative or very large radii are stored as given, so any limit
            /// has to be enforced by whatever draws with this value.
            /// </summary>
            private int cornerRadius = 7;
            public int CornerRadius
            {
                set { cornerRadius = value; }
                get { return cornerRadius; }
            }
            /// <summary>
            /// A float width with default 0.2; like the radius, it accepts any value, including
            /// zero or a negative number.
            /// </summary>
            private float borderWidth = 0.2f;
            public float BorderWidth
            {
                set { borderWidth = value; }
                get { return borderWidth; }
            }

        }
        public ThGroupPanel TGroupPanel = new ThGroupPanel();
        #endregion GroupPanel

        #region CheckBox
        /// <summary>
        /// Check box settings: a base back and fore color, a font, and Enter and Leave color pairs.
        /// The class only stores the pairs; nothing here switches between them. BackColor and
        /// LeaveBackColor both start as Color.Transparent, and all three fore colors start black,
        /// so by default only the Enter back color differs.
        /// </summary>
        public class ThCheckBox
        {
            /// <summary>
            /// Color.Transparent has alpha 0. If it is assigned as BackColor to a Windows Forms
            /// control that does not enable SupportsTransparentBackColor, the control's setter
            /// throws ArgumentException.
            /// </summary>
            private Color backColor = Color.Transparent;
            public Color BackColor
            {
                set { backColor = value; }
                get { return backColor; }
            }
            private Color foreColor = Color.Black;
            public Color ForeColor
            {
                set { foreColor = value; }
                get { return foreColor; }
            }
            /// <summary>
            /// A 12.25-point bold font, slightly smaller than the 13-point size most other groups
            /// use; radio buttons and list boxes use the same size.
            /// </summary>
            private Font fontt = new Font("B Mitra", 12.25F, FontStyle.Bold);
            public Font Fontt
            {
                set { fontt = value; }
                get { return fontt; }
            }
            /// <summary>
            /// LightSteelBlue on enter, the same Enter back color ThListBox starts with.
            /// </summary>
            private Color enterBackColor = Color.LightSteelBlue;
            public Color EnterBackColor
            {
                set { enterBackColor = value; }
                get { return enterBackColor; }
            }
            private Color enterForeColor = Color.Black;
            public Color EnterForeColor
            {
                set { enterForeColor = value; }
                get { return enterForeColor; }
            }
            private Color leaveBackColor = Color.Transparent;
            public Color LeaveBackColor
            {
                set { leaveBackColor = value; }
                get { return leaveBackColor; }
            }
            private Color leaveForeColor = Color.Black;
            public Color LeaveForeColor
            {
                set { leaveForeColor = value; }
                get { return leaveForeColor; }
            }

        }
        public ThCheckBox TCheckBox = new ThCheckBox();
        #endregion CheckBox

        #region RadioButton
        /// <summary>
        /// Radio button settings shaped like ThCheckBox, plus a ShowForeColor slot. Unlike the
        /// check box, BackColor starts opaque at (203, 217, 245) while LeaveBackColor is
        /// Transparent, so copying the Leave value over the base value changes the background.
        /// </summary>
        public class ThRadioButton
        {
            private Color backColor = Color.FromArgb(203, 217, 245);
            public Color BackColor
            {
                set { backColor = value; }
                get { return backColor; }
            }
            private Color foreColor = Color.Black;
            public Color ForeColor
            {
                set { foreColor = value; }
                get { return foreColor; }
            }
            private Font fontt = new Font("B Mitra", 12.25F, FontStyle.Bold);
            public Font Fontt
            {
                set { fontt = value; }
                get { return fontt; }
            }
            /// <summary>
            /// Opaque mid gray (192, 192, 192); the outer parentheses have no effect on the value.
            /// </summary>
            private Color enterBackColor = (Color.FromArgb(192, 192, 192));
            public Color EnterBackColor
            {
                set { enterBackColor = value; }
                get { return enterBackColor; }
            }
            private Color enterForeColor = Color.Black;
            public Color EnterForeColor
            {
                set { enterForeColor = value; }
                get { return enterForeColor; }
            }
            /// <summary>
            /// Starts black like the other fore colors here; nothing in this class reads it or ties
            /// it to the Enter or Leave values.
            /// </summary>
            private Color showForeColor = Color.Black;
            public Color ShowForeColor
            {
                set { showForeColor = value; }
                get { return showForeColor; }
            }
            private Color leaveBackColor = Color.Transparent;
            public Color LeaveBackColor
            {
                set { leaveBackColor = value; }
                get { return leaveBackColor; }
            }
            private Color leaveForeColor = Color.Black;
            public Color LeaveForeColor
            {
                set { leaveForeColor = value; }
                get { return leaveForeColor; }
            }
        }
        public ThRadioButton TRadioButton = new ThRadioButton();
        #endregion RadioButton

        #region ListBox
        /// <summary>
        /// List box settings. BackColor and LeaveBackColor both start white, so switching to the
        /// Leave pair restores the starting background, and EnterBackColor is LightSteelBlue.
        /// </summary>
        public class ThListBox
        {
            private Color backColor = Color.White;
            public Color BackColor
            {
                set { backColor = value; }
                get { return backColor; }
            }
            private Color foreColor = Color.Black;
            public Color ForeColor
            {
                set { foreColor = value; }
                get { return foreColor; }
            }
            private Font fontt = new Font("B Mitra", 12.25F, FontStyle.Bold);
            public Font Fontt
            {
                set { fontt = value; }
                get { return fontt; }
            }
            private Color enterBackColor = Color.LightSteelBlue;
            public Color EnterBackColor
            {
                set { enterBackColor = value; }
                get { return enterBackColor; }
            }
            private Color enterForeColor = Color.Black;
            public Color EnterForeColor
            {
                set { enterForeColor = value; }
                get { return enterForeColor; }
            }
            private Color leaveBackColor = Color.White;
            public Color LeaveBackColor
            {
                set { leaveBackColor = value; }
                get { return leaveBackColor; }
            }
            private Color leaveForeColor = Color.Black;
            public Color LeaveForeColor
            {
                set { leaveForeColor = value; }
                get { return leaveForeColor; }
            }

        }
        public ThListBox TListBox = new ThListBox();
        #endregion ListBox

        #region ComboBox
        /// <summary>
        /// Combo box settings. The default BackColor (203, 217, 245) differs from LeaveBackColor
        /// (white), so copying the Leave pair onto a control gives it a different background from
        /// the base value.
        /// </summary>
        public class ThComboBox
        {
            private Color backColor = Color.FromArgb(203, 217, 245);
            public Color BackColor
            {
                set { backColor = value; }
                get { return backColor; }
            }
            private Color foreColor = Color.Black;
            public Color ForeColor
            {
                set { foreColor = value; }
                get { return foreColor; }
            }
            /// <summary>
            /// The fully qualified System.Drawing.FontStyle is the same enum as the unqualified
            /// FontStyle used elsewhere; the qualification changes nothing.
            /// </summary>
            private Font fontt = new Font("B Mitra", 13.0F, System.Drawing.FontStyle.Bold);
            public Font Fontt
            {
                set { fontt = value; }
                get { return fontt; }
            }
            /// <summary>
            /// Gray (192, 192, 192) on enter, unlike the light blue (211, 223, 238) that the
            /// numeric and domain up-down groups use.
            /// </summary>
            private Color enterBackColor = Color.FromArgb(192, 192, 192);
            public Color EnterBackColor
            {
                set { enterBackColor = value; }
                get { return enterBackColor; }
            }
            private Color enterForeColor = Color.Black;
            public Color EnterForeColor
            {
                set { enterForeColor = value; }
                get { return enterForeColor; }
            }
            private Color leaveBackColor = Color.White;
            public Color LeaveBackColor
            {
                set { leaveBackColor = value; }
                get { return leaveBackColor; }
            }
            private Color leaveForeColor = Color.Black;
            public Color LeaveForeColor
            {
                set { leaveForeColor = value; }
                get { return leaveForeColor; }
            }
        }
        public ThComboBox TComboBox = new ThComboBox();
        #endregion ComboBox

        #region NumericUpDown
        /// <summary>
        /// Numeric up-down settings. The defaults match ThTDomainUpDown value for value, but the
        /// two are separate objects, so changing one leaves the other untouched.
        /// </summary>
        public class ThNumericUpDown
        {
            private Color backColor = Color.White;
            public Color BackColor
            {
                set { backColor = value; }
                get { return backColor; }
            }
            private Color foreColor = Color.Black;
            public Color ForeColor
            {
                set { foreColor = value; }
                get { return foreColor; }
            }
            private Font fontt = new Font("B Mitra", 13.0F, System.Drawing.FontStyle.Bold);
            public Font Fontt
            {
                set { fontt = value; }
                get { return fontt; }
            }
            /// <summary>
            /// Light blue (211, 223, 238), the same value as ThFactorTextBox.ActiveBackColor and
            /// ThTDomainUpDown.EnterBackColor.
            /// </summary>
            private Color enterBackColor = Color.FromArgb(211, 223, 238);
            public Color EnterBackColor
            {
                set { enterBackColor = value; }
                get { return enterBackColor; }
            }
            private Color enterForeColor = Color.Black;
            public Color EnterForeColor
            {
                set { enterForeColor = value; }
                get { return enterForeColor; }
            }
            private Color leaveBackColor = Color.White;
            public Color LeaveBackColor
            {
                set { leaveBackColor = value; }
                get { return leaveBackColor; }
            }
            private Color leaveForeColor = Color.Black;
            public Color LeaveForeColor
            {
                set { leaveForeColor = value; }
                get { return leaveForeColor; }
            }
        }
        public ThNumericUpDown TNumericUpDown = new ThNumericUpDown();
        #endregion NumericUpDown

        #region LabelSearch
        /// <summary>
        /// The first of several label groups with the same four members: back color, fore color,
        /// font and a DrawGraphic flag. They differ only in their defaults; this one starts with an
        /// AliceBlue back and black text.
        /// </summary>
        public class ThLabelSearch
        {
            private Color backColor = Color.AliceBlue;
            public Color BackColor
            {
                set { backColor = value; }
                get { return backColor; }
            }
            private Color foreColor = Color.Black;
            public Color ForeColor
            {
                set { foreColor = value; }
                get { return foreColor; }
            }
            private Font fontt = new Font("B Mitra", 13.0F, FontStyle.Bold);
            public Font Fontt
            {
                set { fontt = value; }
                get { return fontt; }
            }
            /// <summary>
            /// DrawGraphic is only a stored flag, default false; this class attaches no behavior to
            /// it, and each label group keeps its own copy.
            /// </summary>
            private bool drawGraphic = false;
            public bool DrawGraphic
            {
                set { drawGraphic = value; }
                get { return drawGraphic; }
            }
        }
        public ThLabelSearch TLabelSearch = new ThLabelSearch();
        #endregion LabelSearch

        #region LabelValueSummary
        /// <summary>
        /// Same shape as ThLabelSearch, with a transparent back and blue text by default.
        /// </summary>
        public class ThLabelValueSummary
        {
            private Color backColor = Color.Transparent;
            public Color BackColor
            {
                set { backColor = value; }
                get { return backColor; }
            }
            private Color foreColor = Color.Blue;
            public Color ForeColor
            {
                set { foreColor = value; }
                get { return foreColor; }
            }
            private Font fontt = new Font("B Mitra", 13.0F, FontStyle.Bold);
            public Font Fontt
            {
                set { fontt = value; }
                get { return fontt; }
            }
            private bool drawGraphic = false;
            public bool DrawGraphic
            {
                set { drawGraphic = value; }
                get { return drawGraphic; }
            }
        }
        public ThLabelValueSummary TLabelValueSummary = new ThLabelValueSummary();
        #endregion LabelValueSummary

        #region LabelTitleSummary
        /// <summary>
        /// Same shape again, with a transparent back and black text; these defaults are identical
        /// to ThLabelGeneral's.
        /// </summary>
        public class ThLabelTitleSummary
        {
            private Color backColor = Color.Transparent;
            public Color BackColor
            {
                set { backColor = value; }
                get { return backColor; }
            }
            private Color foreColor = Color.Black;
            public Color ForeColor
            {
                set { foreColor = value; }
                get { return foreColor; }
            }
            private Font fontt = new Font("B Mitra", 13.0F, FontStyle.Bold);
            public Font Fontt
            {
                set { fontt = value; }
                get { return fontt; }
            }
            private bool drawGraphic = false;
            public bool DrawGraphic
            {
                set { drawGraphic = value; }
                get { return drawGraphic; }
            }
        }
        public ThLabelTitleSummary TLabelTitleSummary = new ThLabelTitleSummary();
        #endregion LabelTitleSummary

        #region LabelTitle
        /// <summary>
        /// Same shape, with an opaque Lavender back and black text by default.
        /// </summary>
        public class ThLabelTitle
        {
            private Color backColor = Color.Lavender;
            public Color BackColor
            {
                set { backColor = value; }
                get { return backColor; }
            }
            private Color foreColor = Color.Black;
            public Color ForeColor
            {
                set { foreColor = value; }
                get { return foreColor; }
            }
            private Font fontt = new Font("B Mitra", 13.0F, FontStyle.Bold);
            public Font Fontt
            {
                set { fontt = value; }
                get { return fontt; }
            }
            private bool drawGraphic = false;
            public bool DrawGraphic
            {
                set { drawGraphic = value; }
                get { return drawGraphic; }
            }
        }
        public ThLabelTitle TLabelTitle = new ThLabelTitle();
        #endregion LabelTitle

        #region Tab
        /// <summary>
        /// Tab settings: back color, fore color and font only, with no DrawGraphic flag, unlike the
        /// label groups.
        /// </summary>
        public class ThTab
        {
            private Color backColor = Color.Transparent;
            public Color BackColor
            {
                set { backColor = value; }
                get { return backColor; }
            }
            private Color foreColor = Color.Black;
            public Color ForeColor
            {
                set { foreColor = value; }
                get { return foreColor; }
            }
            private Font fontt = new Font("B Mitra", 13.0F, FontStyle.Bold);
            public Font Fontt
            {
                set { fontt = value; }
                get { return fontt; }
            }

        }
        public ThTab TTab = new ThTab();
        #endregion Tab

        #region LabelGeneral
        /// <summary>
        /// The same four members as the other label groups, starting with a transparent back, black
        /// text and DrawGraphic false.
        /// </summary>
        public class ThLabelGeneral
        {
            private Color backColor = Color.Transparent;
            public Color BackColor
            {
                set { backColor = value; }
                get { return backColor; }
            }
            private Color foreColor = Color.Black;
            public Color ForeColor
            {
                set { foreColor = value; }
                get { return foreColor; }
            }
            private Font fontt = new Font("B Mitra", 13.0F, FontStyle.Bold);
            public Font Fontt
            {
                set { fontt = value; }
                get { return fontt; }
            }
            private bool drawGraphic = false;
            public bool DrawGraphic
            {
                set { drawGraphic = value; }
                get { return drawGraphic; }
            }
        }
        public ThLabelGeneral TLabelGeneral = new ThLabelGeneral();
        #endregion LabelGeneral

        #region Label
        /// <summary>
        /// Transparent back with navy text, matching the group panel's default fore color.
        /// </summary>
        public class ThLabel
        {
            private Color backColor = Color.Transparent;
            public Color BackColor
            {
                set { backColor = value; }
                get { return backColor; }
            }
            private Color foreColor = Color.Navy;
            public Color ForeColor
            {
                set { foreColor = value; }
                get { return foreColor; }
            }
            private Font fontt = new Font("B Mitra", 13.0F, FontStyle.Bold);
            public Font Fontt
            {
                set { fontt = value; }
                get { return fontt; }
            }
            private bool drawGraphic = false;
            public bool DrawGraphic
            {
                set { drawGraphic = value; }
                get { return drawGraphic; }
            }
        }
        public ThLabel TLabel = new ThLabel();
        #endregion Label

        #region LabelFactor
        /// <summary>
        /// Adds a BorderStyle to the label shape. It starts with a white back, navy text and a
        /// Fixed3D border, the same border style ThTextBox and ThFactorTextBox start with.
        /// </summary>
        public class ThLabelFactor
        {
            private Color backColor = Color.White;
            public Color BackColor
            {
                set { backColor = value; }
                get { return backColor; }
            }
            private Color foreColor = Color.Navy;
            public Color ForeColor
            {
                set { foreColor = value; }
                get { return foreColor; }
            }
            private Font fontt = new Font("B Mitra", 13.0F, FontStyle.Bold);
            public Font Fontt
            {
                set { fontt = value; }
                get { return fontt; }
            }
            private bool drawGraphic = false;
            public bool DrawGraphic
            {
                set { drawGraphic = value; }
                get { return drawGraphic; }
            }

            /// <summary>
            /// The property shares its name with its type. C# resolves BorderStyle.Fixed3D to the
            /// enum member because the property's type is also BorderStyle, so renaming either one
            /// can change how that expression binds.
            /// </summary>
            private BorderStyle borderStyle = BorderStyle.Fixed3D;
            public BorderStyle BorderStyle
            {
                set { borderStyle = value; }
                get { return borderStyle; }
            }
        }
        public ThLabelFactor TLabelFactor = new ThLabelFactor();
        #endregion LabelFactor

        #region TextBox
        /// <summary>
        /// Text box settings with Enter and Leave pairs for back, fore and border colors. BackColor
        /// and LeaveBackColor both start white, so returning to the Leave pair restores the
        /// starting background.
        /// </summary>
        public class ThTextBox
        {
            private Color backColor = Color.White;
            public Color BackColor
            {
                set { backColor = value; }
                get { return backColor; }
            }
            private Color foreColor = Color.Black;
            public Color ForeColor
            {
                set { foreColor = value; }
                get { return foreColor; }
            }
            private Font fontt = new Font("B Mitra", 13.0F, FontStyle.Bold);
            public Font Fontt
            {
                set { fontt = value; }
                get { return fontt; }
            }
            private BorderStyle borderStyle = BorderStyle.Fixed3D;
            public BorderStyle BorderStyle
            {
                set { borderStyle = value; }
                get { return borderStyle; }
            }
            private Color leaveBackColor = Color.White;
            public Color LeaveBackColor
            {
                set { leaveBackColor = value; }
                get { return leaveBackColor; }
            }
            private Color leaveForeColor = Color.Black;
            public Color LeaveForeColor
            {
                set { leaveForeColor = value; }
                get { return leaveForeColor; }
            }
            private Color enterBackColor = Color.FromArgb(192, 192, 192);
            public Color EnterBackColor
            {
                set { enterBackColor = value; }
                get { return enterBackColor; }
            }
            private Color enterForeColor = Color.Black;
            public Color EnterForeColor
            {
                set { enterForeColor = value; }
                get { return enterForeColor; }
            }
            /// <summary>
            /// LeaveBorderColor follows the system scheme through SystemColors.ControlDark, while
            /// EnterBorderColor is the fixed RGB (79, 129, 189), so only the Leave side changes
            /// with the user's display settings.
            /// </summary>
            private Color leaveBorderColor = SystemColors.ControlDark;
            public Color LeaveBorderColor
            {
                set { leaveBorderColor = value; }
                get { return leaveBorderColor; }
            }
            private Color enterBorderColor = Color.FromArgb(79, 129, 189);
            public Color EnterBorderColor
            {
                set { enterBorderColor = value; }
                get { return enterBorderColor; }
            }
        }
        public ThTextBox TTextBox = new ThTextBox();
        #endregion TextBox

        #region Button
        /// <summary>
        /// Button settings: base and Enter back colors, fore color, font, flat style and two flags,
        /// each stored independently with no link between them.
        /// </summary>
        public class ThButton
        {
            private Color backColor = SystemColors.Control;
            public Color BackColor
            {
                set { backColor = value; }
                get { return backColor; }
            }
            /// <summary>
            /// CornflowerBlue, opaque. BackColor starts at SystemColors.Control, which tracks the
            /// system scheme, while this Enter value stays fixed.
            /// </summary>
            private Color enterBackColor = Color.CornflowerBlue;
            public Color EnterBackColor
            {
                set { enterBackColor = value; }
                get { return enterBackColor; }
            }
            private Color foreColor = Color.Black;
            public Color ForeColor
            {
                set { foreColor = value; }
                get { return foreColor; }
            }
            private Font fontt = new Font("B Mitra", 12.5F, FontStyle.Bold);
            public Font Fontt
            {
                set { fontt = value; }
                get { return fontt; }
            }
            private bool useVisualStyleBackColor = true;
            public bool UseVisualStyleBackColor
            {
                set { useVisualStyleBackColor = value; }
                get { return useVisualStyleBackColor; }
            }
            private bool drawGraphic = false;
            public bool DrawGraphic
            {
                set { drawGraphic = value; }
                get { return drawGraphic; }
            }
            /// <summary>
            /// Standard is also the framework's own default for ButtonBase.FlatStyle, so copying
            /// this value unchanged leaves a button's style as it was.
            /// </summary>
            private FlatStyle fStyle = FlatStyle.Standard;
            public FlatStyle FStyle
            {
                set { fStyle = value; }
                get { return fStyle; }
            }

        }
        public ThButton TButton = new ThButton();
        #endregion Button

        #region StatusStrip
        /// <summary>
        /// Status strip settings: an opaque back of (180, 201, 226), black text and a 12.5-point
        /// bold font, the same size the button font uses.
        /// </summary>
        public class ThStatusStrip
        {
            private Color backColor = Color.FromArgb(180, 201, 226);
            public Color BackColor
            {
                set { backColor = value; }
                get { return backColor; }
            }
            private Color foreColor = Color.Black;
            public Color ForeColor
            {
                set { foreColor = value; }
                get { return foreColor; }
            }
            private Font fontt = new Font("B Mitra", 12.5F, FontStyle.Bold);
            public Font Fontt
            {
                set { fontt = value; }
                get { return fontt; }
            }

        }
        public ThStatusStrip TStatusStrip = new ThStatusStrip();
        #endregion StatusStrip

        #region DataGridView
        /// <summary>
        /// Grid settings held as whole DataGridViewCellStyle objects plus two colors. Unlike the
        /// other groups, every value is built in the constructor. The styles are reference types,
        /// so reading a property returns the stored object itself; changing, say, its BackColor
        /// through the getter changes the theme for every later reader.
        /// </summary>
        public class ThDataGridView
        {
            /// <summary>
            /// The style fields have no initializers, so they stay null until this body assigns
            /// them. The first three styles get identical values: a (225, 232, 223) back, navy
            /// text, 12-point bold, and the system highlight pair for selection. Each is still its
            /// own object, so any one can be edited without affecting the others.
            /// </summary>
            public ThDataGridView()
            {
                #region DataGridViewCellStyle
                // A new DataGridViewCellStyle leaves every property unset: empty colors, a null
                // font, and NotSet alignment and wrap mode. Only the properties assigned below are
                // set, and in a grid the unset ones fall back to inherited styles.
                alternatingRowsDefaultCellStyle = new DataGridViewCellStyle();
                alternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(225, 232, 223);
                alternatingRowsDefaultCellStyle.Font = new Font("B Mitra", 12.0F, FontStyle.Bold);
                alternatingRowsDefaultCellStyle.ForeColor = Color.Navy;
                alternatingRowsDefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
                // SystemColors.Highlight and HighlightText follow the system selection colors, so
                // selected cells match the rest of the desktop.
                alternatingRowsDefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;

                defaultCellStyle = new DataGridViewCellStyle();
                defaultCellStyle.BackColor = Color.FromArgb(225, 232, 223);
                defaultCellStyle.Font = new Font("B Mitra", 12.0F, FontStyle.Bold);
                defaultCellStyle.ForeColor = Color.Navy;
                defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
                defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;

                rowsDefaultCellStyle = new DataGridViewCellStyle();
                rowsDefaultCellStyle.BackColor = Color.FromArgb(225, 232, 223);
                rowsDefaultCellStyle.Font = new Font("B Mitra", 12.0F, FontStyle.Bold);
                rowsDefaultCellStyle.ForeColor = Color.Navy;
                rowsDefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
                rowsDefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;

                // Despite its name, this is a cell style and not a DataGridViewRow. Only its Font
                // and BackColor are set; its fore and selection colors stay empty.
                rowTemplate = new DataGridViewCellStyle();
                rowTemplate.Font = new Font("B Mitra", 12.0F, FontStyle.Bold);
                rowTemplate.BackColor = Color.FromArgb(225, 232, 223);
                #endregion

                #region ColumnHeaderCellStyle
                columnHeadersDefaultCellStyle = new DataGridViewCellStyle();
                columnHeadersDefaultCellStyle.BackColor = SystemColors.Control;
                columnHeadersDefaultCellStyle.Font = new Font("B Mitra", 12.0F, FontStyle.Bold);
                columnHeadersDefaultCellStyle.ForeColor = SystemColors.WindowText;
                columnHeadersDefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
                columnHeadersDefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
                // WrapMode True lets long header text wrap onto more lines instead of being cut
                // off.
                columnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                #endregion ColumnHeaderCellStyle

                #region SelectCellStyle
                selectCellStyle = new DataGridViewCellStyle();
                // The only grid style here with an explicit alignment: MiddleLeft centers text
                // vertically and places it at the left. Its back (253, 162, 151) and selection
                // back (255, 192, 128) differ from the other grid styles, while its fore and
                // selection fore are both (0, 0, 64).
                selectCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                selectCellStyle.BackColor = Color.FromArgb(253, 162, 151);
                selectCellStyle.Font = new Font("B Mitra", 12.0F, FontStyle.Bold);
                selectCellStyle.ForeColor = Color.FromArgb(0, 0, 64);
                selectCellStyle.SelectionBackColor = Color.FromArgb(255, 192, 128);
                selectCellStyle.SelectionForeColor = Color.FromArgb(0, 0, 64);
                #endregion SelectCellStyle

                #region Border Color
                // Assigned through the properties because gridColor and backgroundColor have no
                // initializers and would otherwise stay Color.Empty.
                GridColor = Color.RoyalBlue;
                BackgroundColor = Color.Gainsboro;
                #endregion Border Color

            }

            /// <summary>
            /// The setters for these style fields accept null or an object that is also held
            /// elsewhere. Whatever is stored is returned as is, so a style set to null reads back
            /// as null.
            /// </summary>
            private DataGridViewCellStyle alternatingRowsDefaultCellStyle;
            public DataGridViewCellStyle AlternatingRowsDefaultCellStyle
            {
                set { alternatingRowsDefaultCellStyle = value; }
                get { return alternatingRowsDefaultCellStyle; }
            }

            private DataGridViewCellStyle rowsDefaultCellStyle;
            public DataGridViewCellStyle RowsDefaultCellStyle
            {
                set { rowsDefaultCellStyle = value; }
                get { return rowsDefaultCellStyle; }
            }

            private DataGridViewCellStyle defaultCellStyle;
            public DataGridViewCellStyle DefaultCellStyle
            {
                set { defaultCellStyle = value; }
                get { return defaultCellStyle; }
            }

            private DataGridViewCellStyle rowTemplate;
            public DataGridViewCellStyle RowTemplate
            {
                set { rowTemplate = value; }
                get { return rowTemplate; }
            }

            private DataGridViewCellStyle columnHeadersDefaultCellStyle;
            public DataGridViewCellStyle ColumnHeadersDefaultCellStyle
            {
                set { columnHeadersDefaultCellStyle = value; }
                get { return columnHeadersDefaultCellStyle; }
            }

            private DataGridViewCellStyle selectCellStyle;
            public DataGridViewCellStyle SelectCellStyle
            {
                set { selectCellStyle = value; }
                get { return selectCellStyle; }
            }

            private Color gridColor;
            public Color GridColor
            {
                set { gridColor = value; }
                get { return gridColor; }
            }

            private Color backgroundColor;
            public Color BackgroundColor
            {
                set { backgroundColor = value; }
                get { return backgroundColor; }
            }



        }
        public ThDataGridView TDataGridView = new ThDataGridView();
        #endregion DataGridView

        #region Factor
        /// <summary>
        /// Created alongside the other groups, but its type is declared in
        /// clsPublicUtilityVariable, and no code in this class reads or sets its members.
        /// </summary>
        public clsPublicUtilityVariable.struSanadTheme SanadTheme = new clsPublicUtilityVariable.struSanadTheme();

        /// <summary>
        /// Colors for active and inactive rows, for fields on enter and leave, and for a panel's
        /// border, header, body and footer. ActiveGetColor and DeActiveGetColor both start white,
        /// so the two states look the same for that element until one is changed.
        /// </summary>
        public class ThFactor
        {
            private Color activeRowForcolor = Color.Black;
            public Color ActiveRowForcolor
            {
                set { activeRowForcolor = value; }
                get { return activeRowForcolor; }
            }
            /// <summary>
            /// Active rows start with a (147, 177, 215) back and inactive rows with a (233, 236,
            /// 243) back, and both use black text, so by default only the back colors tell the two
            /// apart.
            /// </summary>
            private Color activeRowBackColor = Color.FromArgb(147, 177, 215);
            public Color ActiveRowBackColor
            {
                set { activeRowBackColor = value; }
                get { return activeRowBackColor; }
            }
            private Color deActiveRowForColor = Color.Black;
            public Color DeActiveRowForColor
            {
                set { deActiveRowForColor = value; }
                get { return deActiveRowForColor; }
            }
            private Color deActiveRowBackColor = Color.FromArgb(233, 236, 243);
            public Color DeActiveRowBackColor
            {
                set { deActiveRowBackColor = value; }
                get { return deActiveRowBackColor; }
            }
            private Color activeGetColor = Color.White;
            public Color ActiveGetColor
            {
                set { activeGetColor = value; }
                get { return activeGetColor; }
            }

            private Color deActiveGetColor = Color.White;
            public Color DeActiveGetColor
            {
                set { deActiveGetColor = value; }
                get { return deActiveGetColor; }
            }
            private Color enterFieldColor = Color.White;
            public Color EnterFieldColor
            {
                set { enterFieldColor = value; }
                get { return enterFieldColor; }
            }
            /// <summary>
            /// There is no initializer, so this stays default(Color), which equals Color.Empty:
            /// IsEmpty is true and every component, alpha included, is 0. Compared with
            /// EnterFieldColor's white, it is unequal.
            /// </summary>
            private Color leaveFieldColor;
            public Color LeaveFieldColor
            {
                set { leaveFieldColor = value; }
                get { return leaveFieldColor; }
            }
            private Color panelBorderColor = Color.FromArgb(79, 129, 189);
            public Color PanelBorderColor
            {
                set { panelBorderColor = value; }
                get { return panelBorderColor; }
            }
            private Color panelHeaderBackColor = Color.FromArgb(203, 217, 245);
            public Color PanelHeaderBackColor
            {
                set { panelHeaderBackColor = value; }
                get { return panelHeaderBackColor; }
            }
            private Color panelHeaderBodyBackColor = Color.FromArgb(203, 217, 245);
            public Color PanelHeaderBodyBackColor
            {
                set { panelHeaderBodyBackColor = value; }
                get { return panelHeaderBodyBackColor; }
            }
            /// <summary>
            /// The body default (79, 129, 189) is the same as PanelBorderColor, while the header,
            /// header-body and footer colors all share (203, 217, 245).
            /// </summary>
            private Color panelBodyBackColor = Color.FromArgb(79, 129, 189);
            public Color PanelBodyBackColor
            {
                set { panelBodyBackColor = value; }
                get { return panelBodyBackColor; }
            }
            private Color panelFoterBackColor = Color.FromArgb(203, 217, 245);
            public Color PanelFoterBackColor
            {
                set { panelFoterBackColor = value; }
                get { return panelFoterBackColor; }
            }

        }
        public ThFactor TFactor = new ThFactor();
        #endregion Factor

        #region TextBoxFactor
        /// <summary>
        /// Text box settings named in Active and DeActive terms instead of Enter and Leave. The
        /// active border is (79, 129, 189) with a (211, 223, 238) back, and the inactive border is
        /// system ControlDark with a white back. BackColor also starts white, equal to
        /// DeActiveBackColor.
        /// </summary>
        public class ThFactorTextBox
        {
            private Color activeBorderColor = Color.FromArgb(79, 129, 189);
            public Color ActiveBorderColor
            {
                set { activeBorderColor = value; }
                get { return activeBorderColor; }
            }
            private Color deActiveBorderColor = SystemColors.ControlDark;
            public Color DeActiveBorderColor
            {
                set { deActiveBorderColor = value; }
                get { return deActiveBorderColor; }
            }
            private Color activeBackColor = Color.FromArgb(211, 223, 238);
            public Color ActiveBackColor
            {
                set { activeBackColor = value; }
                get { return activeBackColor; }
            }
            private Color deActiveBackColor = Color.White;
            public Color DeActiveBackColor
            {
                set { deActiveBackColor = value; }
                get { return deActiveBackColor; }
            }
            private Color backColor = Color.White;
            public Color BackColor
            {
                set { backColor = value; }
                get { return backColor; }
            }
            private Font fontt = new Font("B Mitra", 13.0F, System.Drawing.FontStyle.Bold);
            public Font Fontt
            {
                set { fontt = value; }
                get { return fontt; }
            }
            private BorderStyle borderStyle = BorderStyle.Fixed3D;
            public BorderStyle BorderStyle
            {
                set { borderStyle = value; }
                get { return borderStyle; }
            }
        }
        public ThFactorTextBox TFactorTextBox = new ThFactorTextBox();
        #endregion TextBoxFactor

        #region TextBoxFoxPro
        /// <summary>
        /// A text box variant that mixes both naming styles: Active and DeActive border colors with
        /// Enter and Leave back and fore colors. Its inactive border starts white, not ControlDark
        /// as in ThFactorTextBox, and it has no separate BackColor or BorderStyle.
        /// </summary>
        public class ThFoxProTextBox
        {
            private Color activeBorderColor = Color.FromArgb(79, 129, 189);
            public Color ActiveBorderColor
            {
                set { activeBorderColor = value; }
                get { return activeBorderColor; }
            }
            private Color deActiveBorderColor = Color.White;
            public Color DeActiveBorderColor
            {
                set { deActiveBorderColor = value; }
                get { return deActiveBorderColor; }
            }
            private Font fontt = new Font("B Mitra", 13.0F, FontStyle.Bold);
            public Font Fontt
            {
                set { fontt = value; }
                get { return fontt; }
            }
            private Color leaveBackColor = Color.White;
            public Color LeaveBackColor
            {
                set { leaveBackColor = value; }
                get { return leaveBackColor; }
            }
            private Color leaveForeColor = Color.Black;
            public Color LeaveForeColor
            {
                set { leaveForeColor = value; }
                get { return leaveForeColor; }
            }
            /// <summary>
            /// Enter back (192, 192, 192), the same gray that ThTextBox and ThComboBox use on
            /// enter.
            /// </summary>
            private Color enterBackColor = Color.FromArgb(192, 192, 192);
            public Color EnterBackColor
            {
                set { enterBackColor = value; }
                get { return enterBackColor; }
            }
            private Color enterForeColor = Color.Black;
            public Color EnterForeColor
            {
                set { enterForeColor = value; }
                get { return enterForeColor; }
            }

        }
        public ThFoxProTextBox TFoxProTextBox = new ThFoxProTextBox();
        #endregion TextBoxFoxPro

        #region DomainUpDown
        /// <summary>
        /// Domain up-down settings whose defaults all match ThNumericUpDown; the two groups are
        /// separate objects and can diverge once either is changed.
        /// </summary>
        public class ThTDomainUpDown
        {
            private Color backColor = Color.White;
            public Color BackColor
            {
                set { backColor = value; }
                get { return backColor; }
            }
            private Color foreColor = Color.Black;
            public Color ForeColor
            {
                set { foreColor = value; }
                get { return foreColor; }
            }
            private Font fontt = new Font("B Mitra", 13.0F, FontStyle.Bold);
            public Font Fontt
            {
                set { fontt = value; }
                get { return fontt; }
            }
            private Color enterBackColor = Color.FromArgb(211, 223, 238);
            public Color EnterBackColor
            {
                set { enterBackColor = value; }
                get { return enterBackColor; }
            }
            private Color enterForeColor = Color.Black;
            public Color EnterForeColor
            {
                set { enterForeColor = value; }
                get { return enterForeColor; }
            }
            private Color leaveBackColor = Color.White;
            public Color LeaveBackColor
            {
                set { leaveBackColor = value; }
                get { return leaveBackColor; }
            }
            private Color leaveForeColor = Color.Black;
            public Color LeaveForeColor
            {
                set { leaveForeColor = value; }
                get { return leaveForeColor; }
            }
        }
        public ThTDomainUpDown TDomainUpDown = new ThTDomainUpDown();
        #endregion DomainUpDown

        #region TableLayoutPanel
        /// <summary>
        /// Table layout panel settings: a transparent back, black fore color and Single cell
        /// borders, which draw a one-line border around each cell.
        /// </summary>
        public class ThTableLayoutPanel
        {
            private Color backColor = Color.Transparent;
            public Color BackColor
            {
                set { backColor = value; }
                get { return backColor; }
            }
            private Color foreColor = Color.Black;
            public Color ForeColor
            {
                set { foreColor = value; }
                get { return foreColor; }
            }
            private TableLayoutPanelCellBorderStyle cellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            public TableLayoutPanelCellBorderStyle CellBorderStyle
            {
                set { cellBorderStyle = value; }
                get { return cellBorderStyle; }
            }
        }
        public ThTableLayoutPanel TTableLayoutPanel = new ThTableLayoutPanel();
        #endregion TableLayoutPanel

    }
}
