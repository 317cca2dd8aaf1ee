/*
 * A plain mutable holder that keeps Revit element ids for a category, type and optional family,
 * plus an optional preview bitmap, readable and replaceable through properties.
 */
using Autodesk.Revit.DB;
using System.Drawing;

namespace QuataTix.Revit.Extentions.Common.Controls
{
    public class TreeNodeTagInfo
    {

        ElementId _categoryId;
        /// <summary>
        /// Neither constructor sets this, so it stays false until a caller assigns it.
        /// </summary>
        public bool NoImage { get; set; }

        Bitmap _previewImage = null;
        ElementId _typeId;
        ElementId _familyId;

        /// <summary>
        /// This overload leaves FamilyId null.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _previewImage = image;
        }

        /// <summary>
        /// Note the order: the family id comes before the type id here, while the other overload
        /// takes the type id second.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId famId, ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _familyId = famId;
            _previewImage = image;
        }

        public ElementId TypeId
        {
            get { return _typeId; }
            set { _typeId = value; }
        }
        public ElementId FamilyId
        {
            get { return _familyId; }
            set { _familyId = value; }
        }


        public Bitmap PreviewImage
        {
            get { return _previewImage; }
            set { _previewImage = value; }
        }

        public ElementId CategoryId
        {
            get { return _categoryId; }
            set { _categoryId = value; }
        }
    }
}
