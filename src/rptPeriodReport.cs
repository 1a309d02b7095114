/*
 * Builds an A4 landscape period report in code. The page header holds a fixed letterhead, two
 * picture boxes, a title and date labels, and subclasses add the column captions below them. The
 * constructor lays out the fixed controls first. A subclass constructor then sets xrLabelTitle and
 * calls addColumn once per column. Each call adds a caption at y 205 in the header and a bound
 * cell at the same x in the 20-high detail band, then moves columnX on. The title, period labels
 * and picture boxes are left empty here.
 */
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace LanmeVel
{
    /// <summary>
    /// Base of the period reports printed from frmPrintedReportsDate (rptStepIncrement, rptLoyalty),
    /// laid out in code like rptNOSA. The page header holds the letterhead, the title, the print date
    /// and the period, then the column captions; the detail band prints one row per DataSource row.
    /// A report sets xrLabelTitle.Text and calls addColumn once per alias of its query.
    /// A4 landscape: 1169 wide with 50 margins leaves 1069 for the columns.
    /// </summary>
    public class rptPeriodReport : XtraReport
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        public XRPictureBox xrPictureBox1;
        public XRPictureBox xrPictureBox2;
        public XRLabel xrLblHead1;
        public XRLabel xrLblHead2;
        public XRLabel xrLblHead3;
        public XRLabel xrLblHead4;
        public XRLabel xrLblHead5;
        /// <summary>
        /// Empty until a subclass constructor sets its text.
        /// </summary>
        protected XRLabel xrLabelTitle;
        public XRLabel lblBase;
        public XRLabel lblFrom;
        public XRLabel lblTo;
        /// <summary>
        /// Left edge of the next column. It starts at 0 and grows by each width, so columns sit in
        /// call order with no gaps, and nothing keeps the total within 1069.
        /// </summary>
        private float columnX;

        public rptPeriodReport()
        {
            // Must run before any addColumn, which adds to PageHeader and Detail; a base
            // constructor always finishes before a subclass constructor body, so that order holds.
            InitializeComponent();
        }

        /// <summary>
        /// Adds a column at the next x position: a bordered caption in the page header and a bordered
        /// cell in the detail band bound to [field]. Formatted and narrow values are centred.
        /// </summary>
        protected void addColumn(string caption, string field, float width, string format = null)
        {
            // Captions sit at y 205 and are 30 high, filling the last 30 of the header's 235, just
            // below the period line that ends at 192.
            XRLabel lblCaption = newLabel("xrLabel" + field, caption, columnX, 205F, width, 30F, new Font("Verdana", 7F, FontStyle.Bold), TextAlignment.MiddleCenter);
            lblCaption.Borders = BorderSide.All;
            this.PageHeader.Controls.Add(lblCaption);
            // A cell is centred when it has a format or is 40 wide or less, for example a 35-wide
            // SG column; wider unformatted cells are left-aligned.
            XRLabel lblCell = newLabel("xr" + field, "", columnX, 0F, width, 20F, null,
                format != null || width <= 40F ? TextAlignment.MiddleCenter : TextAlignment.MiddleLeft);
            lblCell.Borders = BorderSide.All;
            // The expression reads the field from the current DataSource row as each detail row
            // prints, and TextFormatString then formats it; a null format leaves the value's
            // default text.
            lblCell.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", "Text", "[" + field + "]"));
            lblCell.TextFormatString = format;
            this.Detail.Controls.Add(lblCell);
            columnX += width;
        }

        private static XRLabel newLabel(string name, string text, float x, float y, float width, float height, Font font, TextAlignment alignment)
        {
            XRLabel label = new XRLabel();
            label.Font = font;
            label.LocationFloat = new DevExpress.Utils.PointFloat(x, y);
            label.Name = name;
            // Two units of padding left and right at 100 dpi, with none above or below.
            label.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            label.SizeF = new SizeF(width, height);
            label.Text = text;
            label.TextAlignment = alignment;
            return label;
        }

        /// <summary>
        /// The letterhead lines run from x 237 to 832, between the two 85-square picture boxes at
        /// 150 and 834. The title spans the full 1069. The header is 235 high so the captions added
        /// later at 205 still fit inside it. The picture boxes get no image here and stretch
        /// whatever image is assigned.
        /// </summary>
        private void InitializeComponent()
        {
            Font head = new Font("Verdana", 9F);
            Font value = new Font("Verdana", 8.25F, FontStyle.Bold);
            this.Detail = new DetailBand();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.PageHeader = new PageHeaderBand();
            this.xrPictureBox1 = new XRPictureBox();
            this.xrPictureBox2 = new XRPictureBox();
            this.xrLblHead1 = newLabel("xrLblHead1", "Ministry of Schooling", 237F, 12F, 595F, 18F, head, TextAlignment.MiddleCenter);
            this.xrLblHead2 = newLabel("xrLblHead2", "District Nine, Lowland Area", 237F, 30F, 595F, 18F, head, TextAlignment.MiddleCenter);
            this.xrLblHead3 = newLabel("xrLblHead3", "BUREAU OF TOWN ACADEMIES", 237F, 48F, 595F, 18F, head, TextAlignment.MiddleCenter);
            this.xrLblHead4 = newLabel("xrLblHead4", "TOWN OF SAMPLEVILLE", 237F, 66F, 595F, 18F, new Font("Verdana", 9F, FontStyle.Bold), TextAlignment.MiddleCenter);
            this.xrLblHead5 = newLabel("xrLblHead5", "Sample Hall, East Quarter, Town of Sampleville", 237F, 84F, 595F, 18F, new Font("Verdana", 8.25F), TextAlignment.MiddleCenter);
            this.xrLabelTitle = newLabel("xrLabelTitle", "", 0F, 115F, 1069F, 29.25F, new Font("Verdana", 14.25F, FontStyle.Bold), TextAlignment.MiddleCenter);
            this.lblBase = newLabel("lblBase", "", 110F, 152F, 150F, 20F, value, TextAlignment.MiddleLeft);
            this.lblFrom = newLabel("lblFrom", "", 110F, 172F, 150F, 20F, value, TextAlignment.MiddleLeft);
            this.lblTo = newLabel("lblTo", "", 300F, 172F, 150F, 20F, value, TextAlignment.MiddleLeft);
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 20F;
            this.Detail.Name = "Detail";
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 50F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] {
            this.xrPictureBox1,
            this.xrPictureBox2,
            this.xrLblHead1,
            this.xrLblHead2,
            this.xrLblHead3,
            this.xrLblHead4,
            this.xrLblHead5,
            this.xrLabelTitle,
            newLabel("xrLabelBase", "Date Printed :", 0F, 152F, 110F, 20F, null, TextAlignment.MiddleLeft),
            this.lblBase,
            newLabel("xrLabelFrom", "Period From :", 0F, 172F, 110F, 20F, null, TextAlignment.MiddleLeft),
            this.lblFrom,
            newLabel("xrLabelTo", "To :", 260F, 172F, 40F, 20F, null, TextAlignment.MiddleLeft),
            this.lblTo});
            this.PageHeader.HeightF = 235F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(150F, 10F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new SizeF(85F, 85F);
            this.xrPictureBox1.Sizing = ImageSizeMode.StretchImage;
            // 
            // xrPictureBox2
            // 
            this.xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(834F, 10F);
            this.xrPictureBox2.Name = "xrPictureBox2";
            this.xrPictureBox2.SizeF = new SizeF(85F, 85F);
            this.xrPictureBox2.Sizing = ImageSizeMode.StretchImage;
            // 
            // rptPeriodReport
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader});
            this.Font = new Font("Verdana", 7F);
            this.Landscape = true;
            this.Margins = new Margins(50, 50, 50, 50);
            this.PaperKind = PaperKind.A4;
            this.Version = "20.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
