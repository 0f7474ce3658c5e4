// Stand-in of FastReport's report objects: each wraps its element of the loaded .frx XML and reads
// and writes the element's attributes, so Report.Save writes back what was changed.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace FastReport
{
    public class Base
    {
        internal XmlElement Node;

        /// <summary>The object for an .frx element: the stand-in type of that name, else a plain Base.</summary>
        internal static Base Wrap(XmlElement e)
        {
            Type t = typeof(Base).Assembly.GetType("FastReport." + e.Name);
            Base b = (Base)Activator.CreateInstance(t != null && typeof(Base).IsAssignableFrom(t) ? t : typeof(Base));
            b.Node = e;
            return b;
        }

        internal string Name => Node.GetAttribute("Name");

        public IEnumerable<Base> AllObjects => Node.SelectNodes(".//*").OfType<XmlElement>().Select(Wrap).ToList();

        internal float GetFloat(string attr, float dflt)
        {
            string v = Node.GetAttribute(attr);
            return v.Length == 0 ? dflt : float.Parse(v, CultureInfo.InvariantCulture);
        }

        internal void SetFloat(string attr, float value)
        {
            Node.SetAttribute(attr, value.ToString(CultureInfo.InvariantCulture));
        }
    }

    public class ReportPage : Base
    {
        /// <summary>Paper height in mm (A4 when the file does not say).</summary>
        public float PaperHeight
        {
            get { return GetFloat("PaperHeight", 297f); }
            set { SetFloat("PaperHeight", value); }
        }
    }

    public class BandBase : Base
    {
        public bool Visible
        {
            get { return !string.Equals(Node.GetAttribute("Visible"), "false", StringComparison.OrdinalIgnoreCase); }
            set { Node.SetAttribute("Visible", value ? "true" : "false"); }
        }

        /// <summary>Height in report pixels (3.78 per mm).</summary>
        public float Height
        {
            get { return GetFloat("Height", 0f); }
            set { SetFloat("Height", value); }
        }
    }

    public class ReportTitleBand : BandBase { }
    public class PageHeaderBand : BandBase { }
    public class GroupHeaderBand : BandBase { }
    public class DataBand : BandBase { }
    public class GroupFooterBand : BandBase { }
    public class PageFooterBand : BandBase { }
}
