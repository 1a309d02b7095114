// Stand-in for DevExpress XtraBars.Alerter (commercial, not available here): Show opens a
// small top-most window at the bottom right of the screen with the caption and text (simple
// <b> and <br> tags stripped when AllowHtmlText is set), which closes itself after
// AutoFormDelay ms or when clicked. AlertFormList holds the alert windows now open.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Alerter
{
    public class AlertForm : Form
    {
        private readonly Timer timer = new Timer();

        internal AlertForm(string caption, string text, Color captionColor, int delay, bool autoHeight)
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            BackColor = Color.White;
            Font bold = new Font(Font, FontStyle.Bold);
            Size captionSize = TextRenderer.MeasureText(caption, bold, new Size(276, 0), TextFormatFlags.WordBreak);
            Size textSize = TextRenderer.MeasureText(text, Font, new Size(276, 0), TextFormatFlags.WordBreak);
            var captionLabel = new Label { Text = caption, Font = bold, ForeColor = captionColor,
                Bounds = new Rectangle(8, 8, 284, captionSize.Height + 4) };
            var textLabel = new Label { Text = text, Bounds = new Rectangle(8, captionLabel.Bottom + 6, 284, textSize.Height + 4) };
            Controls.Add(captionLabel);
            Controls.Add(textLabel);
            Caption = caption;
            AlertText = text;
            ClientSize = new Size(300, autoHeight ? textLabel.Bottom + 8 : 100);
            textLabel.Click += (s, e) => Close();
            captionLabel.Click += (s, e) => Close();
            Click += (s, e) => Close();
            timer.Interval = delay > 0 ? delay : 1;
            timer.Tick += (s, e) => Close();
        }

        /// <summary>The caption and text as shown (tags stripped).</summary>
        public string Caption { get; }
        public string AlertText { get; }

        protected override bool ShowWithoutActivation { get { return true; } }

        protected override void OnShown(System.EventArgs e)
        {
            base.OnShown(e);
            timer.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                timer.Dispose();
            base.Dispose(disposing);
        }
    }

    public class AlertControl : Component
    {
        public AlertControl() { }
        public AlertControl(IContainer container) { container?.Add(this); }

        public bool AllowHtmlText { get; set; }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public int AutoFormDelay { get; set; } = 7000;
        public bool AutoHeight { get; set; }
        public List<AlertForm> AlertFormList { get; } = new List<AlertForm>();

        public void Show(Form owner, string caption, string text)
        {
            if (AllowHtmlText)
            {
                caption = StripTags(caption);
                text = StripTags(text);
            }
            // Only the caption's fore colour is taken from AppearanceCaption, and only when
            // UseForeColor is on. This stub ignores the caption font, which DevExpress applies.
            Color captionColor = AppearanceCaption.Options.UseForeColor ? AppearanceCaption.ForeColor : SystemColors.ControlText;
            var alert = new AlertForm(caption.Trim(), text.Trim(), captionColor, AutoFormDelay, AutoHeight);
            Rectangle area = (owner != null ? Screen.FromControl(owner) : Screen.PrimaryScreen).WorkingArea;
            alert.Location = new Point(area.Right - alert.Width - 10, area.Bottom - alert.Height - 10);
            alert.FormClosed += (s, e) => { AlertFormList.Remove(alert); alert.Dispose(); };
            AlertFormList.Add(alert);
            alert.Show();
        }

        /// <summary>
        /// Every tag is removed instead of rendered, so bold text shows as plain text, whereas
        /// DevExpress formats supported tags such as &lt;b&gt; when AllowHtmlText is on.
        /// </summary>
        private static string StripTags(string s)
        {
            s = Regex.Replace(s ?? "", @"<br\s*/?>", "\n", RegexOptions.IgnoreCase);
            return Regex.Replace(s, "<[^>]*>", "");
        }
    }
}
