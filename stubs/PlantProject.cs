// Stand-in for the host's data objects: a plant project and its parts by name.
using System.Collections.Generic;

namespace Autodesk.ProcessPower.DataObjects
{
    public class PlantProject
    {
        private readonly ProjectPartCollection m_parts = new ProjectPartCollection();

        public ProjectPartCollection ProjectParts
        {
            get { return m_parts; }
        }
    }

    public class ProjectPartCollection
    {
        private readonly Dictionary<string, Project> m_parts = new Dictionary<string, Project>();

        /// <summary>
        /// The project's part of that name, or null where it has none.
        /// </summary>
        public Project this[string partName]
        {
            get
            {
                Project part;
                return m_parts.TryGetValue(partName, out part) ? part : null;
            }
            set { m_parts[partName] = value; }
        }
    }
}
