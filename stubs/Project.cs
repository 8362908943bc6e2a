// Stand-in for the host's data objects: one part of a plant project.
namespace Autodesk.ProcessPower.DataObjects
{
    public class Project
    {
        /// <summary>
        /// The file name of this part's database cache file.
        /// </summary>
        public string DataCacheFile { get; set; }
    }
}
