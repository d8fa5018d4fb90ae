// Stand-in for Microsoft.VisualBasic.PowerPacks.Printing.PrintForm (Visual Basic Power Packs, served by no package registry): the members the program calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks.Printing
{
    /// <summary>
    /// Prints an image of a form as it shows on the screen.
    /// </summary>
    internal class PrintForm : Component
    {
        /// <summary>
        /// What part of the form is printed.
        /// </summary>
        public enum PrintOption
        {
            ClientAreaOnly = 1
        }

        public PrintForm(IContainer Container) : base()
        {
            Container.Add(this);
        }

        public string DocumentName { get; set; } = "document";

        public Form Form { get; set; }

        /// <summary>
        /// PrintToFile writes to PrintFileName; otherwise the page goes to the printer.
        /// </summary>
        public PrintAction PrintAction { get; set; } = PrintAction.PrintToPrinter;

        public PrinterSettings PrinterSettings { get; set; } = new PrinterSettings();

        public string PrintFileName { get; set; }

        /// <summary>
        /// Prints one page with the client area of PrintControl as it is on the screen, at its
        /// size, or shrunk to fit the page margins.
        /// </summary>
        public void Print(Control PrintControl, PrintOption PrintFormOption)
        {
            // Repainted first, so that a window just closed over it (the print dialog) is not copied.
            PrintControl.Refresh();
            Application.DoEvents();
            Rectangle oArea = PrintControl.RectangleToScreen(PrintControl.ClientRectangle);
            using (Bitmap oImage = new Bitmap(oArea.Width, oArea.Height))
            using (PrintDocument oDocument = new PrintDocument())
            {
                using (Graphics g = Graphics.FromImage(oImage))
                    g.CopyFromScreen(oArea.Location, Point.Empty, oArea.Size);
                if (PrintAction == PrintAction.PrintToFile)
                {
                    PrinterSettings.PrintToFile = true;
                    PrinterSettings.PrintFileName = PrintFileName;
                }
                oDocument.DocumentName = DocumentName;
                oDocument.PrinterSettings = PrinterSettings;
                oDocument.DefaultPageSettings.Landscape = PrinterSettings.DefaultPageSettings.Landscape;
                oDocument.PrintPage += (sender, e) =>
                {
                    Rectangle oMargins = e.MarginBounds;
                    double dScale = Math.Min(1.0, Math.Min((double)oMargins.Width / oImage.Width, (double)oMargins.Height / oImage.Height));
                    e.Graphics.DrawImage(oImage, oMargins.X, oMargins.Y, (int)(oImage.Width * dScale), (int)(oImage.Height * dScale));
                };
                oDocument.Print();
            }
        }
    }
}
