/*
 * Gives a Revit document's elements as a list, using the type fixed at construction and handing
 * the document and that type to CollectorUtils.GetElementsOfCategoryClass.
 */
using Autodesk.Revit.DB;
using QuataTix.Common.ValueProviders.Interfaces;
using QuataTix.ElementUtils;
using System;
using System.Collections.Generic;

namespace QuataTix.BimCore.Services.ElementProviders
{
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        private Type _type;
        public ElementsProviderOfType(Type type)
        {
            // The type is stored without a null check.
            _type = type;
        }
        public List<Element> Provide(Document doc)
        {
            return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
        }
   }
}
