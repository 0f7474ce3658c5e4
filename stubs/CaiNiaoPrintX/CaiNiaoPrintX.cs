// Stand-in of the COM print control CaiNiaoPrint.CaiNiaoPrintX (interface) / CaiNiaoPrintXClass
// (coclass): records each call of a job as a line; PRINT() appends the lines recorded since the last
// flush to print/cainiaoprintx-<printer>.txt beside the assembly, PREVIEW() to
// print/cainiaoprintx-preview.txt.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace CaiNiaoPrint
{
    public interface CaiNiaoPrintX
    {
        object PRINT_INITA(object top, object left, object width, object height, string taskName);
        object NewPageA();
        object SET_PRINTER_INDEX(object printer);
        object PRINT();
        object PREVIEW();
        object SET_PRINT_IDENTITY(string identity);
        object SET_PRINT_MODE(string name, object value);
        object SET_PRINT_PAGESIZE(int orient, object width, object height, string pageName);
        object SET_PRINT_STYLEA(object itemNameOrIndex, string style, object value);
        object ADD_PRINT_TEXTA(string item, object top, object left, object width, object height, string text);
        object ADD_PRINT_DATA(string name, object value);
        object SET_PRINT_CONTENT(string item, object value);
    }

    public class CaiNiaoPrintXClass : CaiNiaoPrintX
    {
        private readonly List<string> lines = new List<string>();
        private string header = string.Empty, printer = string.Empty;
        private int pages;

        private object Record(string call, params object[] args)
        {
            lines.Add(call + "(" + string.Join(", ", args.Select(a => Convert.ToString(a))) + ")");
            return true;
        }

        /// <summary>Writes the job header and the recorded pages to the file, then starts a new batch.</summary>
        private object Flush(string name)
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "print");
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, "cainiaoprintx-" + string.Concat(name.Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c)) + ".txt");
            File.AppendAllLines(file, new[] { DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + header + ", " + pages + " page(s)" }.Concat(lines));
            lines.Clear();
            pages = 0;
            return true;
        }

        public object PRINT_INITA(object top, object left, object width, object height, string taskName)
        {
            header = string.Format("{0} at ({1},{2}) size {3}x{4}", taskName, top, left, width, height);
            return true;
        }

        public object NewPageA()
        {
            pages++;
            return Record("NewPageA");
        }

        public object SET_PRINTER_INDEX(object printer)
        {
            // Only keeps the value for naming the output file, whereas the control selects the
            // printer for the job.
            this.printer = Convert.ToString(printer);
            return true;
        }

        /// <summary>
        /// Appends the recorded calls to a text file instead of sending the job to a printer.
        /// </summary>
        public object PRINT() => Flush(printer);

        /// <summary>
        /// Writes to a file as well, where the control shows a preview window.
        /// </summary>
        public object PREVIEW() => Flush("preview");

        public object SET_PRINT_IDENTITY(string identity)
        {
            header += ", " + identity;
            return true;
        }

        public object SET_PRINT_MODE(string name, object value) => Record("SET_PRINT_MODE", name, value);

        public object SET_PRINT_PAGESIZE(int orient, object width, object height, string pageName) => Record("SET_PRINT_PAGESIZE", orient, width, height, pageName);

        public object SET_PRINT_STYLEA(object itemNameOrIndex, string style, object value) => Record("SET_PRINT_STYLEA", itemNameOrIndex, style, value);

        public object ADD_PRINT_TEXTA(string item, object top, object left, object width, object height, string text) => Record("ADD_PRINT_TEXTA", item, top, left, width, height, text);

        public object ADD_PRINT_DATA(string name, object value) => Record("ADD_PRINT_DATA", name, value);

        public object SET_PRINT_CONTENT(string item, object value) => Record("SET_PRINT_CONTENT", item, value);
    }
}
