// Stand-in for Microsoft.Reporting.WinForms.ReportViewer, the control that shows a local report
// and prints it. It shows the text pages its LocalReport renders (see LocalReport.cs) one under
// another in a scrolling panel, and prints them through System.Drawing.Printing.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        readonly LocalReport localReport = new LocalReport();
        readonly Panel pagesPanel = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = SystemColors.AppWorkspace };
        readonly List<Bitmap> pages = new List<Bitmap>();

        public ReportViewer()
        {
            Controls.Add(pagesPanel);
        }

        public LocalReport LocalReport { get { return localReport; } }

        /// <summary>Renders the report again and shows its pages.</summary>
        public void RefreshReport()
        {
            Clear();
            pages.AddRange(localReport.RenderPages());
            int y = 8;
            foreach (Bitmap page in pages)
            {
                var box = new PictureBox { Image = page, SizeMode = PictureBoxSizeMode.AutoSize, Location = new Point(8, y) };
                pagesPanel.Controls.Add(box);
                y += page.Height + 8;
            }
        }

        /// <summary>Asks for a printer, then prints the shown pages there.</summary>
        public DialogResult PrintDialog()
        {
            if (pages.Count == 0)
                RefreshReport();
            using (var doc = new PrintDocument())
            using (var dialog = new PrintDialog { Document = doc, UseEXDialog = true })
            {
                DialogResult result = dialog.ShowDialog(FindForm());
                if (result == DialogResult.OK)
                    Print(doc, pages);
                return result;
            }
        }

        /// <summary>Prints page images, one a sheet, at their own size from the sheet's corner.</summary>
        static void Print(PrintDocument doc, IList<Bitmap> images)
        {
            int next = 0;
            doc.OriginAtMargins = false;
            doc.PrintPage += (s, e) =>
            {
                e.Graphics.PageUnit = GraphicsUnit.Inch;
                Bitmap img = images[next++];
                e.Graphics.DrawImage(img, 0f, 0f, img.Width / img.HorizontalResolution, img.Height / img.VerticalResolution);
                e.HasMorePages = next < images.Count;
            };
            doc.Print();
        }

        void Clear()
        {
            while (pagesPanel.Controls.Count > 0)
                pagesPanel.Controls[0].Dispose();
            foreach (Bitmap page in pages)
                page.Dispose();
            pages.Clear();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Clear();
            base.Dispose(disposing);
        }
    }
}
