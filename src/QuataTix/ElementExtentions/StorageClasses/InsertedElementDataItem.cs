namespace QuataTix.ElementExtentions.StorageClasses
{
    /// <summary>
    /// Связанный элемент и элемент, который был вставлен
    /// </summary>
    public class InsertedElementDataItem
    {
        public Autodesk.Revit.DB.Element RelatedElement;
        public Autodesk.Revit.DB.Element InsertedElement;
    }
}
