using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace ROServerService.ImplementServices
{
    /// <summary>
    /// Lays a document's header and lines out as a one-page A4 PDF in the standard Helvetica font and
    /// answers it as base64 text with the data:application/pdf prefix.
    /// </summary>
    public class GetQuoPdfService
    {
        private readonly StringBuilder content = new StringBuilder();
        private double y = 800;

        public string DoService(QuotationMaster header, QuotationDetail[] lines, string DocumentType)
        {
            addLine(40, DocumentType + " " + header.DocNo, 16);
            addLine(40, "Date: " + header.DocDate.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture), 10);
            addLine(40, "Customer: " + header.Code + " - " + header.Name, 10);
            addLine(40, "Ship to:", 10);
            foreach (string address in new[] { header.ShipToAddress1, header.ShipToAddress2, header.ShipToAddress3, header.ShipToAddress4 })
            {
                if (!string.IsNullOrEmpty(address))
                    addLine(60, address, 10);
            }
            y -= 10;
            addRow("Stock Code", "Description", "Qty", "UOM", "Unit Price", "Total");
            foreach (QuotationDetail line in lines)
            {
                addRow(line.StockCode, line.Description, line.Qty, line.UOM, amount(line.ItemUnitPrice), amount(line.ItemTotalPrice));
            }
            y -= 10;
            addText(380, "Bill Total: " + amount(header.BillTotalAmount), 10);
            return "data:application/pdf;base64," + Convert.ToBase64String(buildPdf());
        }

        private static string amount(decimal value)
        {
            return value.ToString("#,##0.00", CultureInfo.InvariantCulture);
        }

        private void addRow(string stockCode, string description, string qty, string uom, string unitPrice, string total)
        {
            addText(40, stockCode, 10);
            addText(130, description, 10);
            addText(330, qty, 10);
            addText(380, uom, 10);
            addText(430, unitPrice, 10);
            addLine(510, total, 10);
        }

        private void addLine(double x, string text, int size)
        {
            addText(x, text, size);
            y -= size + 6;
        }

        private void addText(double x, string text, int size)
        {
            string escaped = (text ?? "").Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
            content.AppendFormat(CultureInfo.InvariantCulture, "BT /F1 {0} Tf {1} {2} Td ({3}) Tj ET\n", size, x, y, escaped);
        }

        /// <summary>The catalog, page tree, page, font and content objects, their cross-reference table and trailer.</summary>
        private byte[] buildPdf()
        {
            Encoding latin = Encoding.GetEncoding(1252);
            byte[] stream = latin.GetBytes(content.ToString());
            string[] objects = {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
                "<< /Length " + stream.Length + " >>\nstream\n" + content + "endstream"
            };
            MemoryStream pdf = new MemoryStream();
            List<long> offsets = new List<long>();
            Action<string> write = text => { byte[] bytes = latin.GetBytes(text); pdf.Write(bytes, 0, bytes.Length); };
            write("%PDF-1.4\n");
            for (int i = 0; i < objects.Length; i++)
            {
                offsets.Add(pdf.Position);
                write((i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
            }
            long xref = pdf.Position;
            write("xref\n0 " + (objects.Length + 1) + "\n0000000000 65535 f \n");
            foreach (long offset in offsets)
            {
                write(offset.ToString("D10") + " 00000 n \n");
            }
            write("trailer\n<< /Size " + (objects.Length + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            return pdf.ToArray();
        }
    }
}
