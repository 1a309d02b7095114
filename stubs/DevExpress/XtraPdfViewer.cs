// Stand-in for DevExpress XtraPdfViewer (commercial, not available here): PdfViewer loads a PDF
// from a file or a stream, counts its pages (the "/Type /Page" objects, not "/Pages") and plainly
// shows that a PDF is loaded and how many pages it has. It doesn't draw the pages.
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevExpress.XtraPdfViewer
{
    public class PdfViewer : Control
    {
        static readonly Regex PageObject = new Regex(@"/Type\s*/Page(?![A-Za-z0-9])");

        public PdfViewer()
        {
            BackColor = Color.White;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>The file last loaded by path (null after LoadDocument(Stream)).</summary>
        public string DocumentFilePath { get; private set; }

        /// <summary>The bytes of the loaded PDF (null when none).</summary>
        public byte[] DocumentBytes { get; private set; }

        public bool IsDocumentOpened { get { return DocumentBytes != null; } }

        public int PageCount { get; private set; }

        public void LoadDocument(string path)
        {
            Load(File.ReadAllBytes(path));
            DocumentFilePath = path;
        }

        public void LoadDocument(Stream stream)
        {
            var copy = new MemoryStream();
            stream.CopyTo(copy);
            Load(copy.ToArray());
            DocumentFilePath = null;
        }

        public void CloseDocument()
        {
            DocumentBytes = null;
            DocumentFilePath = null;
            PageCount = 0;
            Text = "";
            Invalidate();
        }

        void Load(byte[] bytes)
        {
            DocumentBytes = bytes;
            // Latin-1 keeps one char per byte, so the PDF's ASCII keywords can be matched as text.
            PageCount = PageObject.Matches(Encoding.GetEncoding(28591).GetString(bytes)).Count;
            Text = "PDF loaded: " + PageCount + " page(s)";
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.Clear(BackColor);
            string text = IsDocumentOpened ? Text : "No PDF loaded";
            TextRenderer.DrawText(e.Graphics, text, Font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }
}
