using Autodesk.Revit.DB;

namespace QuataTix.ElementExtentions
{
    public class ParameterInfo
    {
        public ParameterInfo(string name, StorageType storageType)
        {
            Name = name;
            StorageType = storageType;
        }

        public string Name { get; set; }
        public StorageType StorageType { get; set; }
        /// <summary>
        /// True for an entry that stands for no real parameter.
        /// </summary>
        public bool Virtual { get; set; }
        public string Uid { get; set; }
    }
}
