using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Point.Tests
{
    // Answers the message boxes a form shows while a test drives it, and keeps their texts.
    static class TestUi
    {
        /// <summary>
        /// Returns every message text shown during act, so tests can count the messages
        /// (Assert.Single).
        /// </summary>
        public static List<string> Answer(DialogResult answer, Action act)
        {
            var texts = new List<string>();
            // The timer ticks inside the message box's modal loop. Setting DialogResult on a modal
            // form closes it.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Matched by type name because the message box form type is not public.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.DialogResult = answer;
                }
            };
            timer.Start();
            try { act(); }
            finally { timer.Dispose(); }
            return texts;
        }
    }

    // The PDF printer queue of the machine (CUPS with cups-pdf, set up by .ci/run): the texts of the tickets that act
    // prints there, once CUPS has written them into ~/PDF. One printing test at a time.
    static class ColaPdf
    {
        public const string Impresora = "PDF";
        static readonly string Carpeta = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");

        public static List<string> Imprime(int tickets, Action act)
        {
            // One printing test at a time, so new files in the folder belong to this act only.
            lock (typeof(ColaPdf))
            {
                Directory.CreateDirectory(Carpeta);
                var antes = new HashSet<string>(Directory.GetFiles(Carpeta, "*.pdf"));
                act();
                List<string> nuevos = null;
                // Waits up to 300 × 100 ms = 30 s until at least tickets new PDFs exist and lpstat
                // lists no pending job. On timeout it returns what it has.
                for (int i = 0; i < 300 && (nuevos == null || nuevos.Count < tickets || Corre("lpstat", "-o " + Impresora) != ""); i++)
                {
                    System.Threading.Thread.Sleep(100);
                    // Oldest first, so the texts come back in print order.
                    nuevos = Directory.GetFiles(Carpeta, "*.pdf").Where(f => !antes.Contains(f)).OrderBy(File.GetLastWriteTimeUtc).ToList();
                }
                return nuevos.Select(f => Corre("pdftotext", "\"" + f + "\" -")).ToList();
            }
        }

        static string Corre(string programa, string args)
        {
            var p = Process.Start(new ProcessStartInfo(programa, args) { UseShellExecute = false, RedirectStandardOutput = true });
            // Output is read before WaitForExit, so a full pipe cannot stall the child process.
            string salida = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return salida.Trim();
        }
    }
}
