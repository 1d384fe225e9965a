/*
 * Saves a queueing network to an XML file and loads it back. The export writes a root "retedicode"
 * element whose "type" attribute holds the network type; closed networks also get N and VCRef.
 * Under it, "macchine" has one "macchina" per machine with lambda, mu and s attributes and the
 * name as text, and "links" has one "link" per nonzero routing probability. The import reads the
 * same layout in the same order. It builds the network with refresh and updates switched off, then
 * turns them back on and calls aggiorna once. Errors end up in a message box instead of reaching
 * the caller.
 */
using System;
using System.IO;
using System.Windows.Forms;

using System.Xml;

namespace AutoLab
{
    /// <summary>
    /// Classe di import/export delle reti dai/nei file.
    /// </summary>
    static class IOManager
    {
        public static void XMLExport(Rete rc, string filename)
        {
            try
            {
                XmlDocument xmldoc = new XmlDocument();

                XmlElement retexml = xmldoc.CreateElement("retedicode");
                retexml.SetAttribute("type", rc.Tipo.ToString());
                if (rc.Tipo == TipoRete.Chiusa)
                {
                    retexml.SetAttribute("N", ((ReteChiusa)rc).N.ToString());
                    retexml.SetAttribute("VCRef", ((ReteChiusa)rc).Riferimento.ToString());
                }
                xmldoc.AppendChild(retexml);

                XmlElement macchinexml = xmldoc.CreateElement("macchine");
                retexml.AppendChild(macchinexml);

                foreach (Macchina m in rc.Macchine)
                {
                    XmlElement macchinaxml = xmldoc.CreateElement("macchina");
                    // ToString and the later Parse both use the current culture, the Italian one that
                    // Program.Main sets, so a file reloads as written on every machine.
                    macchinaxml.SetAttribute("lambda", m.Lambda.ToString());
                    macchinaxml.SetAttribute("mu", m.Mu.ToString());
                    macchinaxml.SetAttribute("s", m.S.ToString());
                    macchinaxml.InnerText = m.Name;
                    macchinexml.AppendChild(macchinaxml);
                }

                XmlElement linksxml = xmldoc.CreateElement("links");
                retexml.AppendChild(linksxml);

                // getPij returns a clone, so reading it here cannot change the network's matrix.
                double[,] pij = rc.getPij();
                for (int i = 0; i < pij.GetLength(0); i++)
                {
                    for (int j = 0; j < pij.GetLength(1); j++)
                    {
                        // Only nonzero entries are written. On import, missing links stay zero
                        // because each added machine enlarges the matrix with zero-filled cells.
                        if (pij[i, j] != 0)
                        {
                            XmlElement linkxml = xmldoc.CreateElement("link");
                            // Indices are written 1-based because addLink takes 1-based indices.
                            // For example, pij[0,2] = 0.3 is written as from="1" to="3" with text
                            // 0.3.
                            linkxml.SetAttribute("from", (i+1).ToString());
                            linkxml.SetAttribute("to", (j+1).ToString());
                            linkxml.InnerText = pij[i, j].ToString();
                            linksxml.AppendChild(linkxml);
                        }
                    }
                }

                // FileMode.Create overwrites an existing file with the same name.
                FileStream fsout = new FileStream(filename,
                    FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
                // The stream is closed even when the save fails partway.
                try
                {
                    xmldoc.Save(fsout);
                }
                finally
                {
                    fsout.Close();
                }
            }
            catch (Exception e)
            {
                // Every failure, including building the document, is shown with its full exception
                // text and is not rethrown, so the caller cannot tell that the save failed.
                MessageBox.Show(e.ToString());
            }
        }

        public static Rete XMLImport(string filename)
        {
            Rete rc = null;

            XmlDocument xmldoc = new XmlDocument();
            // With no resolver, loading does not fetch external resources that the file refers to,
            // such as DTDs or external entities.
            xmldoc.XmlResolver = null;
            try
            {
                xmldoc.Load(filename);
            }
            catch (FileNotFoundException)
            {
                MessageBox.Show("Impossibile trovare il file:\n" + filename);
            }
            catch (Exception)
            {
                // A file that is not well-formed XML, or that cannot be read, is not a valid
                // network; a partly loaded document is not used.
                MessageBox.Show("Il file selezionato non rappresenta una rete valida.");
                return null;
            }

            XmlElement retexml;
            try
            {
                retexml = xmldoc.DocumentElement;

                // The comparison ignores case. Any other value, or no attribute at all, produces a
                // closed network.
                if (retexml.GetAttribute("type").ToLower() == "aperta")
                {
                    rc = new ReteAperta();
                }
                else
                {
                    rc = new ReteChiusa();
                }

                // addLink calls aggiorna, which returns at once while updates are disabled, so
                // nothing is recomputed or redrawn for each added machine or link.
                rc.enableRefreshDisplay(false);
                rc.disableUpdate(true);

                XmlNodeList macchinexml = retexml.SelectNodes("macchine/macchina");
                double l, u;
                int s;
                Macchina m;
                foreach (XmlElement macchinaxml in macchinexml)
                {
                    l = double.Parse(macchinaxml.GetAttribute("lambda"));
                    u = double.Parse(macchinaxml.GetAttribute("mu"));
                    s = int.Parse(macchinaxml.GetAttribute("s"));

                    // Every machine is rebuilt as MMs from its three saved values.
                    m = new MMs(l, u, s);
                    rc.addMacchina(m);

                    // The name is set after addMacchina, which gives an unnamed machine its
                    // position number. The saved text then replaces that number.
                    m.Name = macchinaxml.InnerText;
                }

                XmlNodeList linksxml = retexml.SelectNodes("links/link");
                foreach (XmlElement linkxml in linksxml)
                {
                    // addLink checks that the row sum stays at or below 1, rounded to 4 decimals.
                    // A link that goes over the limit shows a message and is skipped; it does not
                    // throw.
                    rc.addLink(int.Parse(linkxml.GetAttribute("from")),
                        int.Parse(linkxml.GetAttribute("to")),
                        double.Parse(linkxml.InnerText));
                }

                // A missing or non-numeric N or VCRef makes int.Parse throw, and the catch below
                // treats that as an invalid file.
                if (rc.Tipo == TipoRete.Chiusa)
                {
                    ((ReteChiusa)rc).N = int.Parse(retexml.GetAttribute("N"));
                    ((ReteChiusa)rc).Riferimento = int.Parse(retexml.GetAttribute("VCRef"));
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Il file selezionato non rappresenta una rete valida.");
                return null;
            }

            // This point is reached only on success. The flags are restored and aggiorna runs a
            // single update for the whole loaded network.
            rc.enableRefreshDisplay(true);
            rc.disableUpdate(false);
            rc.aggiorna();

            return rc;
        }
    }
}
