using System.Collections.Generic;
using System.Xml.Linq;


namespace QuataTix.ElementExtentions.StorageClasses
{
    /// <summary>
    /// Класс-контейнер, содержащии в себе список обьектов InsertedElementDataItem
    /// </summary>
    public class InsertedElementData
    {
        /// <summary>
        /// Список связанных с элементом для последующего перемещения элементов
        /// </summary>
        public List<InsertedElementDataItem> Items; // список связанных с элеметом для 

        /// <summary>
        /// Класс-контейнер, содержащии в себе список обьектов InsertedElementDataItem
        /// </summary>
        public InsertedElementData() 
        {
            Items = new List<InsertedElementDataItem>();
        }

        /// <summary>
        /// Добавляет в колекцию связанный элемент
        /// </summary>
        /// <param name="RelatedElement">Связанный элемент</param>
        /// <param name="InsertedElement">Element который был вставлен</param>
        public InsertedElementDataItem AddItem(Autodesk.Revit.DB.Element RelatedElement, Autodesk.Revit.DB.Element InsertedElement)
        {
            InsertedElementDataItem item = new InsertedElementDataItem();
            // связанный элемент
            item.RelatedElement = RelatedElement;
            // вставленный элемент
            item.InsertedElement = InsertedElement;
            // Goes through the single-item overload so that the null-list check also applies here.
            AddItem(item);
            return item;
        }
        /// <summary>
        /// Добавляет в колекцию связанный элемент 
        /// </summary>
        /// <param name="item">сформированый элемент</param>
        public void AddItem(InsertedElementDataItem item)
        {
            // Items is a public field that outside code can set to null, so the list is created
            // again before adding.
            if (this.Items == null) //на всякий случай
            {
                this.Items = new List<InsertedElementDataItem>();
            }
            this.Items.Add(item);
        }

        public void Delete(Autodesk.Revit.DB.Element Inserted)
        {
            if (this.Items != null)
            {
                foreach (InsertedElementDataItem item in Items)
                {
                    // Pairs are matched by UniqueId, not by object reference, so a different
                    // Element instance for the same model element still matches.
                    if (item.InsertedElement.UniqueId == Inserted.UniqueId)
                    {
                        // Returning right after Remove is required, because changing the list
                        // inside foreach makes the next step of the loop throw. Only the first
                        // matching pair is removed, and any duplicates stay.
                        this.Items.Remove(item);
                        return;
                    }
                }
            }
        }
        
    }
    

}
