/*
 * Fills a .docx template held in memory and hands the result to a viewer or a printer. The
 * constructor copies the template into a MemoryStream, opens it as an updatable zip and parses the
 * main document, then the header and footer parts, into czesci, which every other method shares.
 * The filling methods each act on the first w:t whose text is «name», found by Nastepne, so
 * repeated calls walk through successive occurrences. End must follow all filling: it strips
 * leftover markers, writes the parts back, closes the archive and saves a temporary file whose
 * path Print then uses.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace DRANEREL.Infrastructure
{
    /// <summary>
    /// Wypełnianie szablonu wydruku (.docx) i przekazanie wyniku do podglądu lub na drukarkę.
    /// Pole szablonu to przebieg (w:r), którego cały tekst to «nazwa»; pola szukane są w dokumencie,
    /// potem w nagłówkach i stopkach, zawsze pierwsze jeszcze niewypełnione.
    /// </summary>
    public class DocxCreator
    {
        /// <summary>
        /// XML namespaces for the WordprocessingML body, inline drawings, DrawingML, pictures,
        /// relationship attributes and package relationship parts, used both to find markers and to
        /// build new elements.
        /// </summary>
        private static readonly XNamespace W = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
        private static readonly XNamespace WP = "http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing";
        private static readonly XNamespace A = "http://schemas.openxmlformats.org/drawingml/2006/main";
        private static readonly XNamespace PIC = "http://schemas.openxmlformats.org/drawingml/2006/picture";
        private static readonly XNamespace R = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
        private static readonly XNamespace REL = "http://schemas.openxmlformats.org/package/2006/relationships";

        /// <summary>
        /// Template path with backslashes turned into the platform separator; it also gives the
        /// base of the output file name.
        /// </summary>
        private string szablon;
        /// <summary>
        /// The whole package lives here; the archive is opened on it with leaveOpen, so End can
        /// still read its bytes after disposing the archive.
        /// </summary>
        private MemoryStream pamiec = new MemoryStream();
        private ZipArchive archiwum;
        /// <summary>
        /// Parsed XML parts keyed by zip entry name, in search order: document, headers, footers,
        /// then any relationship parts SetImage loads. End writes every one of them back.
        /// </summary>
        private List<KeyValuePair<string, XDocument>> czesci = new List<KeyValuePair<string, XDocument>>();
        /// <summary>
        /// Number of images placed so far; it makes each relationship id, media file name and
        /// drawing id unique.
        /// </summary>
        private int obrazy = 0;
        /// <summary>
        /// Output path, set by End and read by Print.
        /// </summary>
        private string plik;

        public DocxCreator(string sciezka)
        {
            szablon = sciezka.Replace('\\', Path.DirectorySeparatorChar);
            if (!File.Exists(szablon))
                throw new Exception("Brak szablonu wydruku: " + szablon);
            try
            {
                // The template is copied into memory, so the original file is only read.
                using (FileStream fs = File.OpenRead(szablon))
                    fs.CopyTo(pamiec);
                // Update mode allows both rewriting parsed parts and adding media entries later.
                archiwum = new ZipArchive(pamiec, ZipArchiveMode.Update, true);
                // Keeps word/document.xml plus header*.xml and footer*.xml (the && binds only to
                // the header/footer test). They are ordered document first, then headers, then
                // footers, each group by ordinal name, e.g. header1.xml before header2.xml.
                foreach (ZipArchiveEntry entry in archiwum.Entries
                    .Where(e => e.FullName == "word/document.xml" || (e.FullName.StartsWith("word/header") || e.FullName.StartsWith("word/footer")) && e.FullName.EndsWith(".xml"))
                    .OrderBy(e => e.FullName == "word/document.xml" ? 0 : e.FullName.StartsWith("word/header") ? 1 : 2).ThenBy(e => e.FullName, StringComparer.Ordinal).ToList())
                {
                    using (Stream s = entry.Open())
                        czesci.Add(new KeyValuePair<string, XDocument>(entry.FullName, XDocument.Load(s)));
                }
            }
            catch (Exception ex)
            {
                // A read or parse failure is rethrown with the template path and the original
                // message.
                throw new Exception("Nie można odczytać szablonu wydruku " + szablon + ": " + ex.Message);
            }
        }

        #region Pola

        /// <summary>
        /// Pierwsze niewypełnione wystąpienie pola (element w:t) i część dokumentu, w której leży
        /// </summary>
        private XElement Nastepne(string nazwa, out string czesc)
        {
            // The marker must be the whole text of a w:t: a field named Kwota matches only a w:t
            // whose value is exactly «Kwota», not text split across runs or with other characters
            // around it.
            string znacznik = "«" + nazwa + "»";
            foreach (KeyValuePair<string, XDocument> para in czesci)
            {
                // Filled markers have already been replaced, so the first match in part order is
                // the next unfilled occurrence; rels parts hold no w:t and never match.
                XElement t = para.Value.Descendants(W + "t").FirstOrDefault(e => e.Value == znacznik);
                if (t != null)
                {
                    czesc = para.Key;
                    return t;
                }
            }
            // When no part holds the marker both outputs are null, and callers then do nothing.
            czesc = null;
            return null;
        }

        private XElement Nastepne(string nazwa)
        {
            string czesc;
            return Nastepne(nazwa, out czesc);
        }

        public void SetDataField(string nazwa, string wartosc)
        {
            XElement t = Nastepne(nazwa);
            if (t == null)
                return;
            // A value equal to Utils.Sum after trimming is printed as Suma.
            if (wartosc != null && wartosc.Trim() == Utils.Sum)
                wartosc = "Suma";

            List<XElement> tekst = new List<XElement>();
            StringBuilder sb = new StringBuilder();
            // CRLF is first collapsed to LF, so a Windows line break yields one w:br, not two; a
            // null value prints as one empty text.
            foreach (char c in (wartosc ?? string.Empty).Replace("\r\n", "\n"))
            {
                // Each break or tab closes the current text and adds w:br or w:tab, so
                // A<tab>B<newline>C becomes t(A), tab, t(B), br, t(C). Any other character below
                // space is dropped.
                if (c == '\n' || c == '\r' || c == '\v' || c == '\t')
                {
                    // xml:space=preserve keeps leading and trailing spaces of each piece.
                    tekst.Add(new XElement(W + "t", new XAttribute(XNamespace.Xml + "space", "preserve"), sb.ToString()));
                    tekst.Add(new XElement(W + (c == '\t' ? "tab" : "br")));
                    sb.Clear();
                }
                else if (c >= ' ')
                {
                    sb.Append(c);
                }
            }
            tekst.Add(new XElement(W + "t", new XAttribute(XNamespace.Xml + "space", "preserve"), sb.ToString()));
            // The new elements take the marker's place inside its run, so that run's formatting
            // applies to the value.
            t.ReplaceWith(tekst);
        }

        public void SetImage(string nazwa, byte[] obraz, int szerokosc, int wysokosc)
        {
            string czesc;
            XElement t = Nastepne(nazwa, out czesc);
            if (t == null)
                return;
            // Without image data the marker is simply removed, leaving nothing in its place.
            if (obraz == null || obraz.Length == 0)
            {
                t.Remove();
                return;
            }
            // When either size is missing, width and height are read as big-endian 32-bit integers
            // from bytes 16–19 and 20–23. With fewer than 24 bytes, the given sizes stay as they
            // are.
            if ((szerokosc <= 0 || wysokosc <= 0) && obraz.Length >= 24)
            {
                szerokosc = (obraz[16] << 24) | (obraz[17] << 16) | (obraz[18] << 8) | obraz[19];
                wysokosc = (obraz[20] << 24) | (obraz[21] << 16) | (obraz[22] << 8) | obraz[23];
            }
            // The counter is bumped before naming, so the first image gets rIdObraz1 and
            // media/<name>1.png.
            obrazy++;
            string rId = "rIdObraz" + obrazy;
            string media = "media/" + nazwa + obrazy + ".png";
            // The bytes go into a new entry under word/media; the path relative to word/ becomes
            // the relationship target.
            using (Stream s = archiwum.CreateEntry("word/" + media).Open())
                s.Write(obraz, 0, obraz.Length);

            // Relationships belong to the part holding the marker: word/document.xml maps to
            // word/_rels/document.xml.rels and word/header1.xml to word/_rels/header1.xml.rels.
            string relsNazwa = "word/_rels/" + czesc.Substring(5) + ".rels";
            // A rels part already loaded is reused, so several images append to one document.
            // Otherwise it is read from the zip or created empty, then added to czesci so that End
            // saves it.
            XDocument rels = czesci.FirstOrDefault(p => p.Key == relsNazwa).Value;
            if (rels == null)
            {
                ZipArchiveEntry entry = archiwum.GetEntry(relsNazwa);
                if (entry == null)
                    rels = new XDocument(new XElement(REL + "Relationships"));
                else
                    using (Stream s = entry.Open())
                        rels = XDocument.Load(s);
                czesci.Add(new KeyValuePair<string, XDocument>(relsNazwa, rels));
            }
            rels.Root.Add(new XElement(REL + "Relationship", new XAttribute("Id", rId),
                new XAttribute("Type", "http://schemas.openxmlformats.org/officeDocument/2006/relationships/image"), new XAttribute("Target", media)));

            // Sizes are multiplied by 9525 in long arithmetic, so 200 by 100 gives cx 1905000 and
            // cy 952500 without int overflow.
            long cx = szerokosc * 9525L, cy = wysokosc * 9525L;
            // The marker is replaced with an inline drawing whose blip points at rId; the same
            // extent is set on the inline element and on the picture shape.
            t.ReplaceWith(new XElement(W + "drawing",
                new XElement(WP + "inline",
                    new XElement(WP + "extent", new XAttribute("cx", cx), new XAttribute("cy", cy)),
                    new XElement(WP + "docPr", new XAttribute("id", obrazy), new XAttribute("name", nazwa + obrazy)),
                    new XElement(A + "graphic",
                        new XElement(A + "graphicData", new XAttribute("uri", PIC.NamespaceName),
                            new XElement(PIC + "pic",
                                new XElement(PIC + "nvPicPr",
                                    new XElement(PIC + "cNvPr", new XAttribute("id", obrazy), new XAttribute("name", nazwa + obrazy + ".png")),
                                    new XElement(PIC + "cNvPicPr")),
                                new XElement(PIC + "blipFill",
                                    new XElement(A + "blip", new XAttribute(R + "embed", rId)),
                                    new XElement(A + "stretch", new XElement(A + "fillRect"))),
                                new XElement(PIC + "spPr",
                                    new XElement(A + "xfrm",
                                        new XElement(A + "off", new XAttribute("x", 0), new XAttribute("y", 0)),
                                        new XElement(A + "ext", new XAttribute("cx", cx), new XAttribute("cy", cy))),
                                    new XElement(A + "prstGeom", new XAttribute("prst", "rect"), new XElement(A + "avLst")))))))));
        }

        #endregion

        #region Tabele

        /// <summary>
        /// Wiersz tabeli z pierwszym niewypełnionym polem nazwa powtórzony tak, by tabela miała ilosc wierszy z tym polem
        /// (wiersz sumy w szablonie się liczy; wierszy nie ubywa)
        /// </summary>
        public void SetTableRowCount(string nazwa, int ilosc)
        {
            XElement t = Nastepne(nazwa);
            // Only a marker inside a table row counts; outside a table nothing is done.
            XElement wiersz = t == null ? null : t.Ancestors(W + "tr").FirstOrDefault();
            if (wiersz == null)
                return;
            // Rows in the same parent that hold the marker are counted once, then clones of the
            // found row are inserted right after it until ilosc is reached. For example, an item
            // row and a sum row both holding «Kwota» with ilosc 5 give a count of 2 and three
            // clones; ilosc at or below the count adds none. Clones keep the marker, so later
            // SetDataField calls fill them top to bottom.
            for (int i = wiersz.Parent.Elements(W + "tr").Count(w => w.Descendants(W + "t").Any(e => e.Value == t.Value)); i < ilosc; i++)
                wiersz.AddAfterSelf(new XElement(wiersz));
        }

        public void DeleteTableRow(string nazwa)
        {
            // Removes the whole row holding the next unfilled occurrence, together with any other
            // fields in it; no-op when none is left or the marker is not in a row.
            XElement t = Nastepne(nazwa);
            XElement wiersz = t == null ? null : t.Ancestors(W + "tr").FirstOrDefault();
            if (wiersz != null)
                wiersz.Remove();
        }

        #endregion

        #region Zapis, podgląd, wydruk

        /// <summary>
        /// Czyści niewypełnione pola i zapisuje dokument do pliku tymczasowego
        /// </summary>
        public void End()
        {
            // The name combines the template name, a timestamp and eight hex digits of a new GUID,
            // so concurrent printouts get distinct files.
            plik = Path.Combine(Path.GetTempPath(), "DRANEREL_" + Path.GetFileNameWithoutExtension(szablon) + "_"
                + DateTime.Now.ToString(Utils.DateTimeFormatTechnical) + "_" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".docx");
            try
            {
                foreach (KeyValuePair<string, XDocument> para in czesci)
                {
                    // Any w:t still reading «…» is deleted so unfilled fields print blank; texts
                    // of one character are left alone.
                    para.Value.Descendants(W + "t").Where(e => e.Value.Length > 1 && e.Value[0] == '«' && e.Value[e.Value.Length - 1] == '»').Remove();
                    // Rels parts added by SetImage may have no entry yet, so one is created.
                    ZipArchiveEntry entry = archiwum.GetEntry(para.Key) ?? archiwum.CreateEntry(para.Key);
                    using (Stream s = entry.Open())
                    {
                        // Truncating first keeps a shorter new XML from leaving old bytes at the
                        // end of the entry.
                        s.SetLength(0);
                        // Parts are written as UTF-8 without a byte-order mark.
                        using (XmlWriter xw = XmlWriter.Create(s, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                            para.Value.Save(xw);
                    }
                }
                // Disposing the archive writes the zip's central directory into pamiec; only then
                // are its bytes a complete package. After this, no further filling is possible.
                archiwum.Dispose();
                File.WriteAllBytes(plik, pamiec.ToArray());
            }
            catch (Exception ex)
            {
                throw new Exception("Nie można zapisać wydruku " + plik + ": " + ex.Message);
            }
        }

        /// <summary>
        /// Podgląd (program pulpitu: xdg-open) albo wydruk w podanej liczbie kopii (lp); plik tymczasowy trafia do FileEraser
        /// </summary>
        public void Print(bool tymczasowy, int kopie, bool podglad)
        {
            // The temporary file is handed to the eraser before launch, and only when a Controller
            // exists.
            if (tymczasowy && Controller.Instance != null)
                Controller.Instance.FileEraser.EraseFile(plik);

            string program = podglad ? "xdg-open" : "lp";
            // Preview opens the file with xdg-open; printing runs lp -n <copies> "<path>", with
            // the path quoted.
            ProcessStartInfo psi = new ProcessStartInfo(program, (podglad ? "" : "-n " + kopie + " ") + "\"" + plik + "\"");
            psi.UseShellExecute = false;
            // Only printing captures stderr, so it can be reported on failure.
            psi.RedirectStandardError = !podglad;
            try
            {
                using (Process proces = Process.Start(psi))
                {
                    // Preview returns at once without waiting for the viewer to exit.
                    if (podglad)
                        return;
                    // Stderr is read to the end before WaitForExit, so a full pipe cannot block
                    // lp.
                    string blad = proces.StandardError.ReadToEnd();
                    proces.WaitForExit();
                    // A non-zero exit code becomes an exception carrying lp's trimmed stderr; it
                    // is not a Win32Exception, so it passes the catch below unchanged.
                    if (proces.ExitCode != 0)
                        throw new Exception("Drukowanie pliku " + plik + " nie powiodło się: " + blad.Trim());
                }
            }
            catch (Win32Exception ex)
            {
                // A Win32Exception means the program could not be started, e.g. it is not
                // installed. It is rethrown naming the program, the action and the file.
                throw new Exception("Nie można uruchomić programu " + program + " (" + (podglad ? "podgląd" : "wydruk") + " pliku " + plik + "): " + ex.Message);
            }
        }

        #endregion
    }
}
