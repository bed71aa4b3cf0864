/*
 * Holds palette color strings for XmlSerializer to read and write.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace RGB_Editor
{
    [XmlRoot("Palette", Namespace = "www.ralvalin.de")]
    public class BPalette
    {
        /// <summary>
        /// Each string becomes its own Color element, with no wrapping element.
        /// </summary>
        [XmlElement("Color")]
        public List<string> Palette = new List<string>();
    }
}
