/*
 * Holds default colors, fonts, border styles and a few flags for WinForms controls, grouped into
 * one nested class per kind of control. Building a clsFennotro8Theme runs its field initializers,
 * which create one object of each nested style class, so every group exists and carries its
 * defaults as soon as the constructor returns. Callers then read or overwrite single values
 * through plain get/set properties, or replace a whole group through the public fields. No code
 * here applies these values to a control or reacts to Ththeme, and only ThDataGridView runs logic
 * of its own when it is built.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Utilities
{
    public class clsFennotro8Theme
    {
        #region Variable

        /// <summary>
        /// Backing field for Ththeme. It has no initializer, so a new theme reports the enum's zero
        /// value until a caller assigns one.
        /// </summary>
        private EFennotro8Theme ththeme;
        public EFennotro8Theme Ththeme
        {
            get { return ththeme; }
            // The setter only stores the value. No style group below is rebuilt, re-read or reset,
            // so changing Ththeme on its own leaves every color, font and flag this object hands
            // out exactly as it was.
            set
            {
                ththeme = value;
            }
        }

        /// <summary>
        /// Each theme object builds its own set of nested style objects, so two clsFennotro8Theme
        /// instances never share the style objects they start with. These are public fields, so a
        /// caller can also replace a whole group or set it to null.
        /// </summary>
        public ThForm Tform = new ThForm();
        /// <summary>
        /// Each style group is a separate object owned by this theme. Editing a property through
        /// one theme's field therefore never changes another theme's group, unless a caller has
        /// assigned the same group object to both.
        /// </summary>
        public ThGroupPanel TGroupPanel = new ThGroupPanel();
        public ThCheckBox TCheckBox = new ThCheckBox();
        public ThRadioButton TRadioButton = new ThRadioButton();
        public ThListBox TListBox = new ThListBox();
        public ThLabelGeneral TLabelGeneral = new ThLabelGeneral();
        public ThLabelTitle TLabelTitle = new ThLabelTitle();
        public ThLabelTitleSummary TLabelTitleSummary = new ThLabelTitleSummary();
        public ThLabelSearch TLabelSearch = new ThLabelSearch();
        public ThLabelValueSummary TLabelValueSummary = new ThLabelValueSummary();
        public ThComboBox TComboBox = new ThComboBox();
        public ThTextBox TTextBox = new ThTextBox();
        public ThNumericUpDown TNumericUpDown = new ThNumericUpDown();
        public ThLabel TLabel = new ThLabel();
        public ThButton TButton = new ThButton();
        /// <summary>
        /// Unlike the other groups, this one runs a constructor body when it is created, so its
        /// final values differ from its field initializers; see ThDataGridView below.
        /// </summary>
        public ThDataGridView TDataGridView = new ThDataGridView();
        public ThFactor TFactor = new ThFactor();
        public ThFactorTextBox TFactorTextBox = new ThFactorTextBox();
        public ThFoxProTextBox TFoxProTextBox = new ThFoxProTextBox();
        public ThLabelFactor TLabelFactor = new ThLabelFactor();
        /// <summary>
        /// Its type is declared in clsPublicUtilityVariable rather than nested in this class, but
        /// like the nested groups it is created once for each theme instance.
        /// </summary>
        public clsPublicUtilityVariable.struSanadTheme SanadTheme = new clsPublicUtilityVariable.struSanadTheme();
        public ThTDomainUpDown TDomainUpDown = new ThTDomainUpDown();
        public ThTableLayoutPanel TTableLayoutPanel = new ThTableLayoutPanel();
        public ThStatusStrip TStatusStrip = new ThStatusStrip();
        public ThTab TTab = new ThTab();
        #endregion
        #region Constructor
        /// <summary>
        /// Does no work of its own. C# runs the instance field initializers above in declaration
        /// order before this body, so all style groups are already built when it starts. Any step
        /// that must run after the defaults exist would belong here.
        /// </summary>
        public clsFennotro8Theme()
        {
        }
        
        #endregion
        #region TForm
        /// <summary>
        /// Two top/bottom color pairs, one for the Get suffix and one for the Browse suffix. All
        /// four start at the same RGB value, so a blend between either pair comes out as one flat
        /// color until a caller changes one end of it.
        /// </summary>
        public class ThForm
        {
            /// <summary>
            /// Color.FromArgb(r, g, b) gives an opaque color with alpha 255. Each component must
            /// lie in 0–255; a value outside that range makes the call throw ArgumentException.
            /// </summary>
            private Color topGet = Color.FromArgb(203, 217, 245);
            public Color TopGet
            {
                get { return topGet; }
                set { topGet = value; }
            }

            private Color bottomGet = Color.FromArgb(203, 217, 245);
            public Color BottomGet
            {
                get { return bottomGet; }
                set { bottomGet = value; }
            }

            private Color topBrowse = Color.FromArgb(203, 217, 245);
            public Color TopBrowse
            {
                get { return topBrowse; }
                set { topBrowse = value; }
            }

            private Color bottomBrowse = Color.FromArgb(203, 217, 245);
            public Color BottomBrowse
            {
                get { return bottomBrowse; }
                set { bottomBrowse = value; }
            }
        }
        #endregion
        #region TGroupPanel
        /// <summary>
        /// Settings for a panel drawn as a header and a body. Each part has its own top, bottom and
        /// border color, and the group adds a text color, a font, a corner radius and a border
        /// width. No setter checks its input, so zero or negative numbers are stored as given.
        /// </summary>
        public class ThGroupPanel
        {
            #region Variable
            private Color foreColor = Color.Navy;
            public Color ForeColor
            {
                get { return foreColor; }
                set { foreColor = value; }
            }

            /// <summary>
            /// This Font constructor measures size in points, so this is 13 pt bold. If the named
            /// family is not installed, the constructor substitutes a default family instead of
            /// throwing. The setter below swaps the reference and does not dispose the old Font;
            /// the caller decides that font's lifetime.
            /// </summary>
            private Font fontt = new Font("B Mitra", 13, FontStyle.Bold);
            public Font Fontt
            {
                get { return fontt; }
                set { fontt = value; }
            }

            private Color bodyTopBackColor = Color.FromArgb(203, 217, 245);
            public Color BodyTopBackColor
            {
                get { return bodyTopBackColor; }
                set { bodyTopBackColor = value; }
            }

            /// <summary>
            /// Field and property are both spelled Buttom, and callers must use that spelling. The
            /// header pair below repeats the same spelling.
            /// </summary>
            private Color bodyButtomBackColor = Color.FromArgb(203, 217, 245);
            public Color BodyButtomBackColor
            {
                get { return bodyButtomBackColor; }
                set { bodyButtomBackColor = value; }
            }

            /// <summary>
            /// SystemColors members are system colors. Their RGB values come from the current
            /// Windows color settings each time they are resolved, so the border can look different
            /// on another machine or after a scheme change.
            /// </summary>
            private Color bodyBorderColor = SystemColors.AppWorkspace;
            public Color BodyBorderColor
            {
                get { return bodyBorderColor; }
                set { bodyBorderColor = value; }
            }

            /// <summary>
            /// The header colors start with the same values as the body colors above. Header and
            /// body therefore look alike until one of them is changed.
            /// </summary>
            private Color headerTopBackColor = Color.FromArgb(203, 217, 245);
            public Color HeaderTopBackColor
            {
                get { return headerTopBackColor; }
                set { headerTopBackColor = value; }
            }

            private Color headerButtomBackColor = Color.FromArgb(203, 217, 245);
            public Color HeaderButtomBackColor
            {
                get { return headerButtomBackColor; }
                set { headerButtomBackColor = value; }
            }

            private Color headerBorderColor = SystemColors.AppWorkspace;
            public Color HeaderBorderColor
            {
                get { return headerBorderColor; }
                set { headerBorderColor = value; }
            }

            /// <summary>
            /// Stored as a plain int with no range check; the default is 7.
            /// </summary>
            private int cornerRadius = 7;
            public int CornerRadius
            {
                get { return cornerRadius; }
                set { cornerRadius = value; }
            }

            /// <summary>
            /// A float, so border widths below one unit, like this 0.2, are kept exactly as given
            /// rather than rounded.
            /// </summary>
            private float borderWidth = 0.2f;
            public float BorderWidth
            {
                get { return borderWidth; }
                set { borderWidth = value; }
            }
            #endregion
        }
        #endregion
        #region TCheckBox
        /// <summary>
        /// Base colors and font, plus an Enter pair and a Leave pair. By default the Leave pair
        /// matches the base colors (Transparent back, Black text), so applying the Leave values
        /// returns a control to its first look. Applying the Enter pair switches only the back
        /// color, to LightSteelBlue.
        /// </summary>
        public class ThCheckBox
        {
            #region Variable
            /// <summary>
            /// WinForms accepts Color.Transparent as a BackColor only on controls that support a
            /// transparent background. Assigning it to a control without that support throws, so
            /// this default suits only controls that allow it.
            /// </summary>
            private Color backColor = Color.Transparent;
            public Color BackColor
            {
                get { return backColor; }
                set { backColor = value; }
            }

            private Color foreColor = Color.Black;
            public Color ForeColor
            {
                get { return foreColor; }
                set { foreColor = value; }
            }

            /// <summary>
            /// 12.25 pt, a little smaller than the 13 pt that most other groups use.
            /// </summary>
            private Font fontt = new Font("B Mitra", 12.25F, FontStyle.Bold);
            public Font Fontt
            {
                get { return fontt; }
                set { fontt = value; }
            }

            private Color enterBackColor = Color.LightSteelBlue;
            public Color EnterBackColor
            {
                get { return enterBackColor; }
                set { enterBackColor = value; }
            }

            private Color enterForeColor = Color.Black;
            public Color EnterForeColor
            {
                get { return enterForeColor; }
                set { enterForeColor = value; }
            }

            private Color leaveBackColor = Color.Transparent;
            public Color LeaveBackColor
            {
                get { return leaveBackColor; }
                set { leaveBackColor = value; }
            }

            private Color leaveForeColor = Color.Black;
            public Color LeaveForeColor
            {
                get { return leaveForeColor; }
                set { leaveForeColor = value; }
            } 
            #endregion
        }
        #endregion
        #region TRadioButton
        /// <summary>
        /// Laid out like ThCheckBox, but here the base back color and LeaveBackColor differ. For
        /// example, a control first given BackColor (203, 217, 245) and later given the Leave
        /// colors ends up Transparent, not back at (203, 217, 245).
        /// </summary>
        public class ThRadioButton
        {
            #region Variable
            private Color backColor = Color.FromArgb(203, 217, 245);
            public Color BackColor
            {
                get { return backColor; }
                set { backColor = value; }
            }

            private Color foreColor = Color.Black;
            public Color ForeColor
            {
                get { return foreColor; }
                set { foreColor = value; }
            }

            private Font fontt = new Font("B Mitra", 12.25F, FontStyle.Bold);
            public Font Fontt
            {
                get { return fontt; }
                set { fontt = value; }
            }

            /// <summary>
            /// Equal red, green and blue components give a neutral gray. ThComboBox, ThTextBox and
            /// ThFoxProTextBox use the same Enter back color.
            /// </summary>
            private Color enterBackColor = Color.FromArgb(192, 192, 192);
            public Color EnterBackColor
            {
                get { return enterBackColor; }
                set { enterBackColor = value; }
            }

            private Color enterForeColor = Color.Black;
            public Color EnterForeColor
            {
                get { return enterForeColor; }
                set { enterForeColor = value; }
            }

            /// <summary>
            /// ShowForeColor exists only in this group. Like every value here it is only stored,
            /// and it defaults to the same Black as the other text colors.
            /// </summary>
            private Color showForeColor = Color.Black;

            public Color ShowForeColor
            {
                get { return showForeColor; }
                set { showForeColor = value; }
            }

            private Color leaveBackColor = Color.Transparent;
            public Color LeaveBackColor
            {
                get { return leaveBackColor; }
                set { leaveBackColor = value; }
            }

            private Color leaveForeColor = Color.Black;
            public Color LeaveForeColor
            {
                get { return leaveForeColor; }
                set { leaveForeColor = value; }
            } 
            #endregion
        }
        #endregion
        #region TListBox
        /// <summary>
        /// The base back color and LeaveBackColor are both White, so applying the Leave pair
        /// restores the starting look. The Enter pair changes only the back color, to
        /// LightSteelBlue.
        /// </summary>
        public class ThListBox
        {
            #region Variable
            private Color backColor = Color.White;
            public Color BackColor
            {
                get { return backColor; }
                set { backColor = value; }
            }

            private Color foreColor = Color.Black;
            public Color ForeColor
            {
                get { return foreColor; }
                set { foreColor = value; }
            }

            private Font fontt = new Font("B Mitra", 12.25F, FontStyle.Bold);
            public Font Fontt
            {
                get { return fontt; }
                set { fontt = value; }
            }

            private Color enterBackColor = Color.LightSteelBlue;
            public Color EnterBackColor
            {
                get { return enterBackColor; }
                set { enterBackColor = value; }
            }

            private Color enterForeColor = Color.Black;
            public Color EnterForeColor
            {
                get { return enterForeColor; }
                set { enterForeColor = value; }
            }

            private Color leaveBackColor = Color.White;
            public Color LeaveBackColor
            {
                get { return leaveBackColor; }
                set { leaveBackColor = value; }
            }

            private Color leaveForeColor = Color.Black;
            public Color LeaveForeColor
            {
                get { return leaveForeColor; }
                set { leaveForeColor = value; }
            }
            #endregion
        }
        #endregion
        #region TComboBox
        /// <summary>
        /// The base back color is (203, 217, 245), but LeaveBackColor is White. A control themed
        /// from BackColor therefore turns White, not back to its first color, once the Leave values
        /// are applied.
        /// </summary>
        public class ThComboBox
        {
            #region Variable
            private Color backColor = Color.FromArgb(203, 217, 245);
            public Color BackColor
            {
                get { return backColor; }
                set { backColor = value; }
            }

            private Color foreColor = Color.Black;
            public Color ForeColor
            {
                get { return foreColor; }
                set { foreColor = value; }
            }

            private Font fontt = new Font("B Mitra", 13F, FontStyle.Bold);
            public Font Fontt
            {
                get { return fontt; }
                set { fontt = value; }
            }

            private Color enterBackColor = Color.FromArgb(192, 192, 192);
            public Color EnterBackColor
            {
                get { return enterBackColor; }
                set { enterBackColor = value; }
            }

            private Color enterForeColor = Color.Black;
            public Color EnterForeColor
            {
                get { return enterForeColor; }
                set { enterForeColor = value; }
            }

            private Color leaveBackColor = Color.White;
            public Color LeaveBackColor
            {
                get { return leaveBackColor; }
                set { leaveBackColor = value; }
            }

            private Color leaveForeColor = Color.Black;
            public Color LeaveForeColor
            {
                get { return leaveForeColor; }
                set { leaveForeColor = value; }
            }
            #endregion
        }
        #endregion
        #region TNumericUpDown
        /// <summary>
        /// Starts with exactly the same values as ThTDomainUpDown. The two are separate classes and
        /// separate objects, so a change to one is not seen through the other.
        /// </summary>
        public class ThNumericUpDown
        {
            #region Variable
            private Color backColor = Color.White;
            public Color BackColor
            {
                get { return backColor; }
                set { backColor = value; }
            }

            private Color foreColor = Color.Black;
            public Color ForeColor
            {
                get { return foreColor; }
                set { foreColor = value; }
            }

            private Font fontt = new Font("B Mitra", 13F, FontStyle.Bold);
            public Font Fontt
            {
                get { return fontt; }
                set { fontt = value; }
            }

            /// <summary>
            /// The same light RGB value is also ThFactorTextBox's ActiveBackColor. Changing it here
            /// does not change that one.
            /// </summary>
            private Color enterBackColor = Color.FromArgb(211, 223, 238);
            public Color EnterBackColor
            {
                get { return enterBackColor; }
                set { enterBackColor = value; }
            }

            private Color enterForeColor = Color.Black;
            public Color EnterForeColor
            {
                get { return enterForeColor; }
                set { enterForeColor = value; }
            }

            private Color leaveBackColor = Color.White;
            public Color LeaveBackColor
            {
                get { return leaveBackColor; }
                set { leaveBackColor = value; }
            }

            private Color leaveForeColor = Color.Black;
            public Color LeaveForeColor
            {
                get { return leaveForeColor; }
                set { leaveForeColor = value; }
            }
            #endregion
        }
        #endregion
        #region TLabelSearch
        /// <summary>
        /// The label groups ThLabelSearch, ThLabelValueSummary, ThLabelTitleSummary, ThLabelTitle,
        /// ThLabelGeneral and ThLabel carry the same four settings: back color, text color, font
        /// and DrawGraphic. They differ only in their defaults; this one starts with an AliceBlue
        /// back.
        /// </summary>
        public class ThLabelSearch
        {
            #region Variable
            private Color backColor = Color.AliceBlue;
            public Color BackColor
            {
                get { return backColor; }
                set { backColor = value; }
            }

            private Color foreColor = Color.Black;
            public Color ForeColor
            {
                get { return foreColor; }
                set { foreColor = value; }
            }

            private Font fontt = new Font("B Mitra", 13F, FontStyle.Bold);
            public Font Fontt
            {
                get { return fontt; }
                set { fontt = value; }
            }

            /// <summary>
            /// Only stored. Every group that has DrawGraphic starts with it false, ThButton and
            /// ThLabelFactor included.
            /// </summary>
            private bool drawGraphic = false;
            public bool DrawGraphic
            {
                get { return drawGraphic; }
                set { drawGraphic = value; }
            }
            #endregion
        }
        #endregion
        #region TLabelValueSummary
        /// <summary>
        /// The only group whose text color defaults to Blue. Its back is Transparent, so the
        /// WinForms rule noted at ThCheckBox applies.
        /// </summary>
        public class ThLabelValueSummary
        {
            #region Variable
            private Color backColor = Color.Transparent;
            public Color BackColor
            {
                get { return backColor; }
                set { backColor = value; }
            }

            private Color foreColor = Color.Blue;
            public Color ForeColor
            {
                get { return foreColor; }
                set { foreColor = value; }
            }

            private Font fontt = new Font("B Mitra", 13F, FontStyle.Bold);
            public Font Fontt
            {
                get { return fontt; }
                set { fontt = value; }
            }

            private bool drawGraphic = false;
            public bool DrawGraphic
            {
                get { return drawGraphic; }
                set { drawGraphic = value; }
            }
            #endregion
        }
        #endregion
        #region TLabelTitleSummary
        /// <summary>
        /// Its defaults match ThLabelGeneral one for one (Transparent, Black, 13 pt bold, false).
        /// Each is still its own object and can be changed separately.
        /// </summary>
        public class ThLabelTitleSummary
        {
            #region Variable
            private Color backColor = Color.Transparent;
            public Color BackColor
            {
                get { return backColor; }
                set { backColor = value; }
            }

            private Color foreColor = Color.Black;
            public Color ForeColor
            {
                get { return foreColor; }
                set { foreColor = value; }
            }

            private Font fontt = new Font("B Mitra", 13F, FontStyle.Bold);
            public Font Fontt
            {
                get { return fontt; }
                set { fontt = value; }
            }

            private bool drawGraphic = false;
            public bool DrawGraphic
            {
                get { return drawGraphic; }
                set { drawGraphic = value; }
            }

            #endregion
        }
        #endregion
        #region TLabelTitle
        /// <summary>
        /// One of two label groups with an opaque back color by default, Lavender here;
        /// ThLabelSearch is the other.
        /// </summary>
        public class ThLabelTitle
        {
            #region Variable
            private Color backColor = Color.Lavender;
            public Color BackColor
            {
                get { return backColor; }
                set { backColor = value; }
            }

            private Color foreColor = Color.Black;
            public Color ForeColor
            {
                get { return foreColor; }
                set { foreColor = value; }
            }

            private Font fontt = new Font("B Mitra", 13F, FontStyle.Bold);
            public Font Fontt
            {
                get { return fontt; }
                set { fontt = value; }
            }

            private bool drawGraphic = false;
            public bool DrawGraphic
            {
                get { return drawGraphic; }
                set { drawGraphic = value; }
            }

            #endregion
        }
        #endregion
        #region TTab
        /// <summary>
        /// Holds only a back color, a text color and a font, with no DrawGraphic or Enter/Leave
        /// colors, so code that themes every group the same way must handle this one apart.
        /// </summary>
        public class ThTab
        {
            #region Variable
            private Color backColor = Color.Transparent;
            public Color BackColor
            {
                get { return backColor; }
                set { backColor = value; }
            }

            private Color foreColor = Color.Black;
            public Color ForeColor
            {
                get { return foreColor; }
                set { foreColor = value; }
            }

            private Font fontt = new Font("B Mitra", 13F, FontStyle.Bold);
            public Font Fontt
            {
                get { return fontt; }
                set { fontt = value; }
            }


            #endregion
        }
        #endregion
        #region TLabelGeneral
        public class ThLabelGeneral
        {
            #region Variable
            private Color backColor = Color.Transparent;
            public Color BackColor
            {
                get { return backColor; }
                set { backColor = value; }
            }

            private Color foreColor = Color.Black;
            public Color ForeColor
            {
                get { return foreColor; }
                set { foreColor = value; }
            }

            private Font fontt = new Font("B Mitra", 13F, FontStyle.Bold);
            public Font Fontt
            {
                get { return fontt; }
                set { fontt = value; }
            }

            private bool drawGraphic = false;
            public bool DrawGraphic
            {
                get { return drawGraphic; }
                set { drawGraphic = value; }
            }
            #endregion
        }
        #endregion
        #region TLabel
        /// <summary>
        /// Text defaults to Navy, the same as ThGroupPanel's ForeColor and ThLabelFactor's, while
        /// the other label groups default to Black or Blue.
        /// </summary>
        public class ThLabel
        {
            #region Variable
            private Color backColor = Color.Transparent;
            public Color BackColor
            {
                get { return backColor; }
                set { backColor = value; }
            }

            private Color foreColor = Color.Navy;
            public Color ForeColor
            {
                get { return foreColor; }
                set { foreColor = value; }
            }

            private Font fontt = new Font("B Mitra", 13F, FontStyle.Bold);
            public Font Fontt
            {
                get { return fontt; }
                set { fontt = value; }
            }

            private bool drawGraphic = false;
            public bool DrawGraphic
            {
                get { return drawGraphic; }
                set { drawGraphic = value; }
            } 
            #endregion
        }
        #endregion
        #region TLabelFactor
        /// <summary>
        /// The label groups' settings plus a BorderStyle, with a White back instead of Transparent.
        /// </summary>
        public class ThLabelFactor
        {
            #region Variable
            private Color backColor = Color.White;
            public Color BackColor
            {
                get { return backColor; }
                set { backColor = value; }
            }

            private Color foreColor = Color.Navy;
            public Color ForeColor
            {
                get { return foreColor; }
                set { foreColor = value; }
            }

            private Font fontt = new Font("B Mitra", 13F, FontStyle.Bold);
            public Font Fontt
            {
                get { return fontt; }
                set { fontt = value; }
            }

            private bool drawGraphic = false;
            public bool DrawGraphic
            {
                get { return drawGraphic; }
                set { drawGraphic = value; }
            }

            /// <summary>
            /// The property has the same name as its type. Inside this class, C# still resolves
            /// BorderStyle.Fixed3D in the initializer to the enum member, because the property and
            /// its type share that name.
            /// </summary>
            private BorderStyle borderStyle = BorderStyle.Fixed3D;
            public BorderStyle BorderStyle
            {
                get { return borderStyle; }
                set { borderStyle = value; }
            }
            #endregion
        }
        #endregion
        #region TextBox
        /// <summary>
        /// Base colors, font and border style, then Leave and Enter pairs for back and text, then a
        /// Leave/Enter pair of border colors. By default BackColor equals LeaveBackColor (White),
        /// so only the Enter values change how a control looks.
        /// </summary>
        public class ThTextBox
        {
            #region Variable
            /// <summary>
            /// White rather than Transparent. A standard TextBox does not support a transparent
            /// back color, so assigning Transparent to one would throw.
            /// </summary>
            private Color backColor = Color.White;
            public Color BackColor
            {
                get { return backColor; }
                set { backColor = value; }
            }

            private Color foreColor = Color.Black;
            public Color ForeColor
            {
                get { return foreColor; }
                set { foreColor = value; }
            }

            private Font fontt = new Font("B Mitra", 13F, FontStyle.Bold);
            public Font Fontt
            {
                get { return fontt; }
                set { fontt = value; }
            }

            /// <summary>
            /// Fixed3D is the WinForms sunken three-dimensional border. ThLabelFactor and
            /// ThFactorTextBox use the same default.
            /// </summary>
            private BorderStyle borderStyle = BorderStyle.Fixed3D;
            public BorderStyle BorderStyle
            {
                get { return borderStyle; }
                set { borderStyle = value; }
            }
            #region Leave
            private Color leaveBackColor= Color.White;
            public Color LeaveBackColor
            {
                get { return leaveBackColor; }
                set { leaveBackColor = value; }
            }

            private Color leaveForeColor= Color.Black;
            public Color LeaveForeColor
            {
                get { return leaveForeColor; }
                set { leaveForeColor = value; }
            }
            #endregion
            #region Enter
            private Color enterBackColor=Color.FromArgb(192,192,192);
            public Color EnterBackColor
            {
                get { return enterBackColor; }
                set { enterBackColor = value; }
            }

            private Color enterForeColor=Color.Black;
            public Color EnterForeColor
            {
                get { return enterForeColor; }
                set { enterForeColor = value; }
            }
            #endregion

            /// <summary>
            /// The Leave border default is a system color that follows the Windows scheme. The
            /// Enter border default below is a fixed RGB value, so only the Leave state changes
            /// with the user's colors.
            /// </summary>
            private Color leaveBorderColor = SystemColors.ControlDark;
            public Color LeaveBorderColor
            {
                get { return leaveBorderColor; }
                set { leaveBorderColor = value; }
            }

            /// <summary>
            /// The same RGB value is the default active border in ThFactorTextBox and
            /// ThFoxProTextBox, and the default PanelBorderColor in ThFactor. Each is a separate
            /// field, so changing one does not change the others.
            /// </summary>
            private Color enterBorderColor = Color.FromArgb(79, 129, 189);
            public Color EnterBorderColor
            {
                get { return enterBorderColor; }
                set { enterBorderColor = value; }
            }
            #endregion
        }
        #endregion
        #region Button
        /// <summary>
        /// Colors, font, flags and a FlatStyle for buttons. Unlike the other groups there is no
        /// Leave pair; BackColor serves as the other state next to EnterBackColor.
        /// </summary>
        public class ThButton
        {
            #region Variable
            /// <summary>
            /// SystemColors.Control is resolved from the current Windows settings, so the default
            /// button back color follows the user's color scheme.
            /// </summary>
            private Color backColor = SystemColors.Control;
            public Color BackColor
            {
                get { return backColor; }
                set { backColor = value; }
            }
            private Color enterBackColor = Color.CornflowerBlue;
            public Color EnterBackColor
            {
                get { return enterBackColor; }
                set { enterBackColor = value; }
            }
            private Color foreColor = Color.Black;
            public Color ForeColor
            {
                get { return foreColor; }
                set { foreColor = value; }
            }

            private Font fontt = new Font("B Mitra", 12.5F, FontStyle.Bold);
            public Font Fontt
            {
                get { return fontt; }
                set { fontt = value; }
            }

            /// <summary>
            /// In WinForms, a button whose UseVisualStyleBackColor is true draws its background
            /// from the visual style when visual styles are on. BackColor and EnterBackColor then
            /// show only on a button that has this flag off.
            /// </summary>
            private bool useVisualStyleBackColor = true;
            public bool UseVisualStyleBackColor
            {
                get { return useVisualStyleBackColor; }
                set { useVisualStyleBackColor = value; }
            }

            private bool drawGraphic = false;
            public bool DrawGraphic
            {
                get { return drawGraphic; }
                set { drawGraphic = value; }
            }

            /// <summary>
            /// FlatStyle.Standard is the WinForms three-dimensional button look, not the flat or
            /// popup styles.
            /// </summary>
            private FlatStyle fStyle = FlatStyle.Standard;
            public FlatStyle FStyle
            {
                get { return fStyle; }
                set { fStyle = value; }
            }
            #endregion
        }
        #endregion
        #region StatusStrip
        /// <summary>
        /// Only back color, text color and font; the font is 12.5 pt, the same size ThButton uses.
        /// </summary>
        public class ThStatusStrip
        {
            #region Variable
            private Color backColor = Color.FromArgb(180, 201, 226);
            public Color BackColor
            {
                get { return backColor; }
                set { backColor = value; }
            }
            private Color foreColor = Color.Black;
            public Color ForeColor
            {
                get { return foreColor; }
                set { foreColor = value; }
            }
            private Font fontt = new Font("B Mitra", 12.5F, FontStyle.Bold);
            public Font Fontt
            {
                get { return fontt; }
                set { fontt = value; }
            }
            #endregion
        }
        #endregion
        #region DataGridView
        /// <summary>
        /// Of its five DataGridViewCellStyle properties, only AlternatingRowsDefaultCellStyle is
        /// created by the constructor. RowsDefaultCellStyle, RowTemplate,
        /// ColumnHeadersDefaultCellStyle and SelectCellStyle stay null until a caller sets them, so
        /// code reading them must check for null first.
        /// </summary>
        public class ThDataGridView
        {
            #region Variable
            /// <summary>
            /// DataGridViewCellStyle is a reference type and the getter returns the stored object
            /// itself. A caller that edits the returned style therefore changes it for everyone who
            /// later reads it from this theme.
            /// </summary>
            private DataGridViewCellStyle alternatingRowsDefaultCellStyle;
            public DataGridViewCellStyle AlternatingRowsDefaultCellStyle
            {
                get { return alternatingRowsDefaultCellStyle; }
                set { alternatingRowsDefaultCellStyle = value; }
            }
            private DataGridViewCellStyle rowsDefaultCellStyle;
            public DataGridViewCellStyle RowsDefaultCellStyle
            {
                get { return rowsDefaultCellStyle; }
                set { rowsDefaultCellStyle = value; }
            }
            private DataGridViewCellStyle rowTemplate;
            public DataGridViewCellStyle RowTemplate
            {
                get { return rowTemplate; }
                set { rowTemplate = value; }
            }
            private DataGridViewCellStyle columnHeadersDefaultCellStyle;
            public DataGridViewCellStyle ColumnHeadersDefaultCellStyle
            {
                get { return columnHeadersDefaultCellStyle; }
                set { columnHeadersDefaultCellStyle = value; }
            }
            private DataGridViewCellStyle selectCellStyle;
            public DataGridViewCellStyle SelectCellStyle
            {
                get { return selectCellStyle; }
                set { selectCellStyle = value; }
            }
            #region Other
            /// <summary>
            /// The initializer sets White, but the constructor below sets GridColor to Black
            /// afterwards. A new instance therefore reports Black, not this value.
            /// </summary>
            private Color gridColor = Color.White;
            public Color GridColor
            {
                get { return gridColor; }
                set { gridColor = value; }
            }
            /// <summary>
            /// The constructor assigns this same value again, so the net default stays (191, 208,
            /// 240) whether or not that assignment remains.
            /// </summary>
            private Color backgroundColor = Color.FromArgb(191, 208, 240);
            public Color BackgroundColor
            {
                get { return backgroundColor; }
                set { backgroundColor = value; }
            }
            #endregion
            #endregion
            #region
            /// <summary>
            /// Field initializers run first (gridColor White, backgroundColor (191, 208, 240)),
            /// then this body runs. It allocates the alternating-row style and sets that style's
            /// back, font and text values, then sets GridColor to Black and sets BackgroundColor to
            /// the value it already had.
            /// </summary>
            public ThDataGridView()
            {
                // A fresh style object for each ThDataGridView, so two themes never share it
                // unless a caller assigns one to both.
                alternatingRowsDefaultCellStyle = new DataGridViewCellStyle();

                alternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(225, 230, 240);

                // 12 pt bold, a step below the 13 pt most other groups use. This Font is owned by
                // the cell style object created just above.
                alternatingRowsDefaultCellStyle.Font = new Font("B Mitra", 12F, FontStyle.Bold);
                alternatingRowsDefaultCellStyle.ForeColor = Color.Black;
                // Goes through the property setter, which only stores the field, and overrides the
                // White initializer. Without this line, a new instance's grid lines would default
                // to White.
                GridColor = Color.Black;
                BackgroundColor = Color.FromArgb(191, 208, 240);

            }
            #endregion
        }
        #endregion
        #region Factor
        /// <summary>
        /// Colors for several parts: a panel (border, header, header body, body, footer), active
        /// and inactive rows, the Get pair, and field Enter/Leave colors. Members declared without
        /// a modifier are private by C#'s default, the same as the explicitly private ones.
        /// </summary>
        public class ThFactor
        {
            #region Variable
            
            #region Panel
            private Color panelBorderColor = Color.FromArgb(79, 129, 189);
            public Color PanelBorderColor
            {
                get { return panelBorderColor; }
                set { panelBorderColor = value; }
            }
            private Color panelHeaderBackColor = Color.FromArgb(203, 217, 245);
            public Color PanelHeaderBackColor
            {
                get { return panelHeaderBackColor; }
                set { panelHeaderBackColor = value; }
            }
            /// <summary>
            /// Starts with the same value as PanelHeaderBackColor, so the two look identical until
            /// one is changed.
            /// </summary>
            private Color panelHeaderBodyBackColor = Color.FromArgb(203, 217, 245);
            public Color PanelHeaderBodyBackColor
            {
                get { return panelHeaderBodyBackColor; }
                set { panelHeaderBodyBackColor = value; }
            }
            /// <summary>
            /// The body defaults to the same RGB value as PanelBorderColor, while the header,
            /// header body and footer share the lighter (203, 217, 245).
            /// </summary>
            private Color panelBodyBackColor = Color.FromArgb(79, 129, 189);
            public Color PanelBodyBackColor
            {
                get { return panelBodyBackColor; }
                set { panelBodyBackColor = value; }
            }

            /// <summary>
            /// Spelled Foter in both field and property; callers must use that spelling.
            /// </summary>
            private Color panelFoterBackColor = Color.FromArgb(203, 217, 245);
            public Color PanelFoterBackColor
            {
                get { return panelFoterBackColor; }
                set { panelFoterBackColor = value; }
            }
            #endregion
            Color activeRowForColor = Color.Black;
            /// <summary>
            /// Spelled ActiveRowForcolor with a lowercase c, unlike DeActiveRowForColor. C# names
            /// are case-sensitive, so callers must match each property's exact casing.
            /// </summary>
            public Color ActiveRowForcolor
            {
                get { return activeRowForColor; }
                set { activeRowForColor = value; }
            }
            Color activeRowBackColor = Color.FromArgb(147, 177, 215);
            public Color ActiveRowBackColor
            {
                get { return activeRowBackColor; }
                set { activeRowBackColor = value; }
            }
            Color deActiveRowForColor = Color.Black;
            public Color DeActiveRowForColor
            {
                get { return deActiveRowForColor; }
                set { deActiveRowForColor = value; }
            }
            Color deActiveRowBackColor = Color.FromArgb(233, 236, 243);
            public Color DeActiveRowBackColor
            {
                get { return deActiveRowBackColor; }
                set { deActiveRowBackColor = value; }
            }

            /// <summary>
            /// ActiveGetColor and DeActiveGetColor both default to White, so switching between the
            /// two shows no difference until one of them is changed.
            /// </summary>
            Color activeGetColor = Color.White;
            public Color ActiveGetColor
            {
                get { return activeGetColor; }
                set { activeGetColor = value; }
            }
            Color deActiveGetColor = Color.White;
            public Color DeActiveGetColor
            {
                get { return deActiveGetColor; }
                set { deActiveGetColor = value; }
            }

            Color enterFieldColor = Color.White;
            public Color EnterFieldColor
            {
                get { return enterFieldColor; }
                set { enterFieldColor = value; }
            }
            /// <summary>
            /// It has no initializer, so it starts as default(Color), which is Color.Empty (IsEmpty
            /// is true). Given to a WinForms control as BackColor, Color.Empty makes the control
            /// fall back to its default or inherited color rather than paint a set color.
            /// </summary>
            private Color leaveFieldColor;
            public Color LeaveFieldColor
            {
                get { return leaveFieldColor; }
                set { leaveFieldColor = value; }
            }
            #endregion
        }
        #endregion
        #region FactorTextBox
        /// <summary>
        /// Uses Active/DeActive names for its border and back colors instead of Enter/Leave, and
        /// has no text color. BackColor and DeActiveBackColor both default to White.
        /// </summary>
        public class ThFactorTextBox
        {
            #region Variable
            private Color activeBorderColor = Color.FromArgb(79, 129, 189);
            public Color ActiveBorderColor
            {
                get { return activeBorderColor; }
                set { activeBorderColor = value; }
            }

            /// <summary>
            /// A system color that follows the Windows scheme, unlike the fixed RGB active border
            /// above.
            /// </summary>
            private Color deActiveBorderColor = SystemColors.ControlDark;
            public Color DeActiveBorderColor
            {
                get { return deActiveBorderColor; }
                set { deActiveBorderColor = value; }
            }

            private Color activeBackColor = Color.FromArgb(211, 223, 238);
            public Color ActiveBackColor
            {
                get { return activeBackColor; }
                set { activeBackColor = value; }
            }

            private Color deActiveBackColor = Color.White;
            public Color DeActiveBackColor
            {
                get { return deActiveBackColor; }
                set { deActiveBackColor = value; }
            }

            private Color backColor = Color.White;
            public Color BackColor
            {
                get { return backColor; }
                set { backColor = value; }
            }

            private Font fontt = new Font("B Mitra", 13F, FontStyle.Bold);
            public Font Fontt
            {
                get { return fontt; }
                set { fontt = value; }
            }

            private BorderStyle borderStyle = BorderStyle.Fixed3D;
            public BorderStyle BorderStyle
            {
                get { return borderStyle; }
                set { borderStyle = value; }
            }
            #endregion
        }
        #endregion
        #region FoxPro TextBox
        /// <summary>
        /// Combines an Active/DeActive border pair with Enter/Leave back and text pairs. It has no
        /// base BackColor or BorderStyle, so code that reads those from other text box groups
        /// cannot read them here.
        /// </summary>
        public class ThFoxProTextBox
        {
            #region Variable
            private Color activeBorderColor = Color.FromArgb(79, 129, 189);
            public Color ActiveBorderColor
            {
                get { return activeBorderColor; }
                set { activeBorderColor = value; }
            }

            /// <summary>
            /// The inactive border defaults to White, while ThFactorTextBox uses
            /// SystemColors.ControlDark for the same role. The two groups look different when
            /// inactive unless one is changed.
            /// </summary>
            private Color deActiveBorderColor = Color.White;
            public Color DeActiveBorderColor
            {
                get { return deActiveBorderColor; }
                set { deActiveBorderColor = value; }
            }

            private Font fontt = new Font("B Mitra", 13F, FontStyle.Bold);
            public Font Fontt
            {
                get { return fontt; }
                set { fontt = value; }
            }

            #region Leave
            /// <summary>
            /// LeaveBackColor defaults to White, the same as the inactive border above.
            /// </summary>
            private Color leaveBackColor= Color.White;
            public Color LeaveBackColor
            {
                get { return leaveBackColor; }
                set { leaveBackColor = value; }
            }

            private Color leaveForeColor= Color.Black;
            public Color LeaveForeColor
            {
                get { return leaveForeColor; }
                set { leaveForeColor = value; }
            }
            #endregion
            #region Enter
            private Color enterBackColor=Color.FromArgb(192,192,192);
            public Color EnterBackColor
            {
                get { return enterBackColor; }
                set { enterBackColor = value; }
            }

            private Color enterForeColor=Color.Black;
            public Color EnterForeColor
            {
                get { return enterForeColor; }
                set { enterForeColor = value; }
            }
            #endregion
            #endregion
        }
        #endregion
        #region TDOmainUpDown
        /// <summary>
        /// Starts with exactly the same values as ThNumericUpDown; see the note there.
        /// </summary>
        public class ThTDomainUpDown
        {
            #region Variable
            private Color backColor = Color.White;
            public Color BackColor
            {
                get { return backColor; }
                set { backColor = value; }
            }

            private Color foreColor = Color.Black;
            public Color ForeColor
            {
                get { return foreColor; }
                set { foreColor = value; }
            }

            private Font fontt = new Font("B Mitra", 13F, FontStyle.Bold);
            public Font Fontt
            {
                get { return fontt; }
                set { fontt = value; }
            }

            private Color enterBackColor = Color.FromArgb(211, 223, 238);
            public Color EnterBackColor
            {
                get { return enterBackColor; }
                set { enterBackColor = value; }
            }

            private Color enterForeColor = Color.Black;
            public Color EnterForeColor
            {
                get { return enterForeColor; }
                set { enterForeColor = value; }
            }

            private Color leaveBackColor = Color.White;
            public Color LeaveBackColor
            {
                get { return leaveBackColor; }
                set { leaveBackColor = value; }
            }

            private Color leaveForeColor = Color.Black;
            public Color LeaveForeColor
            {
                get { return leaveForeColor; }
                set { leaveForeColor = value; }
            }
            #endregion
        }
        #endregion
        #region TableLayoutPanel
        /// <summary>
        /// Back color, text color and cell border style, with no font. The back color defaults to
        /// Transparent, so the WinForms rule noted at ThCheckBox applies to any control it is given
        /// to.
        /// </summary>
        public class ThTableLayoutPanel
        {
            private Color backColor = Color.Transparent;
            public Color BackColor
            {
                get { return backColor; }
                set { backColor = value; }
            }
            private Color foreColor = Color.Black;
            public Color ForeColor
            {
                get { return foreColor; }
                set { foreColor = value; }
            }

            /// <summary>
            /// Single draws a one-line border around every cell of a TableLayoutPanel. None would
            /// remove the cell borders, and the inset or outset styles draw raised or sunken ones.
            /// </summary>
            private TableLayoutPanelCellBorderStyle cellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            public TableLayoutPanelCellBorderStyle CellBorderStyle
            {
                get { return cellBorderStyle; }
                set { cellBorderStyle = value; }
            }
        }
        #endregion
    }
}
