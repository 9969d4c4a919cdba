/*
 * Defines an opinion (text plus a numeric rating) and reads and writes a list of them as an XML
 * file at a fixed path. Saving rewrites the whole file with one Opinia element per item, holding
 * the rating as an attribute and the text as content. Reading rebuilds the list from that shape.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Xml.Linq;
using System.IO;

namespace KomentarzePodRysunkiem.Models
{
    public class Opinia
    {
        public string Treść;
        public int Ocena;
        public Opinia(string treść, int ocena)
        {
            Treść = treść;
            Ocena = ocena;
        }
    }

    public static class DAL
    {
        private const string ścieżkaDoPliku = @"d:\Opinie.XML";
        public static void ZapiszDoPlikuXML(List<Opinia> opinie)
        {
            // Locks the same list the page locks, so no item is added while it is being
            // serialized.
            lock (opinie)
            {
                XDocument xdoc = new XDocument(
                    new XElement("Opinie",
                      opinie.Select(opinia => new XElement("Opinia",
                          new XAttribute("Ocena", opinia.Ocena), opinia.Treść))));
                xdoc.Save(ścieżkaDoPliku);
            }
        }
        public static List<Opinia> CzytajZPlikuXML()
        {
            List<Opinia> opinie = new List<Opinia>();
            // A missing file gives an empty list instead of an error.
            if (File.Exists(ścieżkaDoPliku))
            {
                XDocument xdoc = XDocument.Load(ścieżkaDoPliku);
                
                foreach (XElement opinia in xdoc.Root.Elements("Opinia"))
                {
                    opinie.Add(new Opinia(opinia.Value, int.Parse(opinia.Attribute("Ocena").Value)));
                }
            }
            return opinie;
        }
    }
}
