// Stand-in for the host's data objects: a project database link read from a database cache file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace Autodesk.ProcessPower.DataObjects
{
    /// <summary>
    /// Named, typed connection parameters of a project database, as a database cache file holds
    /// them: one &lt;Parameter Name="..." Type="System.Boolean"&gt;value&lt;/Parameter&gt; element each.
    /// </summary>
    public class PnPDatabaseLink
    {
        private readonly Dictionary<string, object> m_parameters = new Dictionary<string, object>();

        public static PnPDatabaseLink FromXmlFile(string fileName)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(fileName);

            PnPDatabaseLink link = new PnPDatabaseLink();
            foreach (XmlElement param in doc.GetElementsByTagName("Parameter"))
            {
                Type type = Type.GetType(param.GetAttribute("Type"), true);
                link.m_parameters[param.GetAttribute("Name")] = Convert.ChangeType(param.InnerText, type, CultureInfo.InvariantCulture);
            }
            return link;
        }

        /// <summary>
        /// The parameter's value as its type, or null where the file has no parameter of that name.
        /// </summary>
        public object GetParameter(string name)
        {
            object value;
            return m_parameters.TryGetValue(name, out value) ? value : null;
        }
    }
}
