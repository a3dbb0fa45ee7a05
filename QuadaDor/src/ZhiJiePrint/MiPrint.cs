using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace QuadaDor.ZhiJiePrint
{
    /// <summary>
    /// 直接打印: shows a report (RDLC) over one DataTable and prints it on the default printer
    /// where a printer is installed. The caller sets Height (the window, sized to the rows) and
    /// MiDataSetName (the report's data set), then calls Run.
    /// </summary>
    public class MiPrint : Form
    {
        private ReportViewer reportViewer1;
        private List<Stream> pages;
        private int pageIndex;

        /// <summary>The name of the report's data set the table fills (DataSet1).</summary>
        public string MiDataSetName { get; set; }

        public MiPrint()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.reportViewer1 = new ReportViewer();
            this.SuspendLayout();
            this.reportViewer1.Dock = DockStyle.Fill;
            this.reportViewer1.Name = "reportViewer1";
            this.ClientSize = new Size(420, 600);
            this.Controls.Add(this.reportViewer1);
            this.Name = "MiPrint";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "打印";
            this.ResumeLayout(false);
        }

        /// <summary>Shows the report at reportPath (beside the program) filled from dt, and prints it.</summary>
        public void Run(DataTable dt, string reportPath)
        {
            LocalReport report = reportViewer1.LocalReport;
            report.ReportPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, reportPath);
            report.DataSources.Clear();
            report.DataSources.Add(new ReportDataSource(MiDataSetName, dt));
            reportViewer1.RefreshReport();
            if (PrinterSettings.InstalledPrinters.Count > 0)
            {
                Print(report);
            }
            ShowDialog();
        }

        private void Print(LocalReport report)
        {
            pages = new List<Stream>();
            Warning[] warnings;
            report.Render("Image", "<DeviceInfo><OutputFormat>PNG</OutputFormat></DeviceInfo>", CreateStream, out warnings);
            foreach (Stream page in pages)
            {
                page.Position = 0;
            }
            pageIndex = 0;
            using (PrintDocument doc = new PrintDocument())
            {
                // The paper is the report's page (in hundredths of an inch), so it prints at its own size.
                using (Image first = Image.FromStream(pages[0]))
                {
                    doc.DefaultPageSettings.PaperSize = new PaperSize("Report", (int)(first.Width * 100 / first.HorizontalResolution), (int)(first.Height * 100 / first.VerticalResolution));
                }
                pages[0].Position = 0;
                doc.PrintPage += PrintPage;
                doc.Print();
            }
            foreach (Stream page in pages)
            {
                page.Dispose();
            }
        }

        private Stream CreateStream(string name, string fileNameExtension, Encoding encoding, string mimeType, bool willSeek)
        {
            Stream page = new MemoryStream();
            pages.Add(page);
            return page;
        }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            using (Image image = Image.FromStream(pages[pageIndex]))
            {
                e.Graphics.DrawImage(image, e.PageBounds);
            }
            pageIndex++;
            e.HasMorePages = pageIndex < pages.Count;
        }
    }
}
